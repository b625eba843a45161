using System;

namespace Cydemex.TalroZa.PrideVan.Kalendarie.Arbregler
{
    /// <summary>
    /// Redovisar helgdagar för ett givet datum.
    /// Nyårsafton och julafton returneras som helgdagar fastän enligt kalendariet är de röda dagar.
    /// </summary>
    public interface IFoHelgdag
    {
        /// <summary>
        /// Returns the holiday as a string for the given date, not as a yes/no flag.
        /// </summary>
        string HamtaHelgDag(DateTime datum);
    }
}
