/*
 * A COM-visible contract of string-based members on avtalKoder plus SetAktivtForetag(int). The
 * contract states no required call order among them.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("49313EC7-B90F-40d3-80B2-BD9939C5E4CE")]
    public interface IFoForetagKollektivavtal
    {
        string UpdateAvtal(string avtalKoder);

        string HamtaAvtal();

        void SetAktivtForetag(int FTG_NR);
        bool CheckIngetAvtal(string avtalKoder);
    }
}
