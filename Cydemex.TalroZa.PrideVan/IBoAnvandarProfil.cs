using System;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Structs;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Den profil en användare har.
    /// </summary>

    public interface IBoAnvandarProfil : System.IComparable {
        /// <summary>
        /// The same enum type is used as the index for get_FsPersonerArray.
        /// </summary>
        EnumPersonSokning AktuellPersonSokningsTyp { get; set; }
        /// <summary>
        /// Anger hur många personer som finns med i systemet.
        /// </summary>
        int AntalPersoner { get; }
        /// <summary>
        /// Anger hur många program som finns med i systemet.
        /// </summary>
        int AntalProgram { get; }
        IBoAnvandare Anvandare { get; }
        int Anvandargruppnummer { get; }
        int Programprofilnummer { get; }
        int Personprofilnummer { get; }

        EnumProgramBehorighet BehorighetLonekansligt { get; }
        bool EnskildAnvandare { get; }
        /// <summary>
        /// Denna retunerar "sant" om denna personen
        /// har tillgång till ALLA! applikationer som finns
        /// </summary>
        bool HarFullBehorighet { get; }
        bool HarLonekansligaDetaljer { get; }
        /// <summary>
        /// Denna retunerar "sant" om denna personen har tillgång till ALLA! anställda
        /// </summary>
        bool HarTillgangTillAllaPersoner { get; }
        bool HarAllaPersoner { get; }
        bool HarAllaPrograms { get; }
        /// <summary>
        /// This is a method because C# cannot declare a named indexed property. The index is an
        /// EnumPersonSokning value.
        /// </summary>
        IFoSokning get_FsPersonerArray(EnumPersonSokning Index);
        string Namn { get; set; }
        /// <summary>
        /// Anger namnet på profilen.
        /// </summary>
        string Profilnamn { get; set; }
        void ResetFsPersoner();
        string sVyNamnTalroZa { get; }
        int[] AvailableApplicationIds { get; }
        /// <summary>
        /// Takes the user and profile ids as arguments, whereas AvailableApplicationIds takes none.
        /// </summary>
        int[] GetAvailableApplicationIds(int userId, int userProfileId);
        int CompanyId { get; }
    }
}
