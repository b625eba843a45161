/*
 * Exposes to COM a set of getters that take no arguments, beside setPerson(ftgnr, pid) and
 * HamtaResterandeDagar, which takes its company and person numbers directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Utdata.Pluginkod
{
    #region COM-Interface
    /// <summary>
    /// COM clients find this interface by its fixed GUID, so changing the GUID breaks existing
    /// callers.
    /// </summary>
    [ComVisible(true)]
    [Guid("046F7E27-58C0-4C9F-A6EE-8C0DBB425358")]
    public interface IFoSemestersaldo
    {
        void setPerson(int ftgnr, int pid);
        void tomPerson();
        double HamtaBerakningskvot();
        double HamtaSemesterFortroendetid();
        double HamtaSemesterTidreg();
        double HamtaSemesterKalendariet();
        string Komp();
        string Kompejsem();
        double HamtaResterandeDagar(int ftgNr, int pId, int semText);
    }
    #endregion
}
