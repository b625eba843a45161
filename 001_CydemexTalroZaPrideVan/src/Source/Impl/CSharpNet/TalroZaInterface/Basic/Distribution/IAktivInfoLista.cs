using System;
using Cydemex.TalroZa.PrideVan.Sys;

namespace Cydemex.TalroZa.PrideVan.Distribution
{
    public interface IAktivDistributionInfo
    {
        String Namn { get; }
    }
}
