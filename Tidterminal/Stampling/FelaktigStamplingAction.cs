/*
 * Internal enum whose first five values run 0–4 in order, and AvbrytRegistrering is set explicitly
 * to 9.
 */
namespace Tidterminal.Stampling
{
    internal enum FelaktigStamplingAction
    {
        Ingen,
        AngeOrsakskod,
        SkapaUtanKontroll,
        AngeNarstaende,
        VarningOverlappandeHeldagsFranvaro,
        AvbrytRegistrering = 9
    }

}
