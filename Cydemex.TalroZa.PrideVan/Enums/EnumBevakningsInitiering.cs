using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Enumerator för bevakningarnas initieringstyp
    /// </summary>
    [ComVisible(true)]
    public enum EnumBevakningsInitiering
    {
        /// <summary>
        /// Ej ifylld initieringstyp
        /// </summary>
        ebiIngen,

        /// <summary>
        /// Initieringstyp: Bevakningsägare
        /// </summary>
        ebiBevAgare,

        /// <summary>
        /// Initieringstyp: Bevakningsmottagare
        /// </summary>
        ebiBevMottagare,

        /// <summary>
        /// Initieringstyp: Medarbetarsamtal
        /// </summary>
        ebiBevMedarbSamtal,
        
        /// <summary>
        /// Initieringstyp: Bevakningsmottagare+Medarbetarsamtal
        /// </summary>
        ebiBevMottAllt,

        /// <summary>
        /// Initieringstyp: Datumperiod
        /// </summary>
        ebiBevDatum
    }
}
