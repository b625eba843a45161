/*
 * Declares country-register access: a read-only access level, a read of all CountryDTO items, a
 * bulk put that returns CountryDTO items, and a delete by int id.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.DTOs.Register;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Settings.Register
{
    public interface IFoCountryregistry
    {
        EnumProgramBehorighet AccessLevel { get; }
        IEnumerable<CountryDTO> GetCountries();
        IEnumerable<CountryDTO> PutCountries(IEnumerable<CountryDTO> countries);
        int DeleteCountry(int id);
    }
}
