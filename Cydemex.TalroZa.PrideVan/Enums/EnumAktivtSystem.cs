using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Anger vilken Agdaprodukt som anropar föra Remoting process eller inte
    /// Används för att avgöra vilket DateConfigurationfile som skall sparas ner i clusterDatabasen 
    /// </summary>
    [Serializable()]
    [ComVisible(true)]
    public enum EnumAktivtSystem
    {
        /// <summary>
        /// Values are implicit from 0, so the default is easTalroZa, not easUndefined (5).
        /// Inserting a member renumbers those after it.
        /// </summary>
        easTalroZa,

        easCydemexEntre,

        easPSServices,

        easSystemhanteraren,

        easExpressPanelen,

        easUndefined,

        easConfigurationService,

        easTalroZaWebApi,

        easCydemexTidterminalService
    }
}
