/*
 * Name and value pair of strings, returned in lists by personSaldo, personSemester and personKomp.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IApprovalPersonSaldo
    {
        string Name { get; set; }
        string Value { get; set; }
    }
}
