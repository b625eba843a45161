/*
 * Describes a tile: identity, link, active flag, default position and external kind. Type is
 * read-only, and TemplateId is nullable, so callers must handle null.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using System;

namespace Cydemex.TalroZa.PrideVan.Globalt.Behorighet
{
    public interface ITileData
    {
        int Id { get; set; }
        string Name { get; set; }
        string Info { get; set; }
        bool Active { get; set; }
        ITilePositionData DefaultPositioning { get; set; }
        string URL { get; set; }
        int LopNrTile { get; set; }
        bool External { get; set; }
        int? TemplateId { get; set; }
        EnumExternalTileType Type { get; }
        byte[] MobileImage { get; set; }
        string LinkTitle { get; set; }
    }
}
