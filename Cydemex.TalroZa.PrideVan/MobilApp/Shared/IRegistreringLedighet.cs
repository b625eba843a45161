/*
 * Leave registration: all IRegistrering fields plus an EnumStamplingLedighetStatus.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IRegistreringLedighet : IRegistrering
    {
        EnumStamplingLedighetStatus ledighetstatus { get; set; }
    }
}
