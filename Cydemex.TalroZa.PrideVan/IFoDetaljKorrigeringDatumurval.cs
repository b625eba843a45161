/*
 * A single member that maps a fom and tom DateTime pair to one DateTime.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;

    public interface IFoDetaljKorrigeringDatumurval
    {

        System.DateTime SenasteKlardatum(System.DateTime fom, System.DateTime tom);
    }
}
