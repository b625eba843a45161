/*
 * COM-visible contract for free fields addressed by EnumFriaFalt. It covers listing all, active or
 * inactive fields, activating and renaming them, and reading, setting or clearing one field's
 * value for an employee given by lopNrAnstalld.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person.FriaFallt
{
    [Guid("78B774B7-6D50-4B11-9034-F91BED20045D"), ComVisible(true)]
    public interface IFoFriaFalt
    {	
		DataTable HamtaAllaFriaFalt();
		DataTable HamtaAktivaFriaFalt();
		DataTable HamtaInaktivaFriaFalt();
		DataTable HamtaFrittFalt(EnumFriaFalt number);
		void AktiveraFrittFalt(EnumFriaFalt number);
		void InaktiveraFrittFalt(EnumFriaFalt number);
		void SattNamn(EnumFriaFalt number, string namn);
        EnumProgramBehorighet AccessLevel { get; }
        string HamtaAktuelltVardeForFalt(int lopNrAnstalld, EnumFriaFalt fieldNumber);
		void SattVardeForFalt(int lopNrAnstalld, EnumFriaFalt field, string varde);
		void RensaVardeForFalt(int lopNrAnstalld, EnumFriaFalt field);
		/// <summary>
		/// SkapaPostForAnstalld has a plain overload and a date-range overload, both returning an
		/// int.
		/// </summary>
		int SkapaPostForAnstalld(int lopNrAnstalld);
		int SkapaPostForAnstalld(int lopNrAnstalld, DateTime fromDate, DateTime toDate);
		DataTable HamtaVardenForAnvandare(int lopNrAnstalld);
		/// <summary>
		/// Takes a whole DataTable at once, while SkapaNyPost returns a DataRow for a
		/// caller-supplied table and employee.
		/// </summary>
		void SattVardenForAnvnadare(DataTable dataTable);
		DataRow SkapaNyPost(DataTable dataTable, int lopNrAnstalld);
		/// <summary>
		/// Returns the active fields as a string array rather than a DataTable.
		/// </summary>
		string[] HamtaAktivaFriaFaltToDelphi();
		void UppdateraFriaFalt(DataTable friaFaltNamn);
		int GetFreeFieldIcon(EnumFriaFalt field);
    }
}
