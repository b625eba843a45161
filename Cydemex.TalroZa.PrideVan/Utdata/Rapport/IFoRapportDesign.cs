/*
 * Declares the report-design contract: permission checks through EnumProgramBehorighet, with
 * overloads that take an explicit application id, and design filters held as lists of IFilterBase.
 * Those lists can be loaded, set, saved under a name and checked for changes.
 */
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Utdata.Common;
using Cydemex.TalroZa.PrideVan.Utdata.Rapport;
using Cydemex.TalroZa.PrideVan.Utdata.Core;

namespace Cydemex.TalroZa.PrideVan.Utdata.Rapport
{
    public interface IFoRapportDesign
    {
        /// <summary>
        /// Anger vilken filterkonfiguration som för närvarande används.
        /// </summary>
        ITemplateUserConfig AktivFilterKonfiguration { get; set; }

        /// <summary>
        /// Return all GroupHeaderConditions.
        /// </summary>
        List<string> AllGroupHeaderConditions { get; }

        /// <summary>
        /// Return all TextFields.
        /// </summary>
        List<string> AllTextFields { get; }

        EnumProgramBehorighet Behorighet { get; }

        int SkapandeApplikationsId { get; }


        void AppliceraFilter(DataSet data);

        /// <param name="ApplID">Application Id</param>
        EnumProgramBehorighet HamtaBehorighet(int ApplID);

        /// <summary>
        /// Unlike the overload below, this one takes no application id and only the permission to
        /// test.
        /// </summary>
        bool HarBehorighet(EnumProgramBehorighet test);

        /// <param name="ApplID">Application Id</param>
        bool HarBehorighet(int ApplID, EnumProgramBehorighet test);

        /// <summary>
        /// Both this method and the next take a filter list and return bool; the second takes
        /// frequent filters, the same idea as IFilterBase.Frequent.
        /// </summary>
        bool InstallningDesignFilterForandrad(List<IFilterBase> DesignFilters);

        bool InstallningFrekventaFilterForandrad(List<IFilterBase> FrequentFilters);

        List<IFilterBase> LaddaDesignFilter();

        /// <summary>
        /// IFoRapportFilter declares the same ReleaseReferences(bool recursive) signature.
        /// </summary>
        void ReleaseReferences(bool recursive);

        void ResetRapport();

        void SattDesignFilter(List<IFilterBase> designFilters);

        /// <summary>
        /// Takes a name and a filter list, while LaddaDesignFilter takes no name argument.
        /// </summary>
        void SparaDesignFilter(string StoredFilterName, List<IFilterBase> dataToStore);

    }
}
