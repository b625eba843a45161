/*
 * Declares a settable record of int and string fields with a decimal Varde, read-only UniqueID and
 * Namn, and a DeleteEntity operation.
 */
namespace Cydemex.TalroZa.PrideVan.Projekt
{
    public interface IProjektPersVariabel
    {
        void DeleteEntity();

        string UniqueID { get; }

        int LopNrProjektPersVariabel { get; set; }

        int LopNrKontbgr { get; set; }

        int FtgNr { get; set; }

        string Namn { get; }

        int LopNrUtbgrp { get; set; }

        string BefKod { get; set; }

        string VariabelTxt { get; set; }

        decimal Varde { get; set; }
    }
}
