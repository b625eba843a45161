/*
 * Gives a tile's working mode as an EnumTileWorkingMode value.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Globalt.Behorighet;

namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoTileBase
    {
        EnumTileWorkingMode GetWorkingMode();
    }
}
