/*
 * A COM-visible hub that exposes six sub-components through get-only properties and tracks an
 * active period and week. The period and week move through the previous and next members and
 * through SattPeriod, SattPeriodOchPerson and SattVecka.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Runtime.InteropServices;
    
    using Cydemex.TalroZa.PrideVan.Enums;

    [ComVisible(true), System.Runtime.InteropServices.GuidAttribute("9975C372-9E81-4E2E-A500-CF5156E90E85")]
    public interface IFoFortroendetidHuvud
    {
        IFoFortroendetid FoTidRegistrering
        {
            get;
        }

        IFoFortroendetidSammanstallning FoTidRegistreringSammanstallning
        {
            get;
        }

        IFoSokning fsPersoner
        {
            get;
        }

        IFoKalVisaPersonligtSchema FoKalVisaPersonligtSchema
        {
            get;
        }

        IFoPlaneradFranvaro FoPlaneradFranvaro
        {
            get;
        }

        IFoTidBytArbetspass FoTidBytArbetspass
        {
            get;
        }

        /// <summary>
        /// Period ends are strings here, matching the string arguments of SattPeriod and
        /// SattPeriodOchPerson.
        /// </summary>
        string AktivtFranDatum
        {
            get;
        }

        string AktivtTillDatum
        {
            get;
        }

        int AktivVecka
        {
            get;
        }

        bool AktivPersonVald();

        void ForegaendePeriod();

        /// <summary>
        /// Person navigation returns bool, while period and week navigation return void.
        /// </summary>
        bool ForegaendePerson();

        void ForegaendeVecka();

        void NastaPeriod();

        bool NastaPerson();

        void NastaVecka();

        void SattAktivFsPersoner(EnumPersonSokning Value);

        /// <summary>
        /// ignoreSave defaults to false, and that default is compiled into each call site.
        /// </summary>
        void SattPeriod(string Frandatum, string Tilldatum, bool ignoreSave = false);

        void SattPeriodOchPerson(string Frandatum, string Tilldatum, string pID);

        void SattVardenTillfsPersoner();

        /// <summary>
        /// Ar and Vecka are plain ints with no range stated in the contract.
        /// </summary>
        void SattVecka(int Ar, int Vecka);

        object vmIntervall();
        object vmIntervalForstaEjKlarmarkeradePeriod();

        void Uppdatera();

        void UppdateraAllt();

        bool VisaBytArbetsPass();

        void VisaHistorik();
        /// <summary>
        /// Vi ska ha spara overtid funktionaliteten även om programbehörighet ej finns, "priority" ska sättas till 1
        /// </summary>
        void SparaIntervall();
    }
}
