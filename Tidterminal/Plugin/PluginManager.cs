/*
 * Loads plugins from one assembly at a fixed path relative to the running program and connects
 * each of them to the start window. An assembly is loaded only if it exists, has a verified
 * strong-name signature, and carries the same public key as the running assembly. Every type in it
 * that implements IPlugin is created and connected, and only the plugins that connect without an
 * error are kept.
 */
using System;
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows;

namespace Tidterminal.Plugin
{
    class PluginManager
    {
        List<IPlugin> m_Plugins = new List<IPlugin>();
        
        public PluginManager()
        {
        }

        /// <summary>
        /// Any exception during loading is swallowed, so the start window opens with no plugins
        /// instead of failing.
        /// </summary>
        public void Initiera(StartWindow startWindow)
        {
            try
            {
                LaddaPrestandaPlugin(startWindow);
            }
            catch
            {
            }
        }

        private string GetCurrentDirectory()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void LaddaPrestandaPlugin(StartWindow startWindow)
        {
            string filename = "Cydemex.TalroZa.Tidterminal.Prestandatest.dll";
            // Goes three directory levels up from the running assembly's folder and then into the
            // plugin project's Release output folder.
            filename = Path.Combine(Path.GetFullPath(Path.Combine(GetCurrentDirectory(), @"..\..\..\Cydemex.TalroZa.Tidterminal.Prestandatest\bin\Release")), filename);

            if (!File.Exists(filename))
                return;

            bool verifierad = false;
            // With forced verification, both the call's result and the verified flag must be true
            // before the file is loaded.
            if (!StrongNameSignatureVerificationEx(filename, true, ref verifierad) || !verifierad)
                return;

            Assembly pluginAssembly = Assembly.UnsafeLoadFrom(filename);
            // A validly signed assembly with a different key is rejected, so only assemblies
            // signed with this program's own key get in.
            if (!AreEqual(Assembly.GetExecutingAssembly().GetName().GetPublicKey(), pluginAssembly.GetName().GetPublicKey()))
                return;

            // Only types that list IPlugin among their interfaces are picked.
            var pluginTypes = pluginAssembly.GetTypes().Where(suspect => suspect.GetInterfaces().Contains(typeof(IPlugin)));

            foreach (Type type in pluginTypes)
            {
                IPlugin plugin = pluginAssembly.CreateInstance(type.FullName) as IPlugin;

                // A plugin whose Connect throws has its message shown and is not added, and the
                // loop goes on with the next type.
                try
                {
                    plugin.Connect(startWindow);
                    m_Plugins.Add(plugin);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Kontrollerar filens starka namn: signaturen verifieras mot den publika nyckel som filen bär.
        /// </summary>
        [DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool StrongNameSignatureVerificationEx(string wszFilePath, [MarshalAs(UnmanagedType.U1)] bool fForceVerification, [MarshalAs(UnmanagedType.U1)] ref bool pfWasVerified);

        /// <summary>
        /// Compares byte by byte: two nulls count as equal, one null or a length mismatch counts as
        /// different.
        /// </summary>
        private bool AreEqual(byte[] arr1, byte[] arr2)
        {
            if (arr1 == null && arr2 == null)
                return true;

            if (arr1 == null || arr2 == null)
                return false;

            if (arr1.Length != arr2.Length)
                return false;

            for (int i = 0; i < arr1.Length; i++)
            {
                if (arr1[i] != arr2[i])
                    return false;
            }
            return true;
        }
    }
}
