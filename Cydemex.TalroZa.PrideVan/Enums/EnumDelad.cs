using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumDelad
    {
        /// <summary>
        /// Objektet ej delat för alla andra användare.
        /// </summary>
        epgPrivat,

        /// <summary>
        /// Objektet kommer att visas för alla som har behörighet till programmet.
        /// </summary>
        epgEjPrivat,

        /// <summary>
        /// Implicit values continue here: epgOffentlig is 2 and epgDelad is 3.
        /// </summary>
        epgOffentlig,

        epgDelad,
    }
}
