/*
 * COM-visible; reads and sets the current user's active guide type and the guide active flag.
 * HasActivationPermissionOnAnyCompany is read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    [Guid("64503F3A-7213-447A-AF5D-73F39B16EE30"), ComVisible(true)]
    public interface IFoUserGuideTypeSettings
    {
        void SetCurrentUserActiveGuideType(int guideTypeId);
        int ReadCurrentUserActiveGuideType();
        string ReadCurrentUserGuideTypeDescription(int id);
        bool GuideExists();
        bool ReadCurrentUserGuideActive();
        void SetCurrentUserGuidActive(bool activate);
        bool HasActivationPermissionOnAnyCompany { get; }
    }
}
