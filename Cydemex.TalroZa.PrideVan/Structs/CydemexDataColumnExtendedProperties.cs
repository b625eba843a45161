/*
 * Constant key names for extended properties on data columns, used for client-side sort definition
 * and direction; the class is abstract and never instantiated.
 */
namespace Cydemex.TalroZa.PrideVan.Structs
{
    public abstract class CydemexDataColumnExtendedProperties
    {
        // Client extended properties
        public const string SortDefinition = "SortDefinition";
        public const string SortDirection = "SortDirection";

        protected CydemexDataColumnExtendedProperties()
        {
        }
    }
}
