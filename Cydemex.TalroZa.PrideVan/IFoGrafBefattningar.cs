/*
 * A COM-visible contract returning an IFoSokning for a string, three parameterless object members,
 * and two setters taking a string or an untyped object row.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;



    [ComVisible(true),Guid("AFAE4EB4-5DA3-4B3B-8F3A-89E87D306567")]
    public interface IFoGrafBefattningar
    {
        IFoSokning HamtaFoSokning(string Strang);

        object vmDataPS();

        object vmFonsterData();

        object vmData();

        void SattBefattning(string befattning);

        object SattPostbackRad(object RadData);



    }
}
