using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Exposed to COM under a fixed Guid. COM clients bind by member order, so new members belong
    /// at the end.
    /// </summary>
    [ComVisible( true )]
    [Guid( "0D66141A-AE6B-4764-9485-1D083985AB71" )]
    public interface IBoMessage {
        bool IsNull { get; }
        /// <summary>
        /// Stored as object. IsType&lt;T&gt; tests its type and CastAs&lt;T&gt; converts it.
        /// </summary>
        object Meddelande { get; set; }
        int MeddelandeAsInteger { get; set; }
        string MeddelandeAsString { get; set; }
        EnumMessageQueueType MessageType { get; set; }
        int ProgramID { get; set; }
        /// <summary>
        /// Use this method if T is a Custom class
        /// </summary>
        T CastAs<T>(); 
        /// <summary>
        /// Check if Meddelande is of a specific type
        /// </summary>
        bool IsType<T>();         
    }
}
