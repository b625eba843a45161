/*
 * COM-visible contract for maintaining guide types: listing, adding, renaming, removing, checking
 * use and existence, and validating input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Globalt.Guide
{
    [Guid("63cf07e1-33c3-492b-b2c4-3d8be5a65d97"), ComVisible(true)]
    public interface IFoGuideType
    {
        Dictionary<int, string> GetGuideTypeSettings();
        bool HasGuideTypes();
        bool DescriptionsAdded();
        string GetGuideTypeName(int guideTypeId);
        bool IsGuideTypeRemoved(int guideTypeId);
        void AddGuideType(string guideType);
        void RemoveGuideType(int guideTypeId);
        void UpdateGuideType(int id, string guideType);
        bool CheckIfGuideTypeIsUsed(int guideTypeId);
        bool CheckIfGuideTypeHaveDescription(int guideTypeId);
        /// <summary>
        /// Takes the new and the selected guide type as strings, not ids, and reports success as a
        /// bool.
        /// </summary>
        bool ConvertAndUpdateGuideType(string newGuideType, string selectedGuideType);
        bool CheckIfGuideTypeExists(string newGuidType);
        bool ValidateInput(string input);
        /// <summary>
        /// The three ValidateGuideType members return a string, while ValidateInput alone returns a
        /// bool.
        /// </summary>
        string ValidateGuideTypeInput(string newGuideType, string newGuideTypeWithoutWhiteSpaces, bool inEditMode);
        string ValidateGuideTypeInEditMode(string newGuideType, string selectedGuideType);
        string ValidateGuideTypeOnDelete(int selectedGuideTypeId);
        bool WriteAccessToActiveGuide { get; }
        /// <summary>
        /// UserActivated and UserGuideType are settable, while WriteAccessToActiveGuide above is
        /// read-only.
        /// </summary>
        bool UserActivated { get; set; }
        int UserGuideType { get; set; }
    }
}
