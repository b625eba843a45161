/*
 * Exposes a read-only Namn, returned by IFoDistribution.HamtaAktivDistributionInfo.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Distribution
{
    public interface IAktivDistributionInfo
    {
        String Namn { get; }
    }
}
