/*
 * Integration contract that sends employee data as an untyped object and returns data sets,
 * including worked time between two dates passed as strings.
 */
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    public interface IFoArbetsgivarintygIntegration
    {
        string SendEmployeeData(object data);
        DataSet GetData();
        DataSet GetWorkedTime(string employmentFrom, string employmentTo, bool noSchema, bool calculateAveragePerDay = false);
    }
}
