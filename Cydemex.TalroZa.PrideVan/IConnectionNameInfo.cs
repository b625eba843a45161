using System;
using Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings.Connections;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Specifikation för klassers (objekts) egenskaper, funktioner och händelser för anslutningsnamnsinformation.
    /// </summary>
    public interface IConnectionNameInfo : ICloneable {
        /// <summary>
        /// detta skrivs ut i ledtexten för databasinfo
        /// </summary>
        String Description {get;set;}
        /// <summary>
        /// Denna används i sökvägen till agdaserver då man använder det aktuella anslutningsnamnet.
        /// </summary>
        Guid Guid { get; set; }
        /// <summary>
        /// TenantId is a string, while Guid and APIGuid are Guid values.
        /// </summary>
        String TenantId { get; set; }
        
        Guid APIGuid { get; set; }
        String EncryptionKey {get;set;}
        String Name { get; set; }
        String DatabaseHash { get; }
        /// <summary>
        /// The int type fixes no unit. The single-user timeout is a separate value.
        /// </summary>
        int SessionTimeout { get; }
        int SessionTimeoutSingleUser { get; }
        /// <summary>
        /// Settable references. ICloneable does not say whether Clone copies them or shares them,
        /// and it returns object, so callers must cast.
        /// </summary>
        ITidterminalSettings TidterminalSettings { get; set; }
        IEmailSettings EmailSettings { get; set; }
        bool IsAlive();
    }
}
