/*
 * COM-visible calculation of remaining Ob time for one employee and date, taking an absence
 * waiting time and the Ob start and end times as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Kalendarie.PsKal
{
    [ComVisible(true), Guid("A12BCDDA-3461-430F-AE13-812D9C72AEEC")]
    public interface IFoPsKal
    {

        double CalculateRemainingObTime(int companyId, int employeeId, DateTime date, double absenceWaitingTime, string obStartTime, string obEndTime);

    }
}
