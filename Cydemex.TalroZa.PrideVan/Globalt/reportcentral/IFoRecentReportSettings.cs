/*
 * COM-visible contract that returns the user's recent reports as a JSON string and records a
 * report use by report Id and company Id.
 */
using System;
using Cydemex.TalroZa.PrideVan;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Globalt.reportcentral
{
    [ComVisible(true)]
    [Guid("50F9624E-EB2E-4C1B-A68A-8C915D9822AA")]
    public interface IFoRecentReportSettings
    {
        String LoadRecentreportsForUser_JSON();
        void AddOrUpdateReportStat(int reportId, int companyId);
    }
}
