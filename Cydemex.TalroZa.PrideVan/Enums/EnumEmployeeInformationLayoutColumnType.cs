/*
 * Layout column content kinds with explicit values, Text 1 to Document 4.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumEmployeeInformationLayoutColumnType
    {
        Text = 1,
        Image = 2,
        Video = 3,
        Document = 4,
    }
}
