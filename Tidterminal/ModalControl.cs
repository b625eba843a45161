using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Tidterminal.Common.Interfaces;

namespace Tidterminal
{
    /// <summary>
    /// Visar en panel överst i en grid tills panelen stängs. Det som låg under döljs under tiden, och med
    /// disableControls även de angivna elementen (knappsatsen) tills ingen sådan panel längre visas.
    /// </summary>
    public class ModalControl
    {
        #region --- Privata fält ---
        /// <summary>
        /// Antal visade paneler som döljer respektive element.
        /// </summary>
        private static Dictionary<UIElement, int> m_Doljningar = new Dictionary<UIElement, int>();

        private Grid m_Host;
        private IClosable m_Modal;
        private Action<IClosable> m_Callback;
        private List<UIElement> m_Hide = new List<UIElement>();
        private Dictionary<UIElement, Visibility> m_Underliggande = new Dictionary<UIElement, Visibility>();
        private bool m_Avslutad;
        #endregion

        public ModalControl(Grid host, IClosable modal, bool disableControls, List<UIElement> hide)
        {
            m_Host = host;
            m_Modal = modal;

            // Snapshot is taken at construction. Children added before Show are neither hidden nor
            // restored.
            foreach (UIElement element in host.Children)
            {
                m_Underliggande[element] = element.Visibility;
            }

            if (disableControls)
            {
                // hide is ignored unless disableControls is true.
                m_Hide.AddRange(hide);
            }
        }

        /// <summary>
        /// Visar panelen; callback anropas när den har stängts.
        /// </summary>
        public void Show(Action<IClosable> callback)
        {
            m_Callback = callback;
            foreach (UIElement element in m_Underliggande.Keys)
            {
                element.Visibility = Visibility.Hidden;
            }

            foreach (UIElement element in m_Hide)
            {
                int antal;
                // TryGetValue leaves antal at 0 for a new element, so the first hide stores 1.
                m_Doljningar.TryGetValue(element, out antal);
                m_Doljningar[element] = antal + 1;
                element.Visibility = Visibility.Hidden;
            }

            m_Modal.OnClose += Modal_OnClose;
            // Panelen kan också tas bort utan att stängas (t.ex. när huvudsidan laddas om)
            ((FrameworkElement)m_Modal).Unloaded += Modal_Unloaded;
            // The panel is added after the hiding loops, so it is not in m_Underliggande and stays
            // visible.
            m_Host.Children.Add((UIElement)m_Modal);
        }

        private void Modal_OnClose(object sender, RoutedEventArgs e)
        {
            m_Modal.OnClose -= Modal_OnClose;
            m_Host.Children.Remove((UIElement)m_Modal);

            foreach (KeyValuePair<UIElement, Visibility> underliggande in m_Underliggande)
            {
                underliggande.Key.Visibility = underliggande.Value;
            }
            // Avsluta can be reached from both OnClose and Unloaded. m_Avslutad makes the counters
            // drop only once.
            Avsluta();

            // The callback runs after the underlying elements are restored.
            if (m_Callback != null)
            {
                m_Callback(m_Modal);
            }
        }

        private void Modal_Unloaded(object sender, RoutedEventArgs e)
        {
            Avsluta();
        }

        private void Avsluta()
        {
            if (m_Avslutad)
            {
                return;
            }
            m_Avslutad = true;
            ((FrameworkElement)m_Modal).Unloaded -= Modal_Unloaded;

            foreach (UIElement element in m_Hide)
            {
                // The counter is static and shared by every instance, so an element is shown again
                // only when no panel still hides it. For example, with two nested panels, closing
                // the first leaves the count at 1.
                if (--m_Doljningar[element] == 0)
                {
                    element.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
