/*
 * A typed list that also carries a culture and an AllNodes list of menu items.
 */
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace Cydemex.TalroZa.PrideVan.Common.Helper
{
    public interface IMenuList<T> : IList<T>
    {
        CultureInfo Locale{ get; set; }

        List<Cydemex.TalroZa.PrideVan.Menu.IMenuItem> AllNodes { get; }
    }
}
