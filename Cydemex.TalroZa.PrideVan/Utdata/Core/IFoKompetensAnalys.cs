using System;
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Common.Pageing;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Utdata.Core
{
    /// <summary>
    /// IFoKompetensAnalys interface.
    /// </summary>
    public interface IFoKompetensAnalys
    {
        /// <summary>
        /// Gets a value indicating whether [AktivtKompetensVal].
        /// </summary>
        /// <value><c>true</c> if [AktivtKompetensVal]; otherwise, <c>false</c>.</value>
        bool AktivtKompetensVal { get; }

        /// <summary>
        /// Gets [AktivtKompetensVal] value as a string.
        /// </summary>
        string AktivtKompetensValString { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [analys genomford].
        /// </summary>
        /// <value><c>true</c> if [analys genomford]; otherwise, <c>false</c>.</value>
        bool AnalysGenomford { get; set; }
        /// <summary>
        /// Gets a value indicating whether [AvsaknadeKompetenserAktiverat].
        /// </summary>
        /// <value>
        /// <c>true</c> if [AvsaknadeKompetenserAktiverat]; otherwise, <c>false</c>.
        /// </value>
        bool AvsaknadeKompetenserAktiverat { get; }

        /// <summary>
        /// Set the current Pager for CurrentEftersoktaKompetenserPager.
        /// </summary>
        IPager<DataRow> CurrentEftersoktaKompetenserPager { set; }

        /// <summary>
        /// Set the current Pager for CurrentKompetensPager.
        /// </summary>
        IPager<DataRow> CurrentKompetensPager { set; }

        /// <summary>
        /// Set the current Pager for persons without needed competencies.
        /// </summary>
        IPager<DataRow> CurrentPersonAvsaknadeKompPager { set; }

        /// <summary>
        /// Set the current Pager for persons.
        /// </summary>
        IPager<DataRow> CurrentPersonerPager { set; }

        /// <summary>
        /// Set the current Pager for persons.
        /// </summary>
        IPager<DataRow> CurrentPersonTotalerPager { set; }

        /// <summary>
        /// Set the current Pager for selected EftersoktaKompetenser.
        /// </summary>
        IPager<DataRow> CurrentSelectedEftersoktaKompetenserPager { set; }

        /// <summary>
        /// The only DataTable here with a setter; the result tables below can only be read.
        /// </summary>
        DataTable EftersoktaKompetenser { get; set; }

        /// <summary>
        /// Set new page;
        /// </summary>
        int ForcedPage { set; }

        /// <summary>
        /// A plain flag with getter and setter; the interface names no member that clears it.
        /// </summary>
        bool ForceRefreshEftersoktaKompetenser { get; set; }

        /// <summary>
        /// The page can be moved two ways: this setter and the write-only ForcedPage. Nothing here
        /// bounds Page by PageCount.
        /// </summary>
        int Page { get; set; }

        /// <summary>
        /// Read-only, so it cannot be assigned. Each paged table also has its own count, such as
        /// PersonerrPageCount and PersonTotalerPageCount.
        /// </summary>
        int PageCount { get; }

        /// <summary>
        /// For one person, PersonDetaljerP_ID takes the P_ID.
        /// </summary>
        DataTable PersonDetaljer { get; }

        /// <summary>
        /// Unpaged; PersonerPage, PersonerPageSize and PersonerrPageCount give the paged view.
        /// </summary>
        DataTable Personer { get; }

        /// <summary>
        /// Paged through PersonAvsaknadeKompetenserrPage; the page count and page size methods
        /// refer to this table.
        /// </summary>
        DataTable PersonerAvsaknadKompetenser { get; }

        /// <summary>
        /// Sorted with SetPersonTotalerSort and paged through PersonTotalerPage.
        /// </summary>
        DataTable PersonTotaler { get; }

        /// <summary>
        /// A DataSet, unlike the DataTable properties above; Analyze also returns a DataSet.
        /// </summary>
        DataSet Resultat { get; }


        /// <summary>
        /// Gets or sets the ValdaEftersoktaKompetenser.
        /// </summary>
        DataView ValdaEftersoktaKompetenser { get; set; }

        /// <summary>
        /// Gets the total Number of SelectedPeopleCompetenceScoreByTextBetween.
        /// </summary>
        int ValdEftersöktKompetensPoang { get; }

        /// <summary>
        /// Analyzes this instance.
        /// </summary>
        DataSet Analyze();

        /// <summary>
        /// Caches the data source.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="useCache">if set to <c>true</c> [use cache].</param>
        void CachDataSource(string name, bool useCache);

        /// <summary>
        /// Cleans up urval.
        /// </summary>
        void CleanUpUrval();

        /// <summary>
        /// Clears the kompetens selection.
        /// </summary>
        void ClearKompetensSelection();

        /// <summary>
        /// Call EftersoktaKompetenserPage with Pageing.
        /// </summary>
        /// <param name="PageIndex">Index of the page.</param>
        /// <returns>Page of Datatable.</returns>
        DataTable EftersoktaKompetenserPage(int PageIndex);

        /// <summary>
        /// Returns the page count based on current subset of KOMPETENS.
        /// </summary>
        int EftersoktaKompetenserPageCount();

        /// <summary>
        /// Returns the current size of the subset of 'Kompetenser'.
        /// </summary>
        int EftersoktaKompetenserPageSize();


        /// <summary>
        /// Hides the kompetenser.
        /// </summary>
        /// <param name="GUID">The GUID.</param>
        bool HideKompetenser(string GUID);

        /// <summary>
        /// Call KompetensPIDPage with Pageing.
        /// </summary>
        /// <param name="PageIndex">Index of the page.</param>
        /// <returns>Page of Datatable.</returns>
        DataTable KompetensPIDPage(int PageIndex);

        /// <summary>
        /// Returns List of "EftersoktaKompetenser" belonging to a PID.
        /// </summary>
        DataTable KompetensPIDPage(int PageIndex, int PID);

        /// <summary>
        /// Kompetenses the PIDP age count by PID.
        /// </summary>
        /// <param name="pid">The PID.</param>
        int KompetensPIDPageSize(int pid);

        /// <summary>
        /// Kompetenses the PIDP age count.
        /// </summary>
        int KompetensPIDrPageCount();

        /// <summary>
        /// Kompetenses the PIDP age count by PID.
        /// </summary>
        /// <param name="pid">The PID.</param>
        int KompetensPIDrPageCount(int pid);

        /// <summary>
        /// Returns the number of pages for <see cref="PersonerAvsaknadKompetenser"/> when pageing.
        /// </summary>
        int PersonAvsaknadeKompetenserPageCount();

        /// <summary>
        /// Returns the page size for <see cref="PersonerAvsaknadKompetenser"/> when pageing.
        /// </summary>
        int PersonAvsaknadeKompetenserPageSize();

        /// <summary>
        /// Returns the number of pages for <see cref="PersonerAvsaknadKompetenser"/> when pageing.
        /// </summary>
        DataTable PersonAvsaknadeKompetenserrPage(int PageIndex);

        /// <summary>
        /// Call PersonDetaljerP_ID.
        /// </summary>
        DataTable PersonDetaljerP_ID(int P_ID);

        /// <summary>
        /// Call PersonerPage with Pageing.
        /// </summary>
        DataTable PersonerPage(int PageIndex);

        /// <summary>
        /// Get page size of 'Person'.
        /// </summary>
        int PersonerPageSize();

        /// <summary>
        /// Get the number of pages of persons analyzed.
        /// </summary>
        int PersonerrPageCount();

        /// <summary>
        /// Call PersonTotalerPage with Pageing.
        /// </summary>
        /// <returns>Page of datatable.</returns>
        DataTable PersonTotalerPage(int PageIndex);

        /// <summary>
        /// Get the number of pages of summmarized result of the analyzed persons.
        /// </summary>
        int PersonTotalerPageCount();

        /// <summary>
        /// Returns the size of the 'PersonTotaler'.
        /// </summary>
        int PersonTotalerPageSize();

        /// <summary>
        /// Refresh of datadefinition mostly required when synhcronizing.
        /// </summary>
        void Refresh_Datadefinition();

        /// <summary>
        /// Refresh the filter no within the selected Competence.
        /// </summary>
        bool ReloadKompetenser(string GUID);

        /// <summary>
        /// Update the new selected competences.
        /// </summary>
        /// <param name="KOMPETENS_TXT">Text of the competence.</param>
        /// <param name="selected">if set to <c>true</c> the competence is selected, otherwise it will be deselected.</param>
        void UpdateKompetensSelection(string KOMPETENS_TXT, bool selected);

        /// <summary>
        /// Sets the sorting of the person totals.
        /// </summary>
        /// <param name="sortCommand">The sort command.</param>
        void SetPersonTotalerSort(string sortCommand);

        /// <summary>
        /// Sets the sorting of the competences.
        /// </summary>
        /// <param name="sortCommand">The sort command.</param>
        void SetKompetenserSort(string sortCommand);

        /// <summary>
        /// Sets whether the score interval update should be ignored.
        /// </summary>
        bool IgnoreUpdatePoangIntervall { set; }

    }

    /// <summary>
    /// Type of IFoRapportDesign.AktivFilterKonfiguration, the filter configuration in use.
    /// </summary>
    public interface ITemplateUserConfig
    {
        bool Active { get; set; }
        string Description { get; set; }
        /// <summary>
        /// IsDistributed and LopNrInstallning have no setter, unlike the other members.
        /// </summary>
        bool IsDistributed { get; }
        int LopNrInstallning { get; }
        string Name { get; set; }
        int LopNrAnv { get; set; }
        bool Private { get; set; }
        int LopNrValidExportFormat { get; set; }
        bool Hide { get; set; }
    }
}
