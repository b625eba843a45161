/*
 * Exposes a read-only Namn, four Int32 keys (LopNrInstallning, LopNrKalla, LopNrFormat,
 * LopNrValidFormat) and an IExportFormat.
 */
using System;
using Cydemex.TalroZa.PrideVan.Utdata;

namespace Cydemex.TalroZa.PrideVan.Distribution.Kalla
{
    public interface IAktivDistributionKallaDataInfo
    {
        String Namn { get; }
        Int32 LopNrInstallning { get; }
        Int32 LopNrKalla { get; }
        Int32 LopNrFormat { get; }
        IExportFormat ReportExportFormat { get; }
        Int32 LopNrValidFormat { get;  }
    }
}
