/*
 * A COM-visible contract in which most members pass untyped object values in or out. It also has
 * bool-returning person navigation, a settable VisaAlla flag and a read-only ForskottAvdragstyp.
 * The IFoSokning returned by fsPersoner is the same type the other hub contracts expose.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;

    using System.Runtime.InteropServices;
    using Cydemex.TalroZa.PrideVan.Enums;

    [ComVisible(true), Guid("571ED849-6211-405C-A998-742B7FA21E9F")]
    public interface IFoForskott
    {

        /// <summary>
        /// Hämta avdragsart för aktuell klient
        /// </summary>
        EnumForskottAvdragstyp ForskottAvdragstyp
        {
            get;
        }

        bool VisaAlla
        {
            get; set;
        }


        IFoSokning fsPersoner();

        /// <summary>
        /// VariantArray is typed object here, as in UppdateraForskott, Verifiera and
        /// LaggTillForskott, so the compiler checks nothing about its shape and implementations
        /// must inspect it at run time.
        /// </summary>
        void AterbetalaForskott(object VariantArray);

        bool AktivPersonVald();

        bool NastaPerson();

        bool ForegaendePerson();

        /// <summary>
        /// Datum is a string, not a DateTime, so parsing is left to the implementation.
        /// </summary>
        bool SalderaForskott(string Datum);

        object vaForskott(int ID);

        object vaPerson();

        void UppdateraForskott(object VariantArray);

        string Verifiera(object VariantArray);

        void SattAnstallningsnummer(double AnstallningsNummer);

        void LaggTillForskott(object VariantArray);

        bool FinnsAutomatiskaForskott();

        void SattAktivFsPersoner(EnumPersonSokning Value);

        void SparaForskott();

        bool TaBortForskott(int ID);

        void SattVardenTillfsPersoner();

        /// <summary>
        /// vmForskott and vmForskottEjUtnyttjade take the same EnumForskottAvdragstyp as the
        /// ForskottAvdragstyp property returns.
        /// </summary>
        object vmForskott(EnumForskottAvdragstyp Avdragstyp);
        object vmForskottEjUtnyttjade(EnumForskottAvdragstyp Avdragstyp);
        object vmValuta();

        string vaSummaAutomatiskaForskottEjUtnyttjade();
    }
}
