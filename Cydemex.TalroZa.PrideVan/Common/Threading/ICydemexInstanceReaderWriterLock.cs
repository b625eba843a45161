/*
 * Runs a delegate under a read, write or upgradeable read lock, with Func overloads returning its
 * result. EnterAssignInstanceIfNullLock takes instance by ref so it can store the created value in
 * the caller's variable.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Common.Threading
{
	/// <summary>
	/// Summary description for ICydemexInstanceReaderWriterLock.
	/// </summary>
	public interface ICydemexInstanceReaderWriterLock
	{
		void EnterReadLock(Action action);
		void EnterWriteLock(Action action);
		void EnterUpgradeableReadLock(Action action);

		T EnterReadLock<T>(Func<T> action);
		T EnterWriteLock<T>(Func<T> action);
		T EnterUpgradeableReadLock<T>(Func<T> action);

		void EnterAssignInstanceIfNullLock<T>(ref T instance, Func<T> assignInstanceFunc);
	}
}
