/*
 * Balance figures for one employee, carried inside ISaldoinformationresultat. They include
 * vacation day counts, flex and comp balances, and personal variables as name-value pairs.
 */
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo
{
    public interface ISaldoEntity
    {
        #region Properties
        DateTime Semestersaldodag { get; set; }
        decimal ObetaldaSemesterdagar { get; set; }
        decimal BetaldaSemesterdagar { get; set; }
        decimal ForskottsSemesterdagar { get; set; }
        decimal[] SparadSemester { get; set; }

        /// <summary>
        /// Avtalsenligt semester (antal dagar) innevarande semesterår.
        /// </summary>
        decimal Avtalssemester1 { get; set; }

        /// <summary>
        /// Avtalsenligt semester (antal dagar) påföljande semesterår.
        /// </summary>
        decimal Avtalssemester2 { get; set; }

        /// <summary>
        /// Balances mix types. Flex and preliminary comp are TimeSpan, while current comp and
        /// preliminary vacation are double, so they cannot be compared or added without conversion.
        /// </summary>
        TimeSpan AktuelltFlexsaldo { get; set; }

        TimeSpan PreliminarKompsaldo { get; set; }

        double PreliminarSemestersaldo { get; set; }

        double AktuelltKompsaldo { get; set; }

        /// <summary>
        /// A list of pairs rather than a dictionary, so order is kept and a key may repeat.
        /// </summary>
        List<KeyValuePair<string, string>> PersonligaVariabler { get; set; }
        #endregion
    }
}
