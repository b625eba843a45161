/*
 * Object-based members for rows, sorting and display. Visning and vmKompetensAnalysResultat both
 * take MarkeradeKompetenser as an untyped object.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using Cydemex.TalroZa.PrideVan.Enums;
    public interface IFoKompetensAnalysUrval
    {
        void AktivPersonVald();

        object SattPostbackRad(object RadData);

        object SattSortering(int ColumnIndex);

        object Visning(EnumVisaKompetens Visningstyp, object MarkeradeKompetenser);

        object vmData();

        object vmFonsterData();

        object vmInmatningsRad();

        void vmKompetensAnalysResultat(object MarkeradeKompetenser);

        object MarkeraEjUppfylldaKompetenser();
    }

}
