/*
 * A COM-visible contract with ClearSchema and two parameterless members returning untyped object
 * values.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("11969029-B585-4C8E-92DB-CE29B764F5BC")]
    public interface IFoKalVisaPersonligtSchema
    {
        void ClearSchema();

        object vmSchema();


        // Semester- och Kompledigheter
        object vmSemesterKomp();

    }
}
