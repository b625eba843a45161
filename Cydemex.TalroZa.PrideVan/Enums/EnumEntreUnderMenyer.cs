/*
 * Numbers submenus with explicit consecutive values from 0 to 33, one member per value, and the
 * explicit numbers keep each value fixed even if members are reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    ///<summary>
    /// Huvudmenyer som finns i CydemexEntre
    ///</summary>
    [ComVisible(true)]
    [Flags]
    public enum EnumEntreUnderMenyer : int
    {
        /// <summary>
        /// eeumTidRegistreraTid is 0, so an uninitialized field of this type reads as this submenu.
        /// </summary>
        eeumTidRegistreraTid = 0,
        eeumTidSammanstallning = 1,
        eeumTidPersonligtSchema = 2,
        eeumTidBytArbetspass = 3,
        eeumTidUtskrift = 4,
        eeumResorReserakning = 5,
        eeumResorResedata = 6,
        eenumResorKostavdrag = 7,
        eenumResorUtlaggAvdrag = 8,
        eeumResorRepresentation = 9,
        eeumResorKorjournal = 10, 
        eeumResorTotalsida = 11,
        eeumResorUtskrift = 12,
        eeumResorAttest = 13,
        eeumAttestResor = 14,
        eeumAttestTidRegistrering = 15,
        eeumAttestFortroendetid = 16,
        eeumTidPlaneradFranvaro = 17,
        eeumProjektAvstamningProjekt = 18,
        eeumProjektAvstamningPerson = 19,
        eeumTidPlaneraBeredskap = 20,
        /// <summary>
        /// The prefix changes to enum here, while the numbering continues without a gap from 21.
        /// </summary>
        enumKompetens = 21,
        enumUtbilding = 22,
        enumKompetensanalys = 23,
        enumBefattningar = 24,
        enumArbetslivserfarenhet = 25,
        enumEmployee = 26,
        enumAddresses = 27,
        enumFamily = 28,
        enumBankAndTax = 29,
        enumEmployment = 30,
        enumWorkingTime = 31,
        enumWorkingCar = 32,
        enumCarRegistry = 33
    }
}
