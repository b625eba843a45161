using System;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;

namespace Tidterminal.Arbetspass
{
    /// <summary>
    /// Tillstånd för ett byte av arbetspass: dagen som bytet gäller och de arbetspass som valts.
    /// </summary>
    public class BytArbetspassState
    {
        /// <summary>
        /// Datum is only set here, so it always has a value despite being nullable, and callers use
        /// .Value.
        /// </summary>
        public BytArbetspassState(DateTime datum)
        {
            Datum = datum;
        }

        /// <summary>
        /// Dagen som bytet gäller.
        /// </summary>
        public DateTime? Datum { get; private set; }

        /// <summary>
        /// De valda arbetspassen; null så länge inget val har sparats.
        /// </summary>
        public IArbetspassEntity[] Arbetspass { get; set; }
    }
}
