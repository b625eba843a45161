/*
 * COM-visible contract that initializes an export integration, either a whole system by
 * EnumExportIntegration or one detail by EnumExportIntegrationDetail.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("4BA60715-9C80-4503-B5FC-DB8959B8CA8A")]
    public interface IFoExportIntegration
    {
        void InitializeSystemDetail(EnumExportIntegrationDetail exportIntegrationDetail);
        void InitializeSystem(EnumExportIntegration exportIntegration);
    }
}
