/*
 * Read side of tile templates. It lists template headers, loads one layout or document file by Id,
 * and runs access checks for the active user, either for one template or for read access overall.
 */
using Cydemex.TalroZa.PrideVan.Globalt.TileTemplate.EmployeeInformation;
using Cydemex.TalroZa.PrideVan.Common;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Globalt.TileTemplate
{
    public interface IFoTileTemplate
    {
        IEnumerable<IEmployeeInformationTemplate> GetEmployeeInformationTemplates();
        IEmployeeInformationLayout GetEmployeeInformationLayout(int templateId);
        IFileData GetEmployeeInformationTemplateDocument(int fileId);
        bool ActiveUserHasTileAccess(int templateId);
        bool ActiveUserHasReadAccess();
    }
}
