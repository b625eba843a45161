/*
 * Contract for a time interval: Start and Slut can be set, while Length and DygnsBrytande are
 * read-only.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Tid.Tidregistrering.Intervaller
{
    public interface ITidIntervall
    {
        #region Properties

        Boolean DygnsBrytande { get; }

        TimeSpan Length { get; }

        DateTime Slut { get; set; }

        DateTime Start { get; set; }

        #endregion
    }
}
