namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities
{
    public enum EnumNamnresultatStatus
    {
        OK = 0,
        EJOK = 1,
        EJOK_INGEN_ARBBETSTIDSREGEL = 2
    }
    public interface INamnresultat
    {
        EnumNamnresultatStatus Status { get; set; }
        string Namn { get; set; }
    }
}  
