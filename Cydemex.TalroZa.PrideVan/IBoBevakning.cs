using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Globalt
    /// </summary>

    
    [ComVisible( true )]
    [Guid( "F12CD8D3-49BF-4839-AD6C-EE294205C262" )]
    public interface IBoBevakning {
        /// <summary>
        /// Innebär vem som är den som har gjort bevakningen dvs. vem som är ansvarig, ska erhålla påminnelsen
        /// </summary>
        string Agare { get; }
        /// <summary>
        /// Detta innebär fullständigt agarens namn.
        /// </summary>
        string AgareBevakning { get; }
        /// <summary>
        /// A numeric owner id kept beside the Agare text.
        /// </summary>
        int AgareID { get; }
        /// <summary>
        /// Anger i vilket status och tillstånd bevakningen befinner sig i.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }
        /// <summary>
        /// Innebär hur många kvittenser som berörd bevakning har.
        /// </summary>
        string AntalKvittenser { get; }
        IBoAnvandare Anvandare { get; }
        int ApplID { get; set; }
        /// <summary>
        /// Anger om bevakningen ska återkomma efter en viss bestämd tidsperiod.
        /// </summary>
        bool Aterkommande { get; set; }
        /// <summary>
        /// Held as a string, not a DateTime, as Ursprungsdatum is too. No date format is fixed by
        /// this interface.
        /// </summary>
        string Bevakningsdatum { get; set; }
        string BevakningsRubrik { get; set; }
        EnumDelad Delad { get; set; }
        /// <summary>
        /// Anger den id-nummer som den aktuella noteringen har i systemet.
        /// </summary>
        int NoteringsID { get; }
        /// <summary>
        /// Anger efter hur många dagars förlopp kommentaren med information och text ska komma upp i skärmen igen.
        /// </summary>
        int Periodicitet { get; set; }
        IBoPerson Person { get; }
        int RadNr { get; set; }
        string Ursprungsdatum { get; set; }
        void Cancel();
        /// <summary>
        /// Delete and Remove are distinct members. IBevakningCollection also offers Delete by
        /// number.
        /// </summary>
        void Delete();
        void Remove();
        void Save();
        void SaveUtanVillkor();
    }
}
