/*
 * The top of the menu tree, holding the first level of nodes.
 */
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    public interface IMenuRoot
    {
        List<IMenuNode> MenuNodes { get; }
    }
}
