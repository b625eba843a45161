/*
 * Source codes 1 to 3; no member holds 0, the enum's default value.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum GalbemexSynchSource : int
	{
		Sql = 1,
		Code = 2,
		Sync = 3,
	}
}
