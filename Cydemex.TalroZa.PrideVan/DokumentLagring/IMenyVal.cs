/*
 * Pairs a settable MenyNamn string with a settable KraverSkrivRattighet Boolean.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.DokumentLagring
{
    public interface IMenyVal
    {
        String MenyNamn { get; set; }

        Boolean KraverSkrivRattighet { get; set; }
    }
}
