using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;

namespace Tidterminal
{
    /// <summary>
    /// Tidterminalens applikation: startar StartWindow, sätter svensk kultur och byter tema.
    /// </summary>
    public partial class App : Application
    {
        #region --- Privata fält ---
        /// <summary>
        /// Segment joined with the Temastatus member name to form the skin file path, e.g.
        /// "/Skins/Standad.xaml".
        /// </summary>
        private const string SKINMAPP = "/Skins/";
        private static Temastatus m_Skin = Temastatus.Standad;
        #endregion

        /// <summary>
        /// Svensk kultur för trådarna och för fönstrets texter, datum och kalendrar.
        /// </summary>
        public static void SetSwedishCulture()
        {
            // The current thread and the defaults for threads created later both get sv-SE, so new
            // threads format dates and numbers the same way.
            CultureInfo svenska = new CultureInfo("sv-SE");
            Thread.CurrentThread.CurrentCulture = svenska;
            Thread.CurrentThread.CurrentUICulture = svenska;
            CultureInfo.DefaultThreadCurrentCulture = svenska;
            CultureInfo.DefaultThreadCurrentUICulture = svenska;

            // Before the first window exists only the thread cultures are set. WPF bindings format
            // text by the element's Language, not by the thread culture.
            if (Current.MainWindow != null)
            {
                Current.MainWindow.Language = XmlLanguage.GetLanguage(svenska.IetfLanguageTag);
            }
        }

        /// <summary>
        /// Temat som visas.
        /// </summary>
        public static Temastatus GetSkin()
        {
            return m_Skin;
        }

        /// <summary>
        /// Byter till temat för angiven status (Skins/Standad.xaml eller Skins/TerminalServer.xaml).
        /// </summary>
        public static void SetSkin(Temastatus tema)
        {
            ResourceDictionary skin = new ResourceDictionary();
            // The file name is the enum member's name, so renaming a Temastatus member also
            // requires renaming its xaml file.
            skin.Source = new Uri(SKINMAPP + tema.ToString() + ".xaml", UriKind.Relative);
            // This removes every merged dictionary, not just the previous skin, so the skin must
            // be the only merged dictionary.
            Current.Resources.MergedDictionaries.Clear();
            Current.Resources.MergedDictionaries.Add(skin);
            // Stored last, so a skin that fails to load leaves the previous value.
            m_Skin = tema;
        }
    }
}
