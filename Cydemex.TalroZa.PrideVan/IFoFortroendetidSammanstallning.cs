/*
 * A COM-visible contract whose object-returning members each have a Web variant that adds an
 * EnumTidAttestTyp approvalType. It also exposes a get-only IFoFortroendetidFellista and a
 * parameterless Tid2 returning int.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Runtime.InteropServices;
    using Cydemex.TalroZa.PrideVan.Enums;

    [ComVisible(true), System.Runtime.InteropServices.GuidAttribute("2C40BCA7-43FA-4458-9E71-2CC38CAC28DE")]
    public interface IFoFortroendetidSammanstallning
    {

        IFoFortroendetidFellista FoTidregistreringFellista
        {
            get;
        }

        object vmSammanstallning();

        /// <summary>
        /// fromdatum and tomdatum are strings, not DateTime values.
        /// </summary>
        object vmSammanstallningForAktivPerson(string fromdatum, string tomdatum);

        object vmSammanstallningWeb(EnumTidAttestTyp approvalType);

        object vmSammanstallningForAktivPersonWeb(string fromdatum, string tomdatum, EnumTidAttestTyp approvalType);

        int Tid2();
    }
}
