/*
 * A hub exposing five sub-components as properties, of which only FoPersonligaKompetenser is
 * settable.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using Cydemex.TalroZa.PrideVan.Enums;

    public interface IFoKompetensAnalysHuvud
    {

        IFoKompetensAnalysUrval FoKompetensAnalysUrval
        {
            get;
        }

        IFoSokning fsPersoner
        {
            get;
        }

        IFoKompetensAnalysResultat FoKompetensAnalysResultat
        {
            get;
        }

        IFoPersonligaKompetenser FoPersonligaKompetenser
        {
            get;
            set;
        }

        IFoBokaUtbildning FoBokaUtbildning
        {
            get;
        }

        /// <summary>
        /// Returns void here, unlike IFoForskott and IFoFortroendetidHuvud, where AktivPersonVald
        /// returns bool.
        /// </summary>
        void AktivPersonVald();
    }
}
