/*
 * Gives a configuration entry a settable Name and a Guid identity.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings.Connections
{
    public interface IConfigurationItem
    {
        string Name { get; set; }
        Guid Id { get; set; }
    }
}
