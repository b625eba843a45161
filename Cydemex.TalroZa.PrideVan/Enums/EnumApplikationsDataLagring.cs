using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    /// <summary>
    /// Implicit values 0 to 2; eadlLocalMachine is 0, so it is the default.
    /// </summary>
    [ComVisible(true)]
    public enum EnumApplikationsDataLagring
    {
        /// <summary>
        /// Som default, lagra i Computerns HKEY_LOCAL_MACHINE.
        /// </summary>
        eadlLocalMachine,

        /// <summary>
        /// Lagra i HKUser/current, User.
        /// </summary>
        eadlCurrentUser,

        /// <summary>
        /// Lagra i AppData katalogen.
        /// </summary>
        eadlFile,
    }
}
