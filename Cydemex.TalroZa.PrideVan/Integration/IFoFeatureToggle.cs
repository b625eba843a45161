using Cydemex.TalroZa.Server.DbTables;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    /// <summary>
    /// Interface for handling Feature toggling.
    /// </summary>
    public interface IFoFeatureToggle
    {
        /// <summary>
        /// Checks if a feature is active or not.
        /// </summary>
        bool IsFeatureEnabled(EnumBA_FEATURES_TYPE featureId);
    }
}
