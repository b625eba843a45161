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

	public interface IPager<OBJECT>:IEnumerable<IPage<OBJECT>>, IDisposable
	{
		int Count{get;}
		int PageSize{get;}
		int PageCount{get;}
		IPage<OBJECT> this[int PageNumber]{get;}
		IPagePosition GetPagePosition(OBJECT ObjectToFind);
        IPagePosition GetPagePosition(String UniqueID);
	}
}
