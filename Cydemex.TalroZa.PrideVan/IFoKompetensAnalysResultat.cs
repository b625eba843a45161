/*
 * A contract offering AktivPersonVald, an IFoObjektLankEntre lookup by int ID, column sorting and
 * an enum query.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using Cydemex.TalroZa.PrideVan.Enums;

    public interface IFoKompetensAnalysResultat
    {
        void AktivPersonVald();

        IFoObjektLankEntre HamtaDokumentlank(int ID);

        object SattSortering(int ColumnIndex);
        /// <summary>
        /// Anpassar för web kompetenswizard - "initierad av"
        /// </summary>
        Cydemex.TalroZa.PrideVan.Enums.EnumKompetenswizardInitieradAv HamtaInitieradAv();

        /// <summary>
        /// Despite the vm prefix, vmBokaUtbildning returns void and takes an int Index.
        /// </summary>
        void vmBokaUtbildning(int Index);

        object vmData();

        object vmFonsterData();

    }
}
