/*
 * Keys cluster configuration by an optional Tracks value and an EnumDelSystem value.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Configuration.RemotingSettings
{
    public interface IBaseClusterConfigurationKey
    {
        Tracks? Track { get; set; }
        EnumDelSystem System { get; set; }
    }
}
