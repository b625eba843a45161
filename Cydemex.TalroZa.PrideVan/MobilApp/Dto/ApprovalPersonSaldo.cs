/*
 * Serializable pair of strings, a name and a value, behind IApprovalPersonSaldo.
 */
using System;


using Cydemex.TalroZa.PrideVan.MobilApp.Shared;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    [Serializable()]
    public class ApprovalPersonSaldo : IApprovalPersonSaldo
    {
        public String Name { get; set; }

        public String Value { get; set; }
    }
}
