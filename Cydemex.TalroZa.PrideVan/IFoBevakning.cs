/*
 * Declares a COM-visible contract, fixed by its Guid, where every method returns untyped object
 * and only TagIntervallTypIndexName is typed, as a string. Rows and IDs pass in as object, except
 * Redigera's int ID and SattSortering's column index.
 */
using System;
using System.Runtime.InteropServices;


namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("59AB77AF-F37B-4628-9CB7-5ED52AA3FA2E")]
    public interface IFoBevakning
    {
        string TagIntervallTypIndexName { get; }

        Object Avbryt();


        Object Redigera(int ID);

        Object SattPostbackRad(object RadData);

        Object SattSortering(int ColumnIndex);

        Object Spara(Object RadData);

        Object TaBort(object ID);

        Object vmData();

        Object vmFonsterData();

        Object vmImatningsRad();

    }
}
