using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specifikation för klassers (objekts) egenskaper, funktioner och händelser för en samling bevakningar.
    /// En bevakning är en påminnelse om vad som ska göras i framtiden.
    /// </summary>

    
    [ComVisible( true )]
    [Guid( "720429D5-D4C9-48FA-BBBD-D0D96817C9E5" )]
    public interface IBevakningCollection {
        /// <summary>
        /// Anger i vilket status och tillstånd samlingen med bevakningarna befinner sig i.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }
        /// <summary>
        /// Anger hur många bevakningar som finns i samlingen.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Anger vilken notering som är kopplad till bevakningen.
        /// </summary>
        IBoNotering Notering { get; }

        /// <summary>
        /// Anrop på denna metod innebär att en bevakning kan raderas ur samlingen.
        /// </summary>
        /// <param name="ID">Anger numret för bevakningen.</param>
        void Delete( int ID );

        /// <summary>
        /// Anrop på denna metod innebär att en viss bevakning kan lokaliseras genom sitt nummer.
        /// </summary>
        /// <param name="LOP_NR_BEVAKNING">Anger ett bevakningsnummer.</param>
        IBoBevakning Find( int LOP_NR_BEVAKNING );
    }
}
