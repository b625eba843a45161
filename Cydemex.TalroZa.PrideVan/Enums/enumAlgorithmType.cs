/*
 * Algorithm choice numbered 0 to 2, with NONE as the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum enumAlgorithmType
	{
		NONE,
		SHA1,
		SHA256
	}
}
