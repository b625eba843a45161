using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specifikation för klassers (objekts) egenskaper, funktioner och händelser för en adressbok.
    /// </summary>
    public interface IFoAdressbok {
        void Reset();
        void SattInmatningsradLage(EnumInmatningsradLage InmatningsLage);
        /// <summary>
        /// Returns object, like the vm members, so the caller must know what shape to cast the
        /// result to.
        /// </summary>
        object SattSortering(int ColumnIndex);
        IFoAdressbokPersonkort SkapaFoAdressbokPersonkort(int ID);
        /// <summary>
        /// Sparar inmatningsradens data.
        /// </summary>
        /// <param name="RadData">En variant med den data som har angetts på inmatningsläget och som ska sparas.</param>
        object Spara(object RadData);
        object vmData();
        /// <summary>
        /// Denna anger data för aktuellt fönster.
        /// </summary>
        object vmFonsterData();
        /// <summary>
        /// Denna anger data för aktuellt fönster per bokstav.
        /// </summary>
        object vmFonsterDataPerBokstav(string Bokstav);
        /// <summary>
        /// Anger data för Inmatningsrader i adressboken som returneras från metoden som en variant.
        /// </summary>
        object vmImatningsRad();
    }
}
