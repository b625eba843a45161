/*
 * Dialog kinds: None is 0, Alert is 1 and Confirm is 2.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
    public enum EnumDialogType
    {
        None = 0,
        Alert = 1,
        Confirm = 2,
    }
}
