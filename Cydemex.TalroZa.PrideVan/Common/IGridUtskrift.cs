/*
 * HamtaGridUtskriftData returns plain Object, so callers must cast the result.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Common
{
	public interface IGridUtskrift
	{
		Object HamtaGridUtskriftData();
	}
}
