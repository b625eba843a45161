/*
 * Sequential usage codes 0 to 6; combined names such as HUIUAbsence are members of their own.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum AgiUsageType
	{
		HU = 0,
		IU = 1,
		Both = 2,
        Absence = 3,
        HUAbsence = 4,
        IUAbsence = 5,
        HUIUAbsence = 6

	}
}
