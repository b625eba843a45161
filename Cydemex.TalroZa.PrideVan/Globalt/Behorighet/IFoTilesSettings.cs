/*
 * COM-visible under a fixed Guid. Tile settings for the active user are saved as JSON text and
 * loaded back as typed position records, alongside default settings and visibility checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Globalt.Behorighet
{
    [Guid("50F9624E-EB2E-4C1B-A68A-8C915D9822FB"), ComVisible(true)]
    public interface IFoTilesSettings
    {
        void SaveUserTileSettings(string jsonData);
        IEnumerable<ITilePositionData> LoadActiveUserTileSettings();
        List<ITileData> GetTilesForActiveUser();
        void ClearSettingsForActiveUser();
        List<ITilePositionData> LoadDefaultTileSettings();
        bool AllTilesVisible();
        bool ExternalTilesExists();
    }
}
