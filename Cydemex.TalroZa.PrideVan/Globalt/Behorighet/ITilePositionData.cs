/*
 * A position tied to one tile through TileId.
 */
namespace Cydemex.TalroZa.PrideVan.Globalt.Behorighet
{
    public interface ITilePositionData : IPositionData
    {
        int TileId { get; set; }
    }
}
