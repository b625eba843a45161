/*
 * Declares a paged log view where PageNumber is settable while PageCount and PageSize are
 * read-only, plus sorting, TomLogg and a permission check.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Distribution.Logg
{
    public interface IFoDistributionLogg
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        int PageCount { get; }

        int PageNumber { get; set; }

        int PageSize { get; }

        void Sort(int index);

        void TomLogg();

        Boolean HarBehorighet(EnumProgramBehorighet programBehorighet);
    }
}
