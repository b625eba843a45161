using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enum för de knappfärger som finns i BatchFel-dialogen
    /// </summary>
    public enum EnumBatchfelKnappfarg
    {
        ///<summary>
        /// Svart knapptext
        ///</summary>
        ebkSvart,

        ///<summary>
        /// Blå knapptext
        ///</summary>
        ebkBla
    }
}
