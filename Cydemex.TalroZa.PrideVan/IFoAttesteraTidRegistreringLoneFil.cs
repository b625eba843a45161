/*
 * Declares a COM-visible contract, fixed by its Guid, around a lönefil: HamtaLonefil returns its
 * content as a String for a date range, a person selection passed as object, a LonePeriodTom date
 * and an int Urval. The other members set the person selection and active interval, or fetch
 * persons as untyped object.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan
{
    [ComVisible(true)]
    [Guid("008FA7D9-2360-49f8-82CD-15EADF518E2B")]
    public interface IFoAttesteraTidRegistreringLoneFil
    {
        /// <returns>Sträng med innehåll till lönefil</returns>
        String HamtaLonefil(DateTime Frandatum, DateTime Tilldatum, object Personer, DateTime LonePeriodTom , int Urval);
        object HamtaPersoner(String Fom, String Tom, System.DateTime Frandatum, System.DateTime Tilldatum, String Attestkod, String Avdelningar, string Arbetsledare);
        void SattPersonUrval(EnumPersonUrval personVal);
        void SetAktivStmplIntervall(System.DateTime Frandatum, System.DateTime Tilldatum);
        
        object VMPersonerAttest(int lop_nr_utbgrp, String periodID, string attestkoder, EnumTidAttestTyp attestNiva, System.DateTime frandatum, System.DateTime tilldatum, System.DateTime lonePeriodTom);
    }
}
