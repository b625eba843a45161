/*
 * Exposes only a read-only Namn, a smaller view than IAktivDistributionKallaDataInfo.
 */
using System;
using Cydemex.TalroZa.PrideVan.Utdata;

namespace Cydemex.TalroZa.PrideVan.Distribution.Kalla
{
    public interface IAktivDistributionKallaInfo
    {
        String Namn { get; }
    }
}
