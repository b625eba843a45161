/*
 * A tree node with child nodes, an Id and a ReadOnly flag; ToString is redeclared on the
 * interface.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    public interface IMenuNode
    {
        string ToString();
        List<IMenuNode> MenuNodes { get;  }
        int Id { get; }
        bool ReadOnly { get; }
    }
}
