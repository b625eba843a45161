/*
 * Three severity levels, numbered 0 to 2 in declared order.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum GalbemexSynchLevel
	{
		Info,
		Warning,
		Error,
	}
}
