/*
 * Restarts the running Windows Forms application by reaching into non-public members of
 * System.Windows.Forms through reflection. Restart takes one of two paths. When the process is the
 * framework's ieexec.exe host, it exits and starts ieexec.exe again with the launch URL stored in
 * the AppDomain. Otherwise it reads a host type for the given application name, exits, and
 * relaunches through CorLaunchApplication. Each private helper finds one internal member by name
 * and invokes or instantiates it, so First throws InvalidOperationException when a name is not
 * found.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Diagnostics;
using System.Windows.Forms;
 
namespace Tidterminal
{
    // https://blog.devart.com/how-to-restart-a-desktop-application-on-update-in-net.html

    public static class CydemexApplicationDeployment
    {
        // http://msdn.microsoft.com/en-us/magazine/cc163764.aspx

        [SecurityPermission(SecurityAction.Demand, UnmanagedCode = true)]
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        public static void Restart(string applicationFullName)
        {
            // A null entry assembly means no managed executable started the process, so there is
            // nothing to relaunch.
            if (Assembly.GetEntryAssembly() == null)
                throw new NotSupportedException("RestartNotSupported");

            // This stays false unless the ieexec branch below matches, which makes the
            // CorLaunchApplication path the default.
            bool startedViaIeExec = false;
            var curProc = Process.GetCurrentProcess();
            if (string.Equals(curProc.MainModule.ModuleName, "ieexec.exe",
                              StringComparison.OrdinalIgnoreCase))
            {
                // We can't immediately call CorLaunchApplication, as we'll trigger an IEHost assert
                string ieExecDir = "";
                // The assert lets the core library's module path be read under restricted
                // permissions, and RevertAssert in finally keeps it from outliving this one
                // lookup.
                new FileIOPermission(PermissionState.Unrestricted).Assert();
                try { ieExecDir = Path.GetDirectoryName(typeof(object).Module.FullyQualifiedName); }
                finally { CodeAccessPermission.RevertAssert(); }

                // Comparing full paths rather than module names accepts only the ieexec.exe in the
                // core library's directory; for a directory X the expected path is X\ieexec.exe.
                if (string.Equals(ieExecDir + @"\ieexec.exe", curProc.MainModule.FileName, StringComparison.OrdinalIgnoreCase))
                {
                    startedViaIeExec = true;
                    // Exit happens before the new process starts, and if APP_LAUNCH_URL is absent
                    // or not a string, no new process is started at all.
                    ExitInternal();
                    var uri = AppDomain.CurrentDomain.GetData("APP_LAUNCH_URL") as string;
                    if (uri != null)
                        Process.Start(curProc.MainModule.FileName, uri);
                }
            }

            if (startedViaIeExec == false)
            {
                // The host type is read before exiting and then passed unchanged to the launcher.
                int hostType = (int)GetHostTypeFromMetaData(applicationFullName);
                ExitInternal();
                var pi = PROCESS_INFORMATION();
                CorLaunchApplication((uint)hostType, applicationFullName, pi);
            }
        }

        private static object GetHostTypeFromMetaData(string applicationFullName)
        {
            // ClickOnceUtility is found among Application's members as a nested type, and its
            // static GetHostTypeFromMetaData is invoked with a null target.
            return ((Type)typeof(Application).GetMembers(BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Static
                            | BindingFlags.Public)
                                  .First(m => m.Name == "ClickOnceUtility"))
                                  .GetMethods(BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Static
                            | BindingFlags.Public)
                                  .First(m => m.Name == "GetHostTypeFromMetaData")
                                  .Invoke(null, new object[] { applicationFullName });
        }

        /// <summary>
        /// Zero counts with null arrays fill the manifest-path and activation-data parameters, so
        /// only the host type, application name and process-information object carry data.
        /// </summary>
        private static object CorLaunchApplication(uint hostType, string applicationFullName, object processInformation)
        {
            return Assembly.GetAssembly(typeof(Application))
                            .GetTypes()
                                .First(ti => ti.Name == "UnsafeNativeMethods")
                                .GetMethods(BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Static
                            | BindingFlags.Public)
                                .First(m => m.Name == "CorLaunchApplication")
                                .Invoke(null, new object[] { hostType, applicationFullName, 0, null, 0, null, processInformation });
        }

        /// <summary>
        /// This creates the internal PROCESS_INFORMATION through its parameterless constructor; the
        /// Type cast throws InvalidCastException if a non-type member with that name is matched
        /// first.
        /// </summary>
        private static object PROCESS_INFORMATION()
        {
            return Activator.CreateInstance((Type)Assembly.GetAssembly(typeof(Application))
                            .GetTypes()
                                .First(ti => ti.Name == "UnsafeNativeMethods")
                                .GetMembers(BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Static
                            | BindingFlags.Public)
                                .First(m => m.Name == "PROCESS_INFORMATION"), new object[] { });
        }

        /// <summary>
        /// The internal exit routine is invoked statically with no arguments, and its return value
        /// goes back to callers that ignore it.
        /// </summary>
        private static object ExitInternal()
        {
            return typeof(Application).GetMethods(BindingFlags.NonPublic
                            | BindingFlags.Instance
                            | BindingFlags.Static
                            | BindingFlags.Public)
                                .First(m => m.Name == "ExitInternal").Invoke(null, new object[] { });
        }
    }
}
