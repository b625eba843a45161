/*
 * An integer rectangle: X and Y for position, Width and Height for size.
 */
namespace Cydemex.TalroZa.PrideVan.Globalt.Behorighet
{
    public interface IPositionData
    {
        int X { get; set; }
        int Y { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }
}
