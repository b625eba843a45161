/*
 * Exposes a read-only string-to-string dictionary of named settings.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoWootric
    {
        IDictionary<string, string> WootricSettings { get; }
    }
}
