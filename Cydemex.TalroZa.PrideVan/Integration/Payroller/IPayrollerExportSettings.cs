/*
 * Export synchronisation settings: an interval that its Description states in seconds, and a cap
 * on the entities each client or service handles at a time, both labelled through ComponentModel
 * attributes.
 */
using System.ComponentModel;

namespace Cydemex.TalroZa.PrideVan.Integration.Payroller
{
    public interface IPayrollerExportSettings
    {
        [DisplayName("Intervall"),
        Description("Hur ofta synkronisering skall ske mellan TalroZa och Payroller. "
            + "Tid i sekunder")]
        int Intervall { get; set; }

        [DisplayName("Max antal poster att hantera."),
        Description("Max antal entiteter som varje klient/service skall hantera per tillfälle.")]
        int MaxEntities { get; set; }
    }
}
