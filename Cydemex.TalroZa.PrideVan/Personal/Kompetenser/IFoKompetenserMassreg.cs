using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Personal.Kompetenser
{
    /// <summary>
    /// The fixed Guid and ComVisible expose this interface to COM clients, which bind to its
    /// layout. Changing the Guid or reordering members breaks those clients. Parameters and returns
    /// typed as object are marshaled as VARIANT, so callers get no compile-time check on their
    /// shape.
    /// </summary>
    [Guid("FAECFD87-0592-49E5-A091-D88D2D715E09")]
    [ComVisibleAttribute(true)]
    public interface IFoKompetenserMassreg
    {
        /// <summary>
        /// Interface för personsökning
        /// </summary>
        IFoSokning fsPersoner { get; }

        /// <summary>
        /// Kastar objektet
        /// </summary>
        void Destroy();

        /// <summary>
        /// Hämtar personerna som ska få kompetenserna ändrat för sig via alla vilkor som finns
        /// </summary>
        /// <param name="VilkaPersoner">0 = aktiva </param>
        /// <param name="TjStalle"></param>
        /// <param name="Avdelning"></param>
        /// <param name="Arbetsledare"></param>
        /// <param name="Befattningar"></param>
        /// <param name="Status"></param>
        /// <param name="AnstNrFran"></param>
        /// <param name="AnstNrTill"></param>
        /// <returns></returns>
        object HamtaPersonerPS(int VilkaPersoner
            , string TjStalle
            , string Avdelning
            , string Arbetsledare
            , string Befattningar
            , string Status
            , string AnstNrFran
            , string AnstNrTill);

        /// <summary>
        /// Skapar kompetenserna med datan som hämtats från vyn med massregistrering
        /// </summary>
        /// <param name="RadData"></param>
        /// <returns></returns>
        int SkapaKompetenser(object RadData);
    }
}
