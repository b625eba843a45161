/*
 * Contract for a payment-group business object. Name, registration number and intensity can be
 * set. The Id, owning company, pay periods and project accounting flag can only be read. Periods
 * between two dates come back as a DataTable, and the entity can be deleted.
 */
using Cydemex.TalroZa.PrideVan;
using System;
using System.Data;

namespace Cydemex.TalroZa.PrideVan.Globalt.Utbetalningsgrupp
{
    public interface IBoUtbetalningsgrupp
    {
        //
        // Properties
        //
        ICydemexStateLegacy         CydemexState                  { get; }  // Read-only
        IBoForetag              Foretag                    { get; }  // Read-only
        int                     Id                         { get; }  // Read-only
        ILoneperiodCollection   LoneperioderLon            { get; }  // Read-only
        string                  Utbetalningsgrupp          { get; set; }
        int                     RegNrUtbgrp                { get; set; }
        int                     Utbetalningsintensitet     { get; set; }
        bool                    Projektredovisning         { get; } // Read-only
	
        // Methods
	
        DataTable               HamtaAktuellaPerioder( DateTime DatumFrom, DateTime DatumTom );
        void                    DeleteEntity( );
        /// <summary>
        /// Every object already has a public ToString from System.Object, so any implementing class
        /// meets this member even without its own override.
        /// </summary>
        string				    ToString( );
                
    }
}
