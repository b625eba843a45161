/*
 * Contract for the Fora settings. It exposes an access level, reads the settings as a DTO, adds,
 * updates or removes Fora codes, and saves an insurance agreement and two variables.
 */
using Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto;
using Cydemex.TalroZa.PrideVan.Enums;

using System.Collections.Generic;
namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Foravgift
    /// </summary>
    public interface IFoFora
    {
        /// <summary>
        /// Gets the access rights for using the Fora settings.
        /// </summary>
        EnumProgramBehorighet AccessLevelForaSettings { get; }
        /// <summary>
        /// Add, update and remove all take a whole ForaCodeDTO rather than a key.
        /// </summary>
        void AddForaCode(ForaCodeDTO foraCode);

        ForaSettingsDTO GetForaSettings();

        void RemoveForaCode(ForaCodeDTO foraCode);

        List<string> GetAllVariablesByType();

        void AddOrUpdateInsuranceAgreement(string insuranceId);
        /// <summary>
        /// Both variable savers take the value as a string.
        /// </summary>
        void SavePayrollDataAmountVariable( string variableValue );
        void SaveTransferableSalaryVariable( string variableValue );
        void UpdateExistingForaCode(ForaCodeDTO foraCode);
    } 
}
