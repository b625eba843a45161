/*
 * Lookups for an integration: person variables, company codes, phone number types and all
 * companies. Pay codes and home address types are filtered by an array of company Ids.
 */
using Cydemex.TalroZa.PrideVan.Enums;

using System;
using System.Collections.Generic;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoIntegrationMedvind
    {
        DataTable GetPersonVariables();
        List<String> GetCompanyCodes();
        DataTable GetPaycodes(int[] companies);
        Dictionary<int, String> GetPhoneNumberTypes();
        Dictionary<int, String> GetHomeAddressTypes(int[] companies);
        DataTable GetAllCompanies();
    }
}
