/*
 * Serializable holder of two boolean settings, VisaKonteringKnapp and VisaLunchKnapp, behind
 * ITidRegistreringInstallningar.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable]
    public class TidRegistreringInstallningar : ITidRegistreringInstallningar
    {
        public bool VisaKonteringKnapp { get; set; }

        public bool VisaLunchKnapp { get; set; }
    }
}
