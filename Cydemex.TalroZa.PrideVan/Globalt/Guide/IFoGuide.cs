/*
 * COM-visible contract for guide type descriptions per application. It also covers menu tree
 * access, a write permission flag, and links between guide types and companies. Get, Set and
 * Delete each come in a form without a company and a form with one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    [Guid("23903853-C55C-467E-A00C-FC2B35780CAE"), ComVisible(true)]
    public interface IFoGuide
    {
        DataTable GetPSWebbMenuTree { get; }
        IMenuRoot GetMenuRoot { get; }
        bool HasWritePermission { get; }
        string GetGuideTypeDescription(int applId, int guideTypeId);
        string GetGuideTypeDescriptionCompany(int applId, int guideTypeId, int companyId);
        void SetGuideTypeDescription(int applId, int guideTypeId, string description);
        void SetGuideTypeDescription(int applId, int guideTypeId, string description, int companyId);
        void DeleteGuideTypeDescription(int itemId, int guideTypeId);
        void DeleteGuideTypeDescription(int itemId, int guideTypeId, int companyId);
        /// <summary>
        /// Copy comes in a single-company form and a multi-company form, the second taking an array
        /// of company ids.
        /// </summary>
        void CopyGuideTypeDescription(int itemId, int guideTypeId, int companyId);
        void CopyGuideTypeDescription(int itemId, int guideTypeId, int[] companyIds);
        /// <summary>
        /// The three Connected members differ by signature: two take only itemId, and one also
        /// takes a guideTypeId.
        /// </summary>
        int[] ConnectedGuideTypeCompanies(int itemId);
        int[] ConnectedCompaniesToGuideTypes(int itemId);
        int[] ConnectedCompaniesToGuideType(int itemId, int guideTypeId);
        /// <summary>
        /// Turns comma-separated company text into a list of ints.
        /// </summary>
        List<int> GetCompanyIdList(string commaSepatatedCompanies);
        bool CheckIfCompanyIsActiveCompany(int companyNumber);
        IEnumerable<string> GetConnectedCompaniesToGuideType(int companyId, int applId);
    }
}
