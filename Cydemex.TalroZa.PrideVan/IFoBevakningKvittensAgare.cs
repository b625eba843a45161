/*
 * Declares a COM-visible, Guid-identified contract that returns an Int32 count from
 * AntalBevakKvittenser and takes IDs as object, except TaBort, which takes an int.
 */
using System;
using System.Runtime.InteropServices;


namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("22A3875C-276E-496B-B717-28F7C22A1256")]
    public interface IFoBevakningKvittensAgare
    {
        Int32 AntalBevakKvittenser();

        Object Bekrafta(object ID);

        Object BekraftaOchTabort(object ID);

        Object SattSortering(int ColumnIndex);

        Object TaBort(int ID);

        Object vmData();

        Object vmFonsterData();
    }
}
