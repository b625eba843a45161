/*
 * Declares a COM-visible, Guid-identified contract whose Bekrafta returns nothing, unlike
 * IFoBevakningKvittensAgare.Bekrafta, which returns object.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("921D7E63-1200-4124-94C9-D5FA98C45F1B")]
    public interface IFoBevakningKvittensMottagare
    {
        void Bekrafta(object ID);

        Object vmFonsterData();
    }
}
