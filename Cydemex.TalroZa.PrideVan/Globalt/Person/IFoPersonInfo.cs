/*
 * COM-visible; gets, sets and deletes an employee payroll note by pid.
 */
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person
{
	[ComVisible(true)]
	public interface IFoPersonInfo
	{
		string GetEmployeePayrollNote(int pid);

		void SetEmployeePayrollNote(int pid, string note);

		void DeleteEmployeePayrollNote(int pid);

	}
}
