/*
 * Paged user listing for guide activation. GetUserInfo takes sort text, a page index and a
 * forceRefresh flag, and the three Pager counts sit beside it.
 */
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    public interface IFoGuideActivation
    {
        int PagerCount { get; }
        int PagerSize { get; }
        int PagerTotalCount { get; }
        DataTable GetUserInfo(string sortingClause, int pageIndex, bool forceRefresh);
        void ActivateGuide(string lopNrAnv, int guideId);
        Dictionary<int, string> GetGuideTypes();
    }
}
