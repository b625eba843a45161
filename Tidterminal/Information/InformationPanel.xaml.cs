/*
 * A user control that shows one employee's balances, the last fourteen days of punches, and
 * messages from the last twelve months, all in one paged list. It fetches every piece of data by
 * raising the events below, so the host must subscribe to them. Init must run first: a balance
 * object selects online mode and shows the balance and message buttons, while null selects offline
 * mode with punches only. Balances and punches become text rows in m_Rader, which VisaSida pages
 * through. Messages are fetched one page at a time, and m_VisarMeddelanden tells the pager which
 * of the two paths to take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Tidterminal.Common;
using Tidterminal.Common.Interfaces;
using Tidterminal.Controls;
using Tidterminal.Resurser;

namespace Tidterminal.Information
{
    /// <summary>
    /// Visar den anställdes saldon, tidigare registreringar och meddelanden. Uppgifterna hämtas genom händelserna.
    /// </summary>
    public partial class InformationPanel : UserControl, IUIClosable
    {
        #region --- Delegater och händelser ---

        /// <summary>
        /// A handler returns the punches between the two dates. VisaStamplingar reads Stamplingar
        /// whenever Status is OK, so the collection must then be non-null.
        /// </summary>
        public delegate ITidigareStamplingarResultat HamtaTidigareStamplingarDelegate(string anstallningsstrang, DateTime franDatum, DateTime tillDatum);
        public event HamtaTidigareStamplingarDelegate HamtaTidigareStamplingar;

        /// <summary>
        /// pageNumber is zero-based: VisaMeddelanden passes the pager's one-based page minus one.
        /// </summary>
        public delegate IMeddelandeResultat HamtaMeddelandeResultatDelegate(string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber);
        public event HamtaMeddelandeResultatDelegate HamtaMeddelandeResultat;

        /// <summary>
        /// Called without a null check on every online load, so online mode needs a handler. A true
        /// result gives the button the text "Nya meddelanden".
        /// </summary>
        public delegate bool KontrolleraNyaMeddelandenDelegate(string anstallningsstrang, DateTime franDatum);
        public event KontrolleraNyaMeddelandenDelegate KontrolleraNyaMeddelanden;

        public delegate void RaderaMeddelandDelegate(string anstallningsstrang, string uniqueID);
        public event RaderaMeddelandDelegate RaderaMeddeland;

        /// <summary>
        /// Called without a null check on every message redraw. A result of 0 shows "Inga
        /// meddelanden." and skips fetching messages.
        /// </summary>
        public delegate int HamtaAntalMeddelandesidorDelegate(string anstallningsstrang, DateTime franDatum, int sidStorlek);
        public event HamtaAntalMeddelandesidorDelegate HamtaAntalMeddelandesidor;

        /// <summary>
        /// Raised by mark-as-read with the range from the twelve-month start to the current time
        /// and a status of true.
        /// </summary>
        public delegate void UppdateraMeddelandeStatusDelegate(string anstallningsstrang, DateTime franDatum, DateTime tillDatum, bool status);
        public event UppdateraMeddelandeStatusDelegate UppdateraMeddelandeStatus;

        /// <summary>
        /// Raised from Unloaded, so it also fires when the panel is removed without being closed.
        /// </summary>
        public delegate void ChildUnloadedDelegate();
        public event ChildUnloadedDelegate ChildUnloaded;

        /// <summary>
        /// Bubbles, so a handler on any ancestor element receives the close.
        /// </summary>
        public static readonly RoutedEvent OnCloseEvent = EventManager.RegisterRoutedEvent("OnClose", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(InformationPanel));

        public event RoutedEventHandler OnClose
        {
            add { AddHandler(OnCloseEvent, value); }
            remove { RemoveHandler(OnCloseEvent, value); }
        }

        #endregion

        #region --- Privata fält ---

        /// <summary>
        /// Rows per page in the text lists: 23 rows give Math.Ceiling(2.3) = 3 pages.
        /// </summary>
        private const int RADER_PER_SIDA = 10;
        private const int MEDDELANDEN_PER_SIDA = 5;
        /// <summary>
        /// The punch window starts at midnight fourteen days before today and ends at the current
        /// time.
        /// </summary>
        private const int DAGAR_TIDIGARE_STAMPLINGAR = 14;
        private const int MANADER_MEDDELANDEN = 12;

        /// <summary>
        /// Set only by Init and passed unchanged to every event.
        /// </summary>
        private string m_Anstallningsstrang;
        private ISaldoinformationresultat m_Saldoinformation;
        /// <summary>
        /// Computed once per online load and shared by the message count, fetch and mark-read
        /// calls.
        /// </summary>
        private DateTime m_MeddelandenFranDatum;
        /// <summary>
        /// Holds the rows of the current balance or punch list, which VisaSida slices into pages.
        /// </summary>
        private List<string> m_Rader = new List<string>();
        /// <summary>
        /// Tells pager clicks whether to refetch messages or page through m_Rader.
        /// </summary>
        private bool m_VisarMeddelanden;

        #endregion

        public InformationPanel()
        {
            InitializeComponent();

            // NaN width and height let the control size to its container at run time, while the
            // designer keeps the size from XAML.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Width = Double.NaN;
                Height = Double.NaN;
            }
        }

        public bool? DialogResult { get; private set; }

        #region --- Publika metoder ---

        /// <summary>
        /// Offlineläge: endast tidigare registreringar visas.
        /// </summary>
        public void Init(string anstallningsstrang)
        {
            // A null balance selects offline mode: the online buttons are hidden and loading shows
            // punches.
            Init(anstallningsstrang, null);
        }

        public void Init(string anstallningsstrang, ISaldoinformationresultat saldoinformation)
        {
            m_Anstallningsstrang = anstallningsstrang;
            m_Saldoinformation = saldoinformation;
            // Resetting the result lets a reused instance start without the previous outcome.
            DialogResult = null;

            Visibility onlineknappar = saldoinformation != null ? Visibility.Visible : Visibility.Collapsed;
            bn_Saldo.Visibility = onlineknappar;
            bn_Meddelanden.Visibility = onlineknappar;
        }

        public void Close()
        {
            RaiseEvent(new RoutedEventArgs(OnCloseEvent));
        }

        #endregion

        #region --- Händelsehanterare ---

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (m_Saldoinformation != null)
            {
                m_MeddelandenFranDatum = AdjustedTime.Now.Date.AddMonths(-MANADER_MEDDELANDEN);
                // Online mode only. The twelve months are counted back from midnight today.
                bn_Meddelanden.Text = KontrolleraNyaMeddelanden(m_Anstallningsstrang, m_MeddelandenFranDatum) ? "Nya meddelanden" : "Meddelanden";
                VisaSaldo();
            }
            else
            {
                VisaStamplingar();
            }
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            ChildUnloaded?.Invoke();
        }

        private void bnSaldo_Click(ResizableButton sender)
        {
            VisaSaldo();
        }

        private void bnStamplingar_Click(ResizableButton sender)
        {
            VisaStamplingar();
        }

        private void bnMeddelanden_Click(ResizableButton sender)
        {
            // Opening the messages drops the "new" marker from the button text.
            bn_Meddelanden.Text = "Meddelanden";
            VisaMeddelanden(1);
        }

        private void bnMarkeraLasta_Click(ResizableButton sender)
        {
            // Marks everything from the start date up to now as read, then redraws the same page,
            // where the "Ny: " prefixes are gone.
            UppdateraMeddelandeStatus?.Invoke(m_Anstallningsstrang, m_MeddelandenFranDatum, AdjustedTime.Now, true);
            VisaMeddelanden(pager_Information.CurrentPage);
        }

        private void bnStang_Click(ResizableButton sender)
        {
            DialogResult = true;
            Close();
        }

        private void Radera_Click(SimpleButton sender)
        {
            // Tag holds the UniqueID that VisaMeddelanden put on this row's button.
            RaderaMeddeland?.Invoke(m_Anstallningsstrang, (string)sender.Tag);
            VisaMeddelanden(pager_Information.CurrentPage);
        }

        private void pagerInformation_OnPagerClicked(object sender, PagerEventArgs e)
        {
            if (m_VisarMeddelanden)
            {
                VisaMeddelanden(e.CurrentPage);
            }
            else
            {
                VisaSida(e.CurrentPage);
            }
        }

        #endregion

        #region --- Privata metoder ---

        private void VisaSaldo()
        {
            // Reached only in online mode, because offline mode hides the button and skips this
            // call on load.
            ISaldoEntity saldo = m_Saldoinformation.Saldo;
            var rader = new List<string>
            {
                string.Format("Semestersaldo per {0:d}", saldo.Semestersaldodag),
                string.Format("Betalda semesterdagar: {0}", saldo.BetaldaSemesterdagar),
                string.Format("Obetalda semesterdagar: {0}", saldo.ObetaldaSemesterdagar),
                string.Format("Förskottssemester: {0}", saldo.ForskottsSemesterdagar),
                string.Format("Sparad semester: {0}", string.Join(" / ", saldo.SparadSemester ?? new decimal[0])),
                string.Format("Avtalssemester i år / nästa år: {0} / {1}", saldo.Avtalssemester1, saldo.Avtalssemester2),
                string.Format("Preliminärt semestersaldo: {0}", saldo.PreliminarSemestersaldo),
                string.Format("Flexsaldo: {0}", FormateraTid(saldo.AktuelltFlexsaldo)),
                string.Format("Kompsaldo: {0}", saldo.AktuelltKompsaldo),
                string.Format("Preliminärt kompsaldo: {0}", FormateraTid(saldo.PreliminarKompsaldo))
            };

            // Personal variables follow the ten fixed rows as "key: value".
            if (saldo.PersonligaVariabler != null)
            {
                rader.AddRange(saldo.PersonligaVariabler.Select(variabel => variabel.Key + ": " + variabel.Value));
            }

            VisaRader(rader);
        }

        private void VisaStamplingar()
        {
            DateTime nu = AdjustedTime.Now;
            // At 14:30, the range runs from 00:00 fourteen days earlier to 14:30 today.
            ITidigareStamplingarResultat resultat = HamtaTidigareStamplingar(m_Anstallningsstrang, nu.Date.AddDays(-DAGAR_TIDIGARE_STAMPLINGAR), nu);

            // Any status other than OK becomes a single row holding the wrong-employee-number
            // text.
            if (resultat.Status != EnumTidigareStamplingarResultatStatus.OK)
            {
                VisaRader(new List<string> { Strangresurser.FelaktigtAnstallningsnummer });
                return;
            }

            // Missing reason codes become an empty array, so a lookup by ID finds nothing instead
            // of throwing.
            IOrsakskodEntity[] orsakskoder = resultat.Orsakskoder ?? new IOrsakskodEntity[0];
            // Newest punch first.
            VisaRader(resultat.Stamplingar.OrderByDescending(stampling => stampling.Tidpunkt).Select(stampling => FormateraStampling(stampling, orsakskoder)).ToList());
        }

        private void VisaRader(List<string> rader)
        {
            m_Rader = rader;
            // Switches the pager to text paging and hides the mark-as-read button, which belongs
            // to the message view only.
            m_VisarMeddelanden = false;
            bn_MarkeraLasta.Visibility = Visibility.Collapsed;
            // Zero rows give zero pages, and VisaSida(1) then shows an empty list.
            pager_Information.NumberOfPages = (int)Math.Ceiling(rader.Count / (double)RADER_PER_SIDA);
            VisaSida(1);
        }

        private void VisaSida(int sida)
        {
            pager_Information.CurrentPage = sida;
            list_Information.Children.Clear();
            list_Information.Rows = RADER_PER_SIDA;

            // Page 2 skips 10 rows and takes the next 10, which are rows 11 to 20.
            foreach (string rad in m_Rader.Skip((pager_Information.CurrentPage - 1) * RADER_PER_SIDA).Take(RADER_PER_SIDA))
            {
                list_Information.Children.Add(new SimpleLabel { Text = rad, Foreground = Brushes.White });
            }
        }

        private void VisaMeddelanden(int sida)
        {
            m_VisarMeddelanden = true;
            bn_MarkeraLasta.Visibility = Visibility.Visible;
            list_Information.Children.Clear();
            list_Information.Rows = MEDDELANDEN_PER_SIDA;

            // The page count is asked for again on each redraw, so deletions and read marks change
            // it.
            pager_Information.NumberOfPages = HamtaAntalMeddelandesidor(m_Anstallningsstrang, m_MeddelandenFranDatum, MEDDELANDEN_PER_SIDA);
            if (pager_Information.NumberOfPages == 0)
            {
                list_Information.Children.Add(new SimpleLabel { Text = "Inga meddelanden.", Foreground = Brushes.White });
                return;
            }

            pager_Information.CurrentPage = sida;
            IMeddelandeResultat resultat = HamtaMeddelandeResultat(m_Anstallningsstrang, m_MeddelandenFranDatum, MEDDELANDEN_PER_SIDA, pager_Information.CurrentPage - 1);

            foreach (IMeddelande meddelande in resultat.Medelanden)
            {
                // Each message row is a two-column grid: wrapping text in the wide column and an
                // auto-sized delete button in the other.
                var rad = new Grid();
                rad.ColumnDefinitions.Add(new ColumnDefinition());
                rad.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                // Unread messages are prefixed with "Ny: ".
                var text = new SimpleLabel { Text = (meddelande.Undread ? "Ny: " : string.Empty) + meddelande.Text, Foreground = Brushes.White, TextWrapping = TextWrapping.Wrap };
                rad.Children.Add(text);

                var radera = new SimpleButton { Text = "Radera", Tag = meddelande.UniqueID, Margin = new Thickness(4) };
                radera.Click += new SimpleButton.ClickDelegate(Radera_Click);
                Grid.SetColumn(radera, 1);
                rad.Children.Add(radera);

                list_Information.Children.Add(rad);
            }
        }

        private static string FormateraStampling(IStamplingEntity stampling, IOrsakskodEntity[] orsakskoder)
        {
            // The name on the punch comes first. Otherwise the code is looked up by OrsakskodID,
            // and no match leaves null, which formats as nothing.
            string orsakskod = stampling.OrsakskodNamn;
            if (string.IsNullOrEmpty(orsakskod))
            {
                orsakskod = orsakskoder.Where(kod => kod.ID == stampling.OrsakskodID).Select(kod => kod.Namn).FirstOrDefault();
            }

            string riktning;
            switch (stampling.Riktning)
            {
                case Riktning.In:
                    riktning = "In";
                    break;
                case Riktning.Ut:
                    riktning = "Ut";
                    break;
                case Riktning.Kontering:
                    riktning = "Kontering";
                    break;
                case Riktning.Heldag:
                    // A full-day entry with an end shows "Heldag till" plus the end's short date.
                    riktning = stampling.TidpunktSlut.HasValue ? string.Format("Heldag till {0:d}", stampling.TidpunktSlut) : "Heldag";
                    break;
                default:
                    riktning = string.Empty;
                    break;
            }

            // "g" is the current culture's short date and short time; an unknown direction leaves
            // an empty gap.
            return string.Format("{0:g} {1} {2}", stampling.Tidpunkt, riktning, orsakskod);
        }

        private static string FormateraTid(TimeSpan tid)
        {
            // TotalHours keeps whole days: 26 h 5 min gives "26:05". Signs are stripped and a
            // single minus is put in front: -1 h 30 min gives TotalHours -1.5 → 1 and Minutes -30
            // → 30, so "-1:30".
            return string.Format("{0}{1}:{2:00}", tid < TimeSpan.Zero ? "-" : string.Empty, (int)Math.Abs(tid.TotalHours), Math.Abs(tid.Minutes));
        }

        #endregion
    }
}
