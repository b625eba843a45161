/*
 * Employment maintenance contract covering permission levels, employment periods, working hours
 * and rules, schedules, organisation and free fields, payroll groups, Fora data and
 * end-of-employment types. Most update, end and add methods return a string, and the reads return
 * a DataSet or DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.Standard.PrideVan.TalroZaWebAPI.Dto;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person
{
    public interface IFoPersonAnstallning
    {
        /// <summary>
        /// Access levels as EnumProgramBehorighet values, for approval, department, service place
        /// and work lead.
        /// </summary>
        EnumProgramBehorighet AccessApproveTime { get; }
        EnumProgramBehorighet AccessApproveTravel { get; }
        EnumProgramBehorighet AccessDepartment { get; }
        EnumProgramBehorighet AccessServicePlace { get; }
        EnumProgramBehorighet AccessWorklead { get; }

        EnumProgramBehorighet BehorighetAnst { get; }
        EnumProgramBehorighet BehorighetArbetstid { get; }
        EnumProgramBehorighet BehorighetArbkod { get; }
        EnumProgramBehorighet BehorighetSchema { get; }

        /// <summary>
        /// Detail permissions as EnumProgramBehorighet values; Skrivbehorighet below is a plain
        /// bool instead.
        /// </summary>
        EnumProgramBehorighet DetaljbehorighetAnstallningAvgang { get; }
        EnumProgramBehorighet DetaljbehorighetNyAnstallning { get; }
        EnumProgramBehorighet DetaljbehorighetNyAnstallningForm { get; }
        EnumProgramBehorighet DetaljbehorighetPayrollerGroup { get; }
        EnumProgramBehorighet DetaljbehorighetTaBortAnstallning { get; }
        EnumProgramBehorighet DetailPermissionFora { get; }
        EnumProgramBehorighet AccessLevelEoETypes { get; }

        bool Skrivbehorighet { get; }

        int CheckHistory(string pd);
        int GetPIDforActiveCompany(int employmentNumber);

        /// <summary>
        /// Takes both the current and the ursprungligt start and end dates. uppdateraSchema is
        /// optional and defaults to true when omitted.
        /// </summary>
        int HamtaBranschvanaInitieraNyPeriod(bool nyPeriod, bool aktiveraAnv, System.DateTime tilltrade, System.DateTime ursprungligtTilltrade, System.DateTime avgangsdatum, System.DateTime ursprungligtAvgangsdatum, bool uppdateraSchema = true);
        string AddPayrollerGroup(DataTable payrollGroups, DateTime anstallningsdatum);
        /// <summary>
        /// Returns a string, like the other Avsluta, Uppdatera and Add methods here, while
        /// AvslutaSchema returns nothing.
        /// </summary>
        string AvslutaUppgifter(System.DateTime slutdatum, System.DateTime ursprungligtSlutdatum, System.DateTime tilltrade);
        string AvslutaUppgifterBaraSchema(DateTime fromDatum, DateTime tomDatum);
        /// <summary>
        /// Takes the DataSet together with the previous employment date.
        /// </summary>
        string UppdateraAnstallningsperiodData(System.Data.DataSet ds, System.DateTime oldAnstallningsdatum);
        /// <summary>
        /// This method and the next both take a skapaNyHistorikPost flag beside the DataSet.
        /// </summary>
        string UppdateraArbetstidData(System.Data.DataSet ds, bool skapaNyHistorikPost);
        string UppdateraArbetstidsRegelData(System.Data.DataSet ds, bool skapaNyHistorikPost);
        string UppdateraSchemaData(System.Data.DataSet ds);
        string AddForaData(DataTable dt, DateTime employmentDate);
        void AvslutaSchema(System.DateTime fromDatum, System.DateTime tomDatum);

        bool UppdateraArbetstidRegel();

        /// <summary>
        /// These reads return a DataSet; HamtaSpecificData takes one table name and a hamtaAlla
        /// flag.
        /// </summary>
        System.Data.DataSet HamtaAnstallningsperiodData(System.DateTime anstallningsdatum);
        System.Data.DataSet HamtaData();
        System.Data.DataSet HamtaSpecificData(string tableName, bool hamtaAlla);
        /// <summary>
        /// These four take a DataTable and return a DataSet, unlike the void free field and
        /// organisation methods below.
        /// </summary>
        System.Data.DataSet TaBortAnstallning(System.Data.DataTable dtChanges);
        System.Data.DataSet TaBortHistorikpostArbetstid(System.Data.DataTable dtChanges);
        System.Data.DataSet TaBortHistorikpostArbetstidsRegel(System.Data.DataTable dtChanges);
        System.Data.DataSet TaBortSchema(System.Data.DataTable dt);
        /// <summary>
        /// Free field and organisation rows are deleted and edited by lopNr and created from a
        /// DataTable, with no return value.
        /// </summary>
        void DeleteFreeField(int lopNr);
        void DeleteOrganisation(int lopNr);
        void EditFreeField(DataTable dt, int lopNr);
        void EditOrganisation(DataTable dt, int lopNr);
        /// <summary>
        /// Both take a table name with pId and companyId; GetOrganisation adds hamtaAlla and
        /// history flags.
        /// </summary>
        DataTable GetLatestPost(string tableName, int pId, int companyId);
        DataTable GetOrganisation(string tableName, bool hamtaAlla, bool history, int pId, int companyId);
        DataTable GetPayrollerInfo();
        DataTable HamtaTvingandeFalt();
        DataTable GetForaInfo();
        void NewFreeField(System.Data.DataTable dt);
        void NewOrganisation(System.Data.DataTable dt);
        bool PayrollerGroupExists(string payrollerGroup);
        System.DateTime HamtaSenasteAnstallningsdatum();
        /// <summary>
        /// End-of-employment types are passed as EndOfEmploymentTypeDto lists; edit returns a list
        /// and delete returns an int.
        /// </summary>
        List<EndOfEmploymentTypeDto> GetEndOfEmploymentTypes();
        List<EndOfEmploymentTypeDto> EditEndOfEmploymentTypes(List<EndOfEmploymentTypeDto> endOfEmploymentTypes);
        int DeleteEndOfEmploymentTypes(int id);
        /// <summary>
        /// A company-level bool setting, written by Update with a mandatory flag and read by Get.
        /// </summary>
        bool UpdateCompanySettingsForEndOfEmployment(bool mandatory);
        bool GetCompanySettingsForEndOfEmployment();
    }
}
