using System;

namespace Cydemex.TalroZa.PrideVan.Common.Exceptions
{
    /// <summary>
    /// Kastas av servern när ett anrop görs med en inloggningsticket som servern inte känner till.
    /// Klienten loggar då in på nytt.
    /// </summary>
    [Serializable]
    public class OgiltigInloggningException : Exception
    {
        /// <summary>
        /// The message is the only state this exception carries back to the caller. There is no
        /// inner-exception overload.
        /// </summary>
        public OgiltigInloggningException(string message)
            : base(message)
        {
        }
    }
}
