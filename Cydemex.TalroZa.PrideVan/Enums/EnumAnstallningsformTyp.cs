/*
 * Employment form codes stored as fixed numbers 0, 2 to 6 and 9; eatTillsvidareanstallning is 0,
 * the default.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [Flags]
    public enum EnumAnstallningsformTyp : int
    {
        eatTillsvidareanstallning = 0,
        eatVisstidsanstallning = 2,
        eatObjektanstallning = 3,
        eatSasongsanstallning = 4,
        eatProvanstallning = 5,
        eatVikariat = 6,
        eatEjAnstallning = 9
    }
}
