using System;
using System.Data;

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoCV
    {
        /// <summary>
        /// Each property exposes the object for one part of the person data.
        /// </summary>
        IFoNoteringar Noteringar { get; }
        IFoPersonAdressUppgifter PersonAdressUppgifter { get; }
        IFoPersonNarstaendeUppgifter PersonNarstaendeUppgifter { get; }
        IFoPersonUppgifter PersonUppgifter { get; }
        IFoPersonligaUtbildningar PersonUtbildningUppgifter { get; }
        IFoPersonVariablerUppgifter PersonVariablerUppgifter { get; }

        /// <summary>
        /// Returns true if a person is selected. 
        /// </summary>
        Boolean AktivPersonVald();

        /// <summary>
        /// Returns true if a person is selected for the planning. 
        /// </summary>
        Boolean AktivPersonValdPersonal();

        Object vaAdresstyper();

        Object vaAdresstyperAdress();

        /// <summary>
        /// Hämtar alla kompetenser med information om kompetensnamn kompetensprofil data och radtyp.
        /// </summary>
        Object vaKompetenser();

        /// <summary>
        /// Hämtar alla kompetenser för aktuell profil.
        /// </summary>
        Object vaKompetenserPerProfil(string KompetensProfilText);

        Object vaKompetensProfiler();

        Object vaKompetensStatusar();

        Object vaLander();

        Object vaMedborgare();

        Object vaNoteringsRubriker();

        Object vaUtbetalningsSatt();

        Object vaUtbildningsStatusar();

        /// <summary>
        /// This returns a DataSet, while the other va* members return Object.
        /// </summary>
        DataSet vmOrganisatoriskt();
    }
}
