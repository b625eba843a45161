/*
 * Declares a COM-visible, Guid-identified contract that takes selected attestkoder as an untyped
 * object and returns vmFonsterData as object.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("4F8A26FA-206D-46aa-ACB2-4E01701FA698")]
    public interface IFoAttesteraValjAttestKoder
    {
        void SattValdaAttestkoder(object IDArray);

        object vmFonsterData();
    }
}
