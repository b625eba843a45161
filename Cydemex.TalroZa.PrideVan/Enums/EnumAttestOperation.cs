using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Attest operation flags with one bit per operation, from 1 to 1024; Klarmarkera is 0, the
    /// value when no bit is set.
    /// </summary>
    [Flags]
    public enum EnumAttestOperation : int
    {
        Klarmarkera = 0,
        AvKlarmarkera = 1,
        Attestera = 2,
        AvAttestera = 4,
        StamAv = 8,
        StamAvProjekt = 16,
        KlarmarkeraAlla = 32,
        AvKlarmarkeraAlla = 64,
        AttesteraAlla = 128,
        AvAttesteraAlla = 256,
        StamAvAlla = 512,
        StamAvProjektAlla = 1024
    }
}
