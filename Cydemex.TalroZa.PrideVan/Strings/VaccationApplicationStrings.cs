/*
 * Swedish status labels for vacation applications, held as const fields. Their values are inlined
 * into code that uses them, so changing one requires recompiling callers. The class is abstract
 * with a protected constructor and serves only as a holder.
 */
namespace Cydemex.TalroZa.PrideVan.Strings
{
    public abstract class VaccationApplicationStrings
    {
        public const string Unprocessed = "Obehandlad";
        public const string Await = "Avvakta";
        public const string Approved = "Beviljad";
        public const string NotApproved = "Ej beviljad";
        public const string Removed = "Borttagen";
        public const string Expired = "Förfallen";

        protected VaccationApplicationStrings()
        {
        }
    }
}
