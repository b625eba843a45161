using Cydemex.TalroZa.PrideVan;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// The fixed Guid is the COM identity. Per the summaries, SynchronizeExportTable fills the temp
    /// export table that Publish later converts and sends. Publish takes and returns Object, so COM
    /// callers can pass an array.
    /// </summary>
    [ComVisible( true )]
    [Guid( "C8114851-C38F-42EB-9BAB-BF6AF75C5903" )]
    public interface IFoMobilePayslip
    {
        /// <summary>
        /// Filters the paysum, hpsum and paybackinfo based on the intersecting rows and adds them to an temporary table for later transfer
        /// </summary>
        /// <param name="ftgNr">The current ftg_nr</param>
        /// <param name="pId">The current employee</param>
        /// <param name="periodId">The current period</param>
        void SynchronizeExportTable(Int32 ftgNr, Int32 pId, String periodId);
        /// <summary>
        /// Removes the employees paysums for the selected periodId from the temp export table
        /// </summary>
        /// <param name="ftgNr">The current ftg_nr</param>
        /// <param name="pId">The current employee</param>
        /// <param name="periodId">The current period</param>
        void DeleteInExportTable(Int32 ftgNr, Int32 pId, String periodId);
        /// <summary>
        /// Converts the temp export table into json and sends it to the Mobile server
        /// </summary>
        /// <param name="guids">A string array of the employees guids</param>
        /// <returns>Returns json string that was sent to the mobile server</returns>
        Object Publish(Object guids);
    }
}
