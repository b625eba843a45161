/*
 * Serializable approval-list entry for one person, used by the mobile app. It holds the name,
 * employee number, approval code, scheduled time, photo bytes, a button flag, and deviations and
 * balances as string-to-string maps.
 */
using System;
using System.Collections.Generic;


using Cydemex.TalroZa.PrideVan.MobilApp.Shared;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    [Serializable()]
    public class ApprovalPerson : IApprovalPerson
    {
        public String Name { get; set; }

        public Double EmployeeNumber { get; set; }

        public String ApprovalCode { get; set; }

        public String ScheduledTime { get; set; }

        public Byte[] PhotoBlob { get; set; }

        public Int32 Pid { get; set; }

        public Boolean disableButton { get; set; }

        public Dictionary<String, String> DeviationsOnPerson { get; set; }

        public Dictionary<String, String> PersonalBalances { get; set; }
    }
}
