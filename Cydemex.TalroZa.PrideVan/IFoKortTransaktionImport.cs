/*
 * An import taking an int companyNumber, and a DataRow[] lookup whose filter and sort strings have
 * no format fixed by the contract.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Data;

    public interface IFoKortTransaktionImport
    {
        void ImporteraKortTransaktioner(int companyNumber);

        DataRow[] GetDistributionLogs(string filter, string sort);
    }
}
