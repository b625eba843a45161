/*
 * COM-visible request contract with an Activated flag and two SendRequest variants, with and
 * without a list of social security numbers. Both carry a correlation Guid.
 */
using Cydemex.TalroZa.PrideVan.Enums;

using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("14FDA8C1-C89B-41C3-85BE-33E4450DDEB1")]
    public interface IFoFos
    {
        bool Activated { get; }

        IResultResponse SendRequest(List<string> lstSocialSecurityNr, string year, int paymentGroupId, int companyId, Guid skvClientCorrelationid);

        IResultResponse SendRequestWithout(string year, int paymentGroupId, int companyID, Guid skvClientCorrelationid);
    }
}
