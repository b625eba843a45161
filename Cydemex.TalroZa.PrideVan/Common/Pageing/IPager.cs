/*
 * IPagerMove jumps to a page by number. IPager enumerates typed pages, reports item count and page
 * size, finds an object's page position by instance or by unique id string, and is disposable.
 */
using System;
using System.Resources;
using System.Collections;
using Cydemex.TalroZa.PrideVan.Configuration;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
    public interface IPagerMove
    {
        void Move(int page);
    }

	public partial interface IPager<T>:IEnumerable<IPage<T>>, IDisposable
	{
		int Count{get;}
		int PageSize{get;}
		IPagePosition GetPagePosition(T ObjectToFind);
        IPagePosition GetPagePosition(String UniqueID);
	}
}
