/*
 * Groups a subject with a public and a private key, all as read-write strings, so the key encoding
 * is left to implementers.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IVapidKeyDetails
    {
        string Subject { get; set; }

        string PublicKey { get; set; }

        string PrivateKey { get; set; }
    }
}
