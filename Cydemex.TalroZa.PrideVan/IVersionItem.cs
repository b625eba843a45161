using System;

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definerar gränsytan för: TfoVersion
    /// </summary>
    public interface IVersionItem
    {
            /// <summary>
            /// Both values are doubles: 1.10 and 1.1 are the same value, so a minor part of 10
            /// cannot be told apart from 1.
            /// </summary>
            double Release { get; }
            double Version { get; }
    }
}
