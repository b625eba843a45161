/*
 * Declares a contract without ComVisible or Guid attributes in which AktivPersonVald returns bool
 * and every other member returns untyped object.
 */
using System;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoBokaUtbildning
    {
        bool AktivPersonVald();

        Object Avbryt();

        Object Redigera(int ID);

        Object SattPostbackRad(object RadData);

        Object SattSortering(int ColumnIndex);

        Object Spara(Object RadData);

        Object vmData();

        Object vmFonsterData();

        Object vmInmatningsRad();
    }
}
