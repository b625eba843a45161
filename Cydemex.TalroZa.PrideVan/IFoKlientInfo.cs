/*
 * A COM-visible contract that takes client details as plain parameters and returns reference data
 * as a DataSet or as untyped objects.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using System.Data;
    using System;
    using System.Runtime.InteropServices;




    [ComVisible(true), Guid("E138A57E-3D40-4189-B186-6354B915B96E")]
    public interface IFoKlientInfo
    {

        /// <summary>
        /// Nine positional parameters. OS_Build, OS_SP, FysisktMinne and CPU_Antal are all int, so
        /// swapping two of them compiles.
        /// </summary>
        bool AddKlientInfo(string Datornamn, string OS, int OS_Build, int OS_SP, int FysisktMinne, string CPU_Identifierare, int CPU_Antal, string Resolution, string FrameWorkVersion);

        bool AddWebKlientInfo(string Browser, string Resolution);

        DataSet GetGrunddata();

        object GetAvtalAsVariantArray();

        object GetForbundAsVariantArray();

        /// <summary>
        /// Overload of the parameterless GetAvtalAsVariantArray that adds an int argument.
        /// </summary>
        object GetAvtalAsVariantArray(int LOP_NR_KOLLEKTIVFORBUND);


    }
}
