/*
 * Serializable approval settings: a payment group number, payment period text and employee group
 * text, behind IApprovalSettings.
 */
using System;


using Cydemex.TalroZa.PrideVan.MobilApp.Shared;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    [Serializable()]
    public class ApprovalSettings : IApprovalSettings
    {
        public Int32 PaymentGroup { get; set; }

        public String PaymentPeriod { get; set; }

        public string EmployGroup { get; set; }
    }
}
