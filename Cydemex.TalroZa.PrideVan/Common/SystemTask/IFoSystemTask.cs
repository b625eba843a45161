/*
 * COM-visible task runner that shares IFoAcl's timer pair and the date, user number and connection
 * id arguments of ByggAcl, with RunTasks as its single method.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Cydemex.TalroZa.PrideVan.Common.SystemTask
{
    [ComVisible(true)]
    [Guid("4AACBFA9-5A94-4C4D-882D-4B2FB4CCFC25")]
    public interface IFoSystemTask
    {
        // Använd timer
        bool AnvandTimer { get; }

        // Timerintervall (Sekunder)
        int TimerIntervall { get; }

        void RunTasks(DateTime datum, int lop_nr_anv, Guid connectionId);
    }
}
