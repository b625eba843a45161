/*
 * Car benefit contract. It submits a JSON file for calculation, edits benefit values and yearly
 * fixed transactions, and reads or saves the chosen pay code.
 */
using System.Data;
using Cydemex.TalroZa.DTOs.TalroZaIntegrations.CarBenefit;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoCarBenefit
    {
        CarBenefitSubmitFileResponse CalculateCarBenefit( string jsonFile );
        void EditBenefitValue( int lopNr, int benefitValue );
        void EditFixedTransactions( int carLopNr, int benefitValue, int year );
        DataTable GetPaycode( );
        void SavePaycode( string selectedValue );
        /// <summary>
        /// Returns the saved pay code selection as a string.
        /// </summary>
        string GetSelectedPaycode_LOP_NR_LONEART();
    }
}
