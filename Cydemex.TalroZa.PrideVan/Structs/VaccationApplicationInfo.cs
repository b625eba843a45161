/*
 * Serializable record that ties an employee id and a stamp id to an application date and a message
 * end date.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable]
    public class VaccationApplicationInfo
    {
        public DateTime MessageEndDate { get; set; }

        public DateTime MessageApplicationDate { get; set; }

        public int EmployeeId { get; set; }

        public int StampId { get; set; }
    }
}
