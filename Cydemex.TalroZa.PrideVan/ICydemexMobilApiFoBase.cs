/*
 * Exposes read and write permission flags together with the full PermissionDTO.
 */
using Cydemex.TalroZa.PrideVan.MobilApp.Dto;

namespace Cydemex.TalroZa.PrideVan
{
    public interface ICydemexMobilApiFoBase
    {
        bool ReadPermission { get; }
        bool WritePermission { get; }
        PermissionDTO Permissions { get; }
    }
}
