/*
 * Declares a single method returning a byte array, steered by the returnMissingImage flag.
 */
#region


#endregion

namespace Cydemex.TalroZa.PrideVan
{
    public interface IFotoBlob
    {
        byte[] LasFotoBlob(bool returnMissingImage);
    }
}
