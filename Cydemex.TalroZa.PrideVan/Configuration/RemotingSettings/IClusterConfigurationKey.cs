/*
 * Extends the base key with Name, Version, MachineName and HostHeader strings that identify one
 * cluster configuration entry.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Configuration.RemotingSettings
{
    public interface IClusterConfigurationKey : IBaseClusterConfigurationKey
    {
        string Name { get; set; }
        string Version { get; set; } 
        string MachineName { get; set; }
        string HostHeader { get; set; }
    }
}
