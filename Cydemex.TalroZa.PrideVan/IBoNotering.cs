using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Specifikation för klassers (objekts) egenskaper, funktioner och händelser för en notering.
    /// </summary>


    [ComVisible(true)]
    [Guid("1E5B2C71-D511-47B6-AC6F-BC0B3B361D4D")]
    public interface IBoNotering {
        /// <summary>
        /// omfattar status och tillstånd gällande data och objekt.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }

        /// <summary>
        /// Anger notering för en viss Person.
        /// </summary>
        string AnteckningText { get; set; }

        /// <summary>
        /// Anger notererande användare.
        /// </summary>
        IBoAnvandare Anvandare { get; }

        /// <summary>
        /// Anger noteringens interna nummer.
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Anger om noteringen är privat.
        /// </summary>
        bool Privat { get; set; }

        /// <summary>
        /// Innebär registreringsdatum på noteringen.
        /// </summary>
        string RegistreringsDatum { get; set; }

        /// <summary>
        /// Cancel, Delete and Save take no arguments and act on this note itself. The note tied to
        /// a set of reminders is reached through IBevakningCollection.Notering.
        /// </summary>
        void Cancel();

        void Delete();

        void Save();

    }
}
