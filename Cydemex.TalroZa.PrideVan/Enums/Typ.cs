/*
 * Three kinds numbered 0 to 2, with None as the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum Typ
	{
		None,
		UtlaggAvdrag,
		Representation,
	}
}
