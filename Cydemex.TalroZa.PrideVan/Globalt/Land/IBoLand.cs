/*
 * A country record with settable code and name strings.
 */
namespace Cydemex.TalroZa.PrideVan.Globalt.Land 
{
	public interface IBoLand
	{
		string Landskod { get; set; }

		string Landsnamn { get; set; }
	}
}
