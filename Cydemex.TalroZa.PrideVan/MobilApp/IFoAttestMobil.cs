/*
 * Mobile approval facade built on ICydemexMobilApiFoBase. Callers set the current approval type,
 * then list persons and approve, unapprove or finish them by pid. Other members read counts per
 * approval level, a badge count, periods, payment groups, display settings and per-person lists of
 * string balances.
 */
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.MobilApp.Shared;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp
{
    public interface IFoAttestMobil : ICydemexMobilApiFoBase
    {

        Dictionary<EnumTidAttestTyp, int> GetNumberOfPersonsInApprovalLevels();
        int GetNumberOfPersonsForBadge();

        /// <summary>
        /// ApprovalPersons takes no type argument, so the type set here is the only approval type
        /// this interface lets a caller pass to it.
        /// </summary>
        void SetCurrentApprovalType(EnumTidAttestTyp AttestTyp);
        List<IApprovalPerson> ApprovalPersons();

        void UnApprovePerson(int pid);
        void ApprovePerson(int pid);
        void FinishPerson(int pid);

        Dictionary<string,string> Periods();
        Dictionary<int, string> GetPaygroups();
        Dictionary<string,string> GetApprovalDisplaySettings();

        /// <summary>
        /// Blocks until the current task completes; this interface gives no timeout.
        /// </summary>
        void WaitForCurrentTaskCompletion();
        bool getProjektNiva();
        void ApprovePersonProject(int pid);

        List<IApprovalPersonSaldo> personSaldo(int pid);
        List<IApprovalPersonSaldo> personSemester(int pid);
        List<IApprovalPersonSaldo> personKomp(int pid);
    }
}
