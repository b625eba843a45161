/*
 * Manages external tiles: lists them, validates one, saves for one user or all users, and deletes
 * by number.
 */
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Globalt.Behorighet;

namespace Cydemex.TalroZa.PrideVan.Tiles
{
    public interface IFoExternalTileManager
    {
        bool HasWriteAccess { get; }
        /// <summary>
        /// Reports problems through errorText as well as returning the tile.
        /// </summary>
        ITileData SaveTile(ITileData tile, bool forAllUsers, out string errorText);
        string ValidateTile(ITileData tile);
        List<ITileData> GetExternalTiles();
        void DeleteTile(int lopNrTile);
    }
}
