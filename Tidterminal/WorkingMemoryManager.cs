using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Tidterminal
{
    /// <summary>
    /// Lämnar tillbaka processens arbetsminne till Windows efter uppstarten.
    /// </summary>
    public static class WorkingMemoryManager
    {
        [DllImport("psapi.dll")]
        private static extern bool EmptyWorkingSet(IntPtr hProcess);

        public static void EmptyWorkingSet(Process process)
        {
            // Pages are only removed from the working set. Windows brings them back on the next
            // access.
            EmptyWorkingSet(process.Handle);
        }
    }
}
