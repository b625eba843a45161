/*
 * Holds the selection values passed into views such as NarvarotablaAvdelning: the chosen profile
 * and department, and which tab to open.
 */
namespace Tidterminal.Narvarotabla
{
    public class NarvaroState
    {
        public string Anstallningsstrang { get; set; }
        public bool ValjProfil { get; set; }
        public Cydemex.TalroZa.Tidterminal.Entities.Narvaro.ProfilEntity ValdProfil { get; set; }
        public Cydemex.TalroZa.Tidterminal.Entities.Narvaro.AvdelningEntity ValdAvdelning { get; set; }
        public int? SelectedTabIndex { get; set; }
    }
}
