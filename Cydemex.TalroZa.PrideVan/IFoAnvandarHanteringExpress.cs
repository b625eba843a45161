/*
 * Declares user-account operations that pass rows as DataTable objects and ids as ints, with
 * overloads that differ by whether a user id, signature or count is given.
 */
using System;
using System.Data;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Agdas behov för användarhantering (för CS)    
    public interface IFoAnvandarHanteringExpress
    {
        /// <summary>
        /// The three bool-returning overloads differ only in what comes before the old and new
        /// values: a numeric user id, nothing, or a string signature.
        /// </summary>
        bool BytLosenord( int anvID, string oldLosen, string newLosen );
        bool BytLosenord( string oldLosen, string newLosen );
        bool BytLosenord( string signature, string oldLosen, string newLosen );

        bool AnvandarnamnExists(string anvandarNamn);

        DataTable EmptyAnvandare();
        DataTable EmptyAnvandare(int antal);

        /// <summary>
        /// These three signatures match IFoAnvandarHantering exactly, so one class implementing
        /// both interfaces can satisfy both with a single set of public methods.
        /// </summary>
        void EvalueraAnvandarnamn(string anvandarnamn);
        string GeneratePassword();        
        string GenerateStrongPassword();

        int HamtaAnvandarID(int PID);

        void AvslutaAnvandarkonto(int anvID, DateTime sistaDatum);
        void KopplaAnvandarprofilAllaForetag(int LOP_NR_ANVGRP);
        void KopplaAnvandarprofilAllaForetag(int anvID, int LOP_NR_ANVGRP);

        void KopplaAnvandarprofilForetag(int LOP_NR_ANVGRP, int FTG_NR);
        void KopplaAnvandarprofilForetag(int anvID, int LOP_NR_ANVGRP, int FTG_NR);

        DataTable LaddaAnvandare(int lop_nr_anv);
        DataTable LaddaAnvandarprofiler(int foretag, int lop_nr_anv);
        DataTable LaddaAttestprofiler(int lop_nr_anv, string typ);
        /// <summary>
        /// Takes a DataTable and returns one; whether the result is the same instance depends on
        /// the implementation.
        /// </summary>
        DataTable SaveAnvandare(DataTable anvandareDataTable);
        int SkapaAnvandarprofilAllaForetag(int LOP_NR_PERSONPROFIL, int LOP_NR_PROGRAMPROFIL, Boolean EndastEntre, String anvandarProfilNamn);
        int SkapaAnvandarprofilForetag(int LOP_NR_PERSONPROFIL, int LOP_NR_PROGRAMPROFIL, int FTG_NR, Boolean EndastEntre, String anvandarProfilNamn);
        void SparaAnvandarprofiler(int foretag, int anvandarID, DataTable profiler);
        void SparaAttestprofiler(int anvandarID, string typ, DataTable attestprofiler);
    }
}
