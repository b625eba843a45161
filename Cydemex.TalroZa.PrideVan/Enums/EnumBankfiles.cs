/*
 * Bank file formats numbered 0 to 4; Nordea is 0 and therefore the default.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumBankfiles
    {
        Nordea = 0,
        Seb = 1,
        Handelsbanken = 2,
        DanskeBank = 3,
        Swedbank = 4
    }
}
