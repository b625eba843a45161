/*
 * Earlier stamps from HamtaTidigareStamplingar for a date range, returned with a set of reason
 * codes and a status.
 */
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo
{
    /// <summary>
    /// Only 0 and 1 exist. UkändAnställning has the same value as EJOK_OGILTIGT_ANSTALLNINGSNUMMER.
    /// </summary>
    public enum EnumTidigareStamplingarResultatStatus
    {
        OK = 0,
        EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
        Ok = OK,
        UkändAnställning = EJOK_OGILTIGT_ANSTALLNINGSNUMMER,
    }

    public interface ITidigareStamplingarResultat
    {
        IStamplingEntity[] Stamplingar { get; set; }

        IOrsakskodEntity[] Orsakskoder { get; set; }

        EnumTidigareStamplingarResultatStatus Status { get; set; }
    }
}
