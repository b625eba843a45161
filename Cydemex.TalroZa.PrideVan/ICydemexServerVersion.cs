/*
 * COM-visible interface with a fixed GUID. It reports the database and program versions, the SQL
 * Server version and version validity, and checks the database version against given release and
 * version numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("C04100C1-584C-4aac-80DA-44FEE67B7D5E")]
    public interface ICydemexServerVersion
    {
        #region Interface

        IVersionItem DatabasVersion { get; }
        bool IsVersionGiltig { get; }
        IVersionItem ProgramVersion { get; }

        bool EvalueraDataBasVersion(double release, double version);
        bool EvalueraDataBasVersion(double referenceVersion, double release, double version);
        object HamtaProgramVersioner();
        void Validera();
        int SQLServerVersion { get; }

        #endregion //Interface
    }
}
