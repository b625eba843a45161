// Ställföreträdare för TalroZa-servern: serverns data, hålls i den XML-fil servern startas med.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TidterminalServer
{
    /// <summary>
    /// Serverns data i en XML-fil. Filen läses om när den ändrats utanför servern (t.ex. när en
    /// terminal godkänns) och skrivs när servern tar emot något.
    /// </summary>
    public class Serverdata
    {
        #region Fält.

        private readonly string m_Filnamn;
        private XDocument m_Dokument;
        private DateTime m_Andrad;

        #endregion

        public Serverdata(string filnamn)
        {
            m_Filnamn = Path.GetFullPath(filnamn);
            Uppdateringsmapp = Path.Combine(Path.GetDirectoryName(m_Filnamn), "updates");
        }

        #region Egenskaper.

        /// <summary>
        /// Mappen "updates" bredvid datafilen; dess filer finns under adressen url + "/updates/".
        /// </summary>
        public string Uppdateringsmapp { get; private set; }

        /// <summary>
        /// Datafilens rotelement, inläst på nytt om filen har ändrats.
        /// </summary>
        public XElement Rot
        {
            get
            {
                DateTime andrad = File.GetLastWriteTimeUtc(m_Filnamn);
                if (m_Dokument == null || andrad != m_Andrad)
                {
                    m_Dokument = XDocument.Load(m_Filnamn);
                    m_Andrad = andrad;
                }
                return m_Dokument.Root;
            }
        }

        #endregion

        #region Metoder.

        public void Spara()
        {
            m_Dokument.Save(m_Filnamn);
            m_Andrad = File.GetLastWriteTimeUtc(m_Filnamn);
        }

        public static string Text(XElement element, string namn, string standard = "")
        {
            return (string)element.Attribute(namn) ?? standard;
        }

        public static int Tal(XElement element, string namn)
        {
            return (int?)element.Attribute(namn) ?? 0;
        }

        public static bool Flagga(XElement element, string namn)
        {
            return (bool?)element.Attribute(namn) ?? false;
        }

        /// <summary>
        /// Tid skriven som tt:mm[:ss].
        /// </summary>
        public static TimeSpan? Tid(XElement element, string namn)
        {
            string tid = (string)element.Attribute(namn);
            return tid == null ? (TimeSpan?)null : TimeSpan.Parse(tid, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Kommaseparerad lista.
        /// </summary>
        public static string[] Lista(XElement element, string namn)
        {
            return Text(element, namn).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToArray();
        }

        public static T Uppslag<T>(XElement element, string namn, T standard)
        {
            string varde = (string)element.Attribute(namn);
            return varde == null ? standard : (T)Enum.Parse(typeof(T), varde);
        }

        /// <summary>
        /// En sida ur listan; sidorna räknas från 0 och storleken 0 ger hela listan.
        /// </summary>
        public static T[] Sida<T>(IEnumerable<T> alla, int pageSize, int pageNumber, out int pageCount)
        {
            List<T> lista = alla.ToList();
            if (pageSize <= 0)
            {
                pageCount = 1;
                return lista.ToArray();
            }
            pageCount = (lista.Count + pageSize - 1) / pageSize;
            return lista.Skip(pageNumber * pageSize).Take(pageSize).ToArray();
        }

        #endregion
    }
}
