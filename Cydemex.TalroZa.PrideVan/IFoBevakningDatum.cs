using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;


namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// This interface is COM-visible under a fixed GUID, so keep its member order and signatures
    /// stable.
    /// </summary>
    [ComVisible(true)]
    [Guid("C7D69062-5602-44AC-AB1D-C7C5DC371036")]
    public interface IFoBevakningDatum
    {

        ICydemexStateLegacy CydemexState { get; }

        bool FranMedarbetarSamtal 
        {
            get;
        }
        string TagIntervallTypIndexName { get; }

        Object Avbryt();

        /// <summary>
        /// Hämtar ett objekt med all aktuell information i Bevakningen (fält med index och val)
        /// </summary>
        IBoBevakning HamtaAktuellBevakning(int ID);

        IFoSokning HamtaFoSokning(String TagNamn);

        /// <summary>
        /// Each acknowledgement object is fetched per ID, separately for owner and recipient.
        /// </summary>
        IFoBevakningKvittensAgare HamtaKvittensAgare(int ID);

        IFoBevakningKvittensMottagare HamtaKvittensMottagare(int ID);

        Object Redigera(int ID);

        /// <summary>
        /// Återställer tidigare hämtade rubriker i SokGFA i webben
        /// </summary>
        void RensaRubriker();

        /// <summary>
        /// The period bounds are passed as strings. Their format is decided by the implementation.
        /// </summary>
        Object SattPeriod(String Frandatum, String Tilldatum);

        Object SattPostbackRad(object RadData);

        Object SattSortering(int ColumnIndex);

        Object Spara(Object RadData);

        Object TaBort(object ID);

        Object vmData();

        Object vmFonsterData();

        Object vmImatningsRad();


    }
}
