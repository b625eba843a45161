/*
 * Four time-use modes; Specified is 0 and therefore the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum enumAbsenceTransactionTimeUse
	{
        Specified,
        All,
        OnlyStart,
        OnlyEnd,
	}
}
