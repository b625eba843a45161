/*
 * A COM-visible contract with two parameterless members returning untyped object values, and Valj
 * taking an untyped object ID.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("6B38B088-696F-4495-80B1-EDDB75529511")]
    public interface IFoDokumentMedarbetarsamtal
    {

        object vmData();

        object vmFonsterData();

        void Valj(object ID);
    }

}
