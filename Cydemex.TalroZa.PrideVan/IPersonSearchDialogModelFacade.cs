/*
 * Extends ISearchDialogModelFacade with two read-only ints, a factory that builds an
 * ISearchDialogModel from a facade, three DataTable lookups, and a SattResultat that takes string
 * values and returns a bool.
 */
#region

using System.Data;
using Cydemex.TalroZa.PrideVan.Application.Login;
using Cydemex.TalroZa.PrideVan.Common.Pageing.UI;

#endregion

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Definierar gränsnittet för: Tf_so_pers_sok_dialog_anvandarprofil
    /// </summary>
    public interface IPersonSearchDialogModelFacade : ISearchDialogModelFacade
    {
        #region Properties

        int AktuellAnvandarprofilPersonAntal { get; }

        int AktuellPersonSokningsTyp { get; }

        #endregion

        #region Factory method

        ISearchDialogModel CreatePersonSearchDialogModel(ISearchDialogModelFacade facade);

        DataTable HamtaAnvandarProfiler();

        DataTable HamtaAnvandarProfilerMedPersoner();

        DataTable HamtaAnvandarProfilerMedLopNummer();

        bool SattResultat(string[] values);

        #endregion
    }
}
