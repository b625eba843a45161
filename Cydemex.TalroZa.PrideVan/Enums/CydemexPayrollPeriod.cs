/*
 * Payroll period kind: Regular is 0 and the default, Extra is 1.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum CydemexPayrollPeriod
    {
        Regular = 0,
        Extra = 1
    }

  
}
