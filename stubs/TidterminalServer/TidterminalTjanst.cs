// Ställföreträdare för TalroZa-servern: tjänsten ITidterminal, besvarad ur datafilen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Cydemex.TalroZa.PrideVan.Common.Exceptions;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities;
using Cydemex.TalroZa.Tidterminal.Entities.Anstalld;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetspass;
using Cydemex.TalroZa.Tidterminal.Entities.Arbetstidsregler;
using Cydemex.TalroZa.Tidterminal.Entities.Foretag;
using Cydemex.TalroZa.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.Tidterminal.Entities.Kontering;
using Cydemex.TalroZa.Tidterminal.Entities.Meddelande;
using Cydemex.TalroZa.Tidterminal.Entities.Narstaende;
using Cydemex.TalroZa.Tidterminal.Entities.Narvaro;
using Cydemex.TalroZa.Tidterminal.Entities.Orsakskoder;
using Cydemex.TalroZa.Tidterminal.Entities.PinProtectedSettings;
using Cydemex.TalroZa.Tidterminal.Entities.Saldo;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.WCFService.Contract;
using static TidterminalServer.Serverdata;

namespace TidterminalServer
{
    /// <summary>
    /// Tidterminaltjänsten. Alla svar kommer ur datafilen och allt tjänsten tar emot sparas där.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class TidterminalTjanst : ITidterminal
    {
        #region Fält.

        private const int MAX_PINFEL = 3;

        private readonly Serverdata m_Data;

        // Utdelade tickets och terminalens datorguid; glöms när servern startas om.
        private readonly Dictionary<Guid, string> m_Tickets = new Dictionary<Guid, string>();

        #endregion

        public TidterminalTjanst(Serverdata data)
        {
            m_Data = data;
        }

        private XElement Rot
        {
            get { return m_Data.Rot; }
        }

        #region Inloggning och ping

        public Inloggningsresultat Login(Guid authentieringsguid, Guid datorguid, string datornamn, string anvandarsid, string datorkod)
        {
            XElement terminaler = Rot.Element("terminaler");
            XElement terminal = terminaler.Elements("terminal").FirstOrDefault(t => Text(t, "datorguid") == datorguid.ToString());
            if (terminal == null)
            {
                terminal = new XElement("terminal", new XAttribute("datorguid", datorguid), new XAttribute("godkand", false));
                terminaler.Add(terminal);
            }
            terminal.SetAttributeValue("datornamn", datornamn);
            terminal.SetAttributeValue("anvandarsid", anvandarsid);
            terminal.SetAttributeValue("datorkod", datorkod);

            if (!Flagga(terminal, "godkand"))
            {
                m_Data.Spara();
                return new Inloggningsresultat(Inloggningsstatus.VantarPaGodkannande);
            }

            if (terminal.Attribute("alias") == null)
                terminal.SetAttributeValue("alias", Guid.NewGuid());
            if (terminal.Attribute("losenord") == null)
                terminal.SetAttributeValue("losenord", Guid.NewGuid().ToString("N"));
            m_Data.Spara();

            var ticket = new TicketEntity { Guid = Guid.NewGuid(), LopNrTidterminal = terminaler.Elements("terminal").ToList().IndexOf(terminal) + 1 };
            m_Tickets[ticket.Guid] = datorguid.ToString();

            var resultat = new Inloggningsresultat(Status(terminal), ticket, Text(terminal, "losenord"), DateTime.Now, (Guid)terminal.Attribute("alias"),
                Flagga(terminal, "endastKortinmatning"), Uppslag(terminal, "tema", Temastatus.Standad), Flagga(terminal, "visaValkomstsida"), Flagga(terminal, "filtreraInledandeNollor"));
            resultat.MinRequiredVersion = (string)Rot.Element("schema").Attribute("minVersion");
            return resultat;
        }

        public Pingresultat Ping(TicketEntity ticket, bool setIsFullySynchronized)
        {
            XElement terminal = Terminal(ticket);
            terminal.SetAttributeValue("synkroniserad", setIsFullySynchronized);
            m_Data.Spara();

            XElement schema = Rot.Element("schema");
            var resultat = new Pingresultat(Status(terminal), DateTime.Now, Tid(schema, "cacheTTL"), Tid(schema, "cacheStart"), Tid(schema, "uppdateringstid"),
                Uppslag(terminal, "tema", Temastatus.Standad), Flagga(terminal, "visaValkomstsida"), Flagga(terminal, "filtreraInledandeNollor"));
            resultat.MinRequiredVersion = (string)schema.Attribute("minVersion");
            return resultat;
        }

        // WCF anropar den synkrona Ping; den asynkrona formen finns i kontraktet för klientens skull.
        public IAsyncResult BeginPing(TicketEntity ticket, bool setIsFullySynchronized, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public Pingresultat EndPing(IAsyncResult result)
        {
            throw new NotSupportedException();
        }

        public bool SkapaCacheStatus(TicketEntity ticket, DateTime datum)
        {
            Terminal(ticket).SetAttributeValue("senasteCache", datum);
            m_Data.Spara();
            return true;
        }

        public bool SkapaInstallationStatus(TicketEntity ticket, DateTime datum, Version version)
        {
            XElement terminal = Terminal(ticket);
            terminal.SetAttributeValue("installerad", datum);
            terminal.SetAttributeValue("version", version);
            m_Data.Spara();
            return true;
        }

        #endregion

        #region Stämpling

        public Namnresultat HamtaNamn(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            if (anstalld == null)
                return new Namnresultat(null, EnumNamnresultatStatus.EJOK);

            return new Namnresultat(Text(anstalld, "namn"), Arbetstidsregel(anstalld) == null ? EnumNamnresultatStatus.EJOK_INGEN_ARBBETSTIDSREGEL : EnumNamnresultatStatus.OK);
        }

        public Stamplingsresultat SkapaOnlinestampling(TicketEntity ticket, string anstallningsstrang, StamplingEntity stamplingEntity, bool medKontroll)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            OrsakskodEntity orsakskod;
            Stamplingsresultat resultat = Kontrollera(anstalld, stamplingEntity, out orsakskod);
            if (resultat.Status != EnumStamplingsresultatStatus.OK)
                return resultat;

            XElement regel = Arbetstidsregel(anstalld);
            bool inEllerUt = stamplingEntity.Riktning == Riktning.In || stamplingEntity.Riktning == Riktning.Ut;
            if (inEllerUt && Flagga(regel, "kravOrsakskod") && (orsakskod == null || !Orsakskoder(regel).Any(o => o.ID == orsakskod.ID)))
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK_KOD_SKA_ANGES;
                resultat.OrsakskoderResultat = Orsakskoder(anstalld, false);
                return resultat;
            }

            XElement senaste = Senaste(anstalld);
            if (medKontroll && inEllerUt && senaste != null && Uppslag(senaste, "riktning", Riktning.Okand) == stamplingEntity.Riktning)
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK;
                return resultat;
            }

            Registrera(anstalld, stamplingEntity, orsakskod, resultat);
            resultat.KravKontering = Flagga(regel, "kravKontering") && stamplingEntity.Riktning == Riktning.In
                && (stamplingEntity.Konteringsinformation == null || stamplingEntity.Konteringsinformation.Count == 0);
            return resultat;
        }

        public Stamplingsresultat SkapaFramtidaFranvaroOnlinestampling(TicketEntity ticket, string anstallningsstrang, StamplingEntity stamplingEntity, bool varnaVidOverlappandeFranvaro)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            OrsakskodEntity orsakskod;
            Stamplingsresultat resultat = Kontrollera(anstalld, stamplingEntity, out orsakskod);
            if (resultat.Status != EnumStamplingsresultatStatus.OK)
                return resultat;

            if (orsakskod == null || (orsakskod.OrsakskodTyp & OrsakskodTyp.Franvaro) == 0)
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK_ORSAKSKOD_EJ_PLANERBAR;
                return resultat;
            }

            DateTime start = (stamplingEntity.Tidpunkt ?? DateTime.Today).Date;
            DateTime slut = (stamplingEntity.TidpunktSlut ?? start).Date;
            XElement[] overlappande = anstalld.Elements("stampling").Where(s => Uppslag(s, "riktning", Riktning.Okand) == Riktning.Heldag
                && ((DateTime)s.Attribute("tid")).Date <= slut && ((DateTime?)s.Attribute("slut") ?? (DateTime)s.Attribute("tid")).Date >= start).ToArray();
            if (overlappande.Length > 0 && varnaVidOverlappandeFranvaro)
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK_HELDAG_STAMPLING_FINNS_REDAN;
                return resultat;
            }

            foreach (XElement gammal in overlappande)
            {
                gammal.Remove();
            }
            Registrera(anstalld, stamplingEntity, orsakskod, resultat);
            return resultat;
        }

        public InstallningarStartsidaresultat HamtaInstallningarStartsida(TicketEntity ticket)
        {
            Terminal(ticket);
            XElement startsida = Rot.Element("startsida");
            return new InstallningarStartsidaresultat
            {
                Orsakskoder = Startsidekoder().ToArray<IOrsakskodEntity>(),
                Knappar = startsida.Elements("knapp").Select(k => new InstallningarKnapparresultat<bool>(Text(k, "namn"), Flagga(k, "varde"))).ToArray<IInstallningarKnapparresultat<bool>>(),
                CustomKnappar = startsida.Elements("customknapp").Select(k => new InstallningarKnapparresultat<string>(Text(k, "namn"), Text(k, "varde"))).ToArray<IInstallningarKnapparresultat<string>>()
            };
        }

        public Orsakskoderresultat HamtaOrsakskoder(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            return Orsakskoder(Anstalld(anstallningsstrang), false);
        }

        public Orsakskoderresultat HamtaFranvaroOrsakskoder(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            return Orsakskoder(Anstalld(anstallningsstrang), true);
        }

        public NarstaendeResultat HamtaNarstanede(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            return new NarstaendeResultat
            {
                Status = anstalld == null ? HamtaNarstaendeStatus.EJ_OK : HamtaNarstaendeStatus.OK,
                Narstaende = (anstalld == null ? Enumerable.Empty<XElement>() : anstalld.Elements("narstaende"))
                    .Select(n => new NarstaendeEntity { ID = Tal(n, "id"), Namn = Text(n, "namn") }).ToArray<INarstaendeEntity>()
            };
        }

        #endregion

        #region Arbetspass och närvarotablå

        public Arbetspassresultat HamtaArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date)
        {
            Terminal(ticket);
            return Arbetspass(Anstalld(anstallningsstrang), date, false);
        }

        public Arbetspassresultat HamtaDagensArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date)
        {
            Terminal(ticket);
            return Arbetspass(Anstalld(anstallningsstrang), date, true);
        }

        public Arbetspassresultat BytArbetspass(TicketEntity ticket, string anstallningsstrang, DateTime date, int[] arbetspassIDn)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            Arbetspassresultat resultat = Arbetspass(anstalld, date, false);
            IArbetspassEntity[] valda = resultat.Arbetspass.Where(p => arbetspassIDn.Contains(p.ID)).OrderBy(p => p.StartTid).ToArray();

            if (resultat.Status != EnumArbetspassresultatStatus.OK)
                return resultat;
            if (date.Date < DateTime.Today)
                resultat.Status = EnumArbetspassresultatStatus.DATUM_BAKAT_I_TIDEN;
            else if (valda.Length != arbetspassIDn.Distinct().Count())
                resultat.Status = EnumArbetspassresultatStatus.ARBETSPASS_SAKNAS;
            else if (valda.Length > 3)
                resultat.Status = EnumArbetspassresultatStatus.ENDAST_TRE_ARBETSPASS;
            else if (valda.Where((p, i) => i > 0 && valda[i - 1].SlutTid > p.StartTid).Any())
                resultat.Status = EnumArbetspassresultatStatus.OVERLAPPANDE_ARBETSPASS;
            else
            {
                anstalld.Elements("pass").Where(p => (DateTime)p.Attribute("datum") == date.Date).Remove();
                anstalld.Add(new XElement("pass", new XAttribute("datum", date.Date), new XAttribute("id", string.Join(",", valda.Select(p => p.ID)))));
                m_Data.Spara();
                resultat.AktuellaArbetspass = valda;
            }
            return resultat;
        }

        public Profilresultat HamtaAnvandarProfiler(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            if (anstalld == null)
                return new Profilresultat { Status = ProfilStatus.InvalidEmploymentNumber, Anvandarprofiler = new IProfilEntity[0] };

            var profiler = Rot.Elements("profil").Where(p => Lista(anstalld, "profiler").Contains(Text(p, "id")))
                .Select(p => new ProfilEntity { ID = Tal(p, "id"), FtgNr = Tal(p, "ftgnr"), Namn = Text(p, "namn") }).ToArray<IProfilEntity>();
            return new Profilresultat { Anvandarprofiler = profiler, Personnamn = Text(anstalld, "namn"), Status = profiler.Length == 0 ? ProfilStatus.NoProfileFound : ProfilStatus.ProfileFound };
        }

        public Avdelningresultat HamtaAvdelningar(TicketEntity ticket, string anstallningsstrang, ProfilEntity profil)
        {
            Terminal(ticket);
            if (Anstalld(anstallningsstrang) == null)
                return new Avdelningresultat { Status = AvdelningStatus.EJOK_OGILTIGT_ANSTALLNINGSNUMMER, AvdelningarInne = new IAvdelningEntity[0], AvdelningarUte = new IAvdelningEntity[0] };

            var avdelningar = Personer(profil, null).GroupBy(a => Tuple.Create(Text(a, "avdelning"), Tal(a, "ftgnr"))).ToList();
            return new Avdelningresultat
            {
                AvdelningarInne = avdelningar.Select(g => Avdelning(g.Key, g.Count(Inne))).ToArray(),
                AvdelningarUte = avdelningar.Select(g => Avdelning(g.Key, g.Count(a => !Inne(a)))).ToArray()
            };
        }

        public Narvaroresultat HamtaNarvarotabla(TicketEntity ticket, string anstallningsstrang, ProfilEntity profil, AvdelningEntity avdelning)
        {
            Terminal(ticket);
            if (Anstalld(anstallningsstrang) == null)
                return new Narvaroresultat { Status = NarvaroStatus.EJOK_OGILTIGT_ANSTALLNINGSNUMMER, PersonerInne = new IPersonEntity[0], PersonerUte = new IPersonEntity[0] };

            List<XElement> personer = Personer(profil, avdelning).ToList();
            return new Narvaroresultat
            {
                PersonerInne = personer.Where(Inne).Select(Person).ToArray(),
                PersonerUte = personer.Where(a => !Inne(a)).Select(Person).ToArray()
            };
        }

        #endregion

        #region Kontering

        public Konteringsrubrikresultat HamtaKonteringsrubriker(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            var resultat = new Konteringsrubrikresultat { Konteringsrubriker = new IKonteringsrubrikEntity[0] };
            XElement anstalld = Anstalld(anstallningsstrang);
            if (anstalld == null)
            {
                resultat.Status = EnumKonteringsrubrikresultatStatus.FELAKTIGT_ANSTALLNINGSNUMMER;
                return resultat;
            }

            XElement regel = Arbetstidsregel(anstalld);
            resultat.Personnamn = Text(anstalld, "namn");
            if (regel == null)
            {
                resultat.Status = EnumKonteringsrubrikresultatStatus.INGEN_ARBETSTIDSREGEL;
                return resultat;
            }

            resultat.Konteringsrubriker = Rot.Elements("konteringsrubrik").Where(r => Tal(r, "ftgnr") == Tal(anstalld, "ftgnr")).OrderBy(r => Tal(r, "sort")).Select(Rubrik).ToArray();
            resultat.ProjektTidOrsakskodID = Orsakskoder(regel).Where(o => o.Namn == "PROJ").Select(o => o.ID).FirstOrDefault();
            XElement foregaende = anstalld.Elements("stampling").LastOrDefault(s => s.Element("kontering") != null);
            resultat.ForegaendeKontering = foregaende == null ? null : Kontering(foregaende);
            return resultat;
        }

        public Konteringsbegreppresultat HamtaKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, int pageSize, int pageNumber)
        {
            Terminal(ticket);
            return Konteringsbegrepp(Anstalld(anstallningsstrang), konteringsrubrikID, null, pageSize, pageNumber);
        }

        public Konteringsbegreppresultat HamtaSpecifiktKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            Terminal(ticket);
            return Konteringsbegrepp(Anstalld(anstallningsstrang), konteringsrubrikID, varde, 0, 0);
        }

        public SkapaKonteringsbegreppresultat SkapaKonteringsbegrepp(TicketEntity ticket, string anstallningsstrang, int konteringsrubrikID, string varde)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            XElement rubrik = Rot.Elements("konteringsrubrik").FirstOrDefault(r => Tal(r, "id") == konteringsrubrikID);
            if (anstalld == null || rubrik == null || Tal(rubrik, "ftgnr") != Tal(anstalld, "ftgnr") || Flagga(rubrik, "last") || string.IsNullOrEmpty(varde))
                return new SkapaKonteringsbegreppresultat { Status = EnumSkapaKonteringsbegreppresultatStatus.Fel };

            var resultat = new SkapaKonteringsbegreppresultat();
            XElement begrepp = Begrepp(rubrik, Tal(anstalld, "ftgnr"), true, true).FirstOrDefault(b => Text(b, "varde") == varde);
            if (begrepp != null)
            {
                resultat.Status = EnumSkapaKonteringsbegreppresultatStatus.KonteringsbegreppFinnsRedan;
            }
            else
            {
                int id = Rot.Elements("konteringsrubrik").Elements("konteringsbegrepp").Select(b => Tal(b, "id")).DefaultIfEmpty().Max() + 1;
                begrepp = new XElement("konteringsbegrepp", new XAttribute("id", id), new XAttribute("ftgnr", Tal(anstalld, "ftgnr")), new XAttribute("namn", varde), new XAttribute("varde", varde));
                rubrik.Add(begrepp);
                m_Data.Spara();
            }
            resultat.Konteringsbegrepp = Begrepp(begrepp);
            return resultat;
        }

        #endregion

        #region Information, meddelanden och pinkod

        public Saldoinformationresultat HamtaSaldoinformation(TicketEntity ticket, string anstallningsstrang)
        {
            Terminal(ticket);
            var resultat = new Saldoinformationresultat();
            XElement anstalld = Anstalld(anstallningsstrang);
            if (anstalld == null)
            {
                resultat.Status = EnumSaldoinformationresultatStatus.EJOK_OGILTIGT_ANSTALLNINGSNUMMER;
                return resultat;
            }

            XElement saldo = anstalld.Element("saldo");
            resultat.Personnamn = Text(anstalld, "namn");
            if (Arbetstidsregel(anstalld) == null)
                resultat.Status = EnumSaldoinformationresultatStatus.EJOK_INGEN_ARBETSTIDSREGEL;
            else if (saldo == null)
                resultat.Status = EnumSaldoinformationresultatStatus.EJOK_LON_HAR_EJ_KORTS;
            else
                resultat.Saldo = new SaldoEntity
                {
                    Semestersaldodag = (DateTime)saldo.Attribute("datum"),
                    BetaldaSemesterdagar = (decimal?)saldo.Attribute("betalda") ?? 0,
                    ObetaldaSemesterdagar = (decimal?)saldo.Attribute("obetalda") ?? 0,
                    ForskottsSemesterdagar = (decimal?)saldo.Attribute("forskott") ?? 0,
                    SparadSemester = Lista(saldo, "sparade").Select(d => decimal.Parse(d, System.Globalization.CultureInfo.InvariantCulture)).ToArray(),
                    Avtalssemester1 = (decimal?)saldo.Attribute("avtal1") ?? 0,
                    Avtalssemester2 = (decimal?)saldo.Attribute("avtal2") ?? 0,
                    AktuelltFlexsaldo = Tid(saldo, "flex") ?? TimeSpan.Zero,
                    PreliminarKompsaldo = Tid(saldo, "prelKomp") ?? TimeSpan.Zero,
                    PreliminarSemestersaldo = (double?)saldo.Attribute("prelSemester") ?? 0,
                    AktuelltKompsaldo = (double?)saldo.Attribute("komp") ?? 0,
                    PersonligaVariabler = saldo.Elements("variabel").Select(v => new KeyValuePair<string, string>(Text(v, "namn"), Text(v, "varde"))).ToList()
                };
            return resultat;
        }

        public TidigareStamplingarResultat HamtaTidigareStamplingar(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, DateTime tillDatum)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(anstallningsstrang);
            if (anstalld == null)
                return new TidigareStamplingarResultat { Status = EnumTidigareStamplingarResultatStatus.EJOK_OGILTIGT_ANSTALLNINGSNUMMER, Stamplingar = new IStamplingEntity[0], Orsakskoder = new IOrsakskodEntity[0] };

            XElement regel = Arbetstidsregel(anstalld);
            return new TidigareStamplingarResultat
            {
                Stamplingar = anstalld.Elements("stampling").Select(Stampling).Where(s => s.Tidpunkt.Value.Date >= franDatum.Date && s.Tidpunkt.Value.Date <= tillDatum.Date)
                    .OrderBy(s => s.Tidpunkt).ToArray<IStamplingEntity>(),
                Orsakskoder = (regel == null ? Enumerable.Empty<OrsakskodEntity>() : Orsakskoder(regel)).Concat(Startsidekoder()).ToArray<IOrsakskodEntity>()
            };
        }

        public MeddelandeResultat HamtaMeddelanden(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, int pageSize, int pageNumber, bool updateStatus)
        {
            Terminal(ticket);
            int antalSidor;
            XElement[] sida = Sida(Meddelanden(anstallningsstrang, franDatum), pageSize, pageNumber, out antalSidor);
            var resultat = new MeddelandeResultat
            {
                Medelanden = sida.Select(m => new MeddelandeEntity
                {
                    UniqueID = Text(m, "id"),
                    Text = Text(m, "text"),
                    Undread = Flagga(m, "olast"),
                    Status = Uppslag(m, "status", EnumStamplingLedighetStatus.Unknown)
                }).ToArray<IMeddelande>()
            };
            if (updateStatus)
            {
                foreach (XElement meddelande in sida)
                {
                    meddelande.SetAttributeValue("olast", false);
                }
                m_Data.Spara();
            }
            return resultat;
        }

        public int HamtaAntalMeddelandesidor(TicketEntity ticket, string anstallningsstrang, DateTime franDatum, int pageSize)
        {
            Terminal(ticket);
            int antalSidor;
            Sida(Meddelanden(anstallningsstrang, franDatum), pageSize, 0, out antalSidor);
            return antalSidor;
        }

        public bool KontrolleraNyaMeddelanden(TicketEntity ticket, string anstallningsstrang, DateTime franDatum)
        {
            Terminal(ticket);
            return Meddelanden(anstallningsstrang, franDatum).Any(m => Flagga(m, "olast"));
        }

        public void RaderaMeddelande(TicketEntity ticket, string anstallningsstrang, string uniqueID)
        {
            Terminal(ticket);
            Meddelanden(anstallningsstrang, DateTime.MinValue).Where(m => Text(m, "id") == uniqueID).Remove();
            m_Data.Spara();
        }

        /// <summary>
        /// Markerar meddelandena mellan datumen som lästa (status = true) eller olästa.
        /// </summary>
        public void UppdateraMeddelandStatus(TicketEntity ticket, string anstallningsstrang, DateTime fromDate, DateTime toDate, bool status)
        {
            Terminal(ticket);
            foreach (XElement meddelande in Meddelanden(anstallningsstrang, fromDate).Where(m => (DateTime)m.Attribute("datum") <= toDate))
            {
                meddelande.SetAttributeValue("olast", !status);
            }
            m_Data.Spara();
        }

        public bool IsExternalUser(TicketEntity ticket, string userIdentificationString)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(userIdentificationString);
            return anstalld != null && Flagga(anstalld, "extern");
        }

        public PinProtectedSettingsResult PinProtectedSettings(TicketEntity ticket, string userIdentificationString)
        {
            Terminal(ticket);
            XElement anstalld = Anstalld(userIdentificationString);
            if (anstalld == null)
                return new PinProtectedSettingsResult();

            return new PinProtectedSettingsResult
            {
                EmployeeId = Tal(anstalld, "pid"),
                ValidUserNb = true,
                PinDeactivated = Flagga(anstalld, "pinAvaktiverad"),
                ResetPin = Text(anstalld, "pin") == "",
                PinLocked = Tal(anstalld, "pinFel") >= MAX_PINFEL
            };
        }

        /// <summary>
        /// Anger en ny pinkod (minst fyra siffror) för en anställd som saknar pinkod.
        /// </summary>
        public bool SetPin(TicketEntity ticket, string pin, int employeeId)
        {
            Terminal(ticket);
            XElement anstalld = Rot.Elements("anstalld").FirstOrDefault(a => Tal(a, "pid") == employeeId);
            if (anstalld == null || Text(anstalld, "pin") != "" || pin == null || pin.Length < 4 || !pin.All(char.IsDigit))
                return false;

            anstalld.SetAttributeValue("pin", pin);
            anstalld.SetAttributeValue("pinFel", 0);
            m_Data.Spara();
            return true;
        }

        /// <summary>
        /// Kontrollerar pinkoden; efter tre felaktiga försök i rad är pinkoden spärrad.
        /// </summary>
        public PinLoginResult ValidatePin(TicketEntity ticket, string pin, int employeeId)
        {
            Terminal(ticket);
            XElement anstalld = Rot.Elements("anstalld").FirstOrDefault(a => Tal(a, "pid") == employeeId);
            var resultat = new PinLoginResult();
            if (anstalld == null)
                return resultat;

            int fel = Tal(anstalld, "pinFel");
            resultat.ValidLogin = fel < MAX_PINFEL && !string.IsNullOrEmpty(pin) && pin == Text(anstalld, "pin");
            resultat.NbOfFaildLogins = resultat.ValidLogin ? 0 : fel + 1;
            anstalld.SetAttributeValue("pinFel", resultat.NbOfFaildLogins);
            m_Data.Spara();
            return resultat;
        }

        #endregion

        #region Offlinecachen

        public ForetagResultat HamtaOfflineForetag(TicketEntity ticket)
        {
            Terminal(ticket);
            return new ForetagResultat
            {
                Foretag = Rot.Elements("foretag").Select(f => new ForetagEntity
                {
                    Foretagsnummer = Tal(f, "nr"),
                    Regnummer = f.Elements("register").Select(r => new RegnummerEntity { RegNr = Tal(r, "regnr"), Beskrivning = Text(r, "beskrivning") }).ToArray<IRegnummerEntity>()
                }).ToArray<IForetagEntity>()
            };
        }

        public AnstalldaResultat HamtaOfflineAnstallda(TicketEntity ticket, int foretagsnummer, int pageNumber, int pageSize)
        {
            Terminal(ticket);
            int antalSidor;
            IAnstalldEntity[] anstallda = Sida(Rot.Elements("anstalld").Where(a => Tal(a, "ftgnr") == foretagsnummer).Select(a => new AnstalldEntity
            {
                FtgNr = foretagsnummer,
                P_ID = Tal(a, "pid"),
                AnstNr = (double)a.Attribute("anstnr"),
                ExterntID = Text(a, "kortkod"),
                Namn = Text(a, "namn"),
                Arbregel = Tal(a, "arbetstidsregel")
            }).ToArray<IAnstalldEntity>(), pageSize, pageNumber, out antalSidor);
            return new AnstalldaResultat { Anstallda = anstallda, PageCount = antalSidor };
        }

        public ArbetstidsreglerResultat HamtaOfflineArbetstidsregler(TicketEntity ticket, int foretagsnummer, int[] arbreglerArray)
        {
            Terminal(ticket);
            int regnr = Register(foretagsnummer, "Kalendarie");
            return new ArbetstidsreglerResultat
            {
                Arbetstidsregler = Rot.Elements("arbetstidsregel").Where(r => arbreglerArray.Contains(Tal(r, "id")) && Tal(r, "regnr") == regnr).Select(r => new ArbetstidsregelEntity
                {
                    ID = Tal(r, "id"),
                    RegNrArbregler = regnr,
                    KravKonteringVidInstampling = Flagga(r, "kravKontering"),
                    Orsakskoder = Orsakskoder(r).ToArray<IOrsakskodEntity>()
                }).ToArray<IArbetstidsregelEntity>()
            };
        }

        public Konteringsrubrikresultat HamtaOfflineKonteringsrubriker(TicketEntity ticket)
        {
            Terminal(ticket);
            return new Konteringsrubrikresultat { Konteringsrubriker = Rot.Elements("konteringsrubrik").Select(Rubrik).ToArray() };
        }

        public Konteringsbegreppresultat HamtaOfflineKonteringsbegrepp(TicketEntity ticket, int[] konteringsrubrikIDn, int foretagsnummer, bool ftgSpecifik, int pageSize, int pageNumber)
        {
            Terminal(ticket);
            int antalSidor;
            IKonteringsbegreppEntity[] begrepp = Sida(Rot.Elements("konteringsrubrik").Where(r => konteringsrubrikIDn.Contains(Tal(r, "id")))
                .SelectMany(r => Begrepp(r, foretagsnummer, ftgSpecifik, !ftgSpecifik)).Select(Begrepp), pageSize, pageNumber, out antalSidor);
            return new Konteringsbegreppresultat { Konteringsbegrepp = begrepp, PageCount = antalSidor };
        }

        /// <summary>
        /// Sparar stämplingar som gjorts offline. Status per stämpling: sparad (eller redan sparad) eller okänd anställd.
        /// </summary>
        public OfflinestamplingResultat SkapaOfflinestamplingar(TicketEntity ticket, OfflinestamplingEntity[] stamplingar)
        {
            Terminal(ticket);
            var resultat = new OfflinestamplingResultat { OfflinestamplingarStatus = new Dictionary<string, bool>() };
            foreach (OfflinestamplingEntity stampling in stamplingar ?? new OfflinestamplingEntity[0])
            {
                XElement anstalld = Rot.Elements("anstalld").FirstOrDefault(a => Tal(a, "pid") == stampling.P_ID && Tal(a, "ftgnr") == stampling.FtgNr);
                if (anstalld != null && !anstalld.Elements("stampling").Any(s => Text(s, "offlineid") == stampling.UniqueIDOfflinestampling))
                {
                    XElement ny = Stampling(stampling.Riktning, stampling.OrsakskodID, 0, stampling.Tidpunkt, stampling.TidpunktSlut, stampling.Konteringsinformation);
                    ny.SetAttributeValue("offlineid", stampling.UniqueIDOfflinestampling);
                    anstalld.Add(ny);
                }
                resultat.OfflinestamplingarStatus[stampling.UniqueIDOfflinestampling] = anstalld != null;
            }
            m_Data.Spara();
            resultat.Status = resultat.OfflinestamplingarStatus.ContainsValue(false) ? OfflinestamplingResultat.StatusEnum.EJ_OK : OfflinestamplingResultat.StatusEnum.OK;
            return resultat;
        }

        #endregion

        #region Hjälpmetoder

        /// <summary>
        /// Terminalen som fått ticketen; en okänd ticket eller en terminal som inte längre är godkänd ger OgiltigInloggningException.
        /// </summary>
        private XElement Terminal(TicketEntity ticket)
        {
            string datorguid;
            XElement terminal = null;
            if (ticket != null && m_Tickets.TryGetValue(ticket.Guid, out datorguid))
                terminal = Rot.Element("terminaler").Elements("terminal").FirstOrDefault(t => Text(t, "datorguid") == datorguid && Flagga(t, "godkand"));

            if (terminal == null)
                throw new OgiltigInloggningException("Okänd inloggning.");
            return terminal;
        }

        private static Inloggningsstatus Status(XElement terminal)
        {
            return Flagga(terminal, "offlinestampling") ? Inloggningsstatus.OnlineTillatOfflinestamplingar : Inloggningsstatus.OnlineTillatEjOfflinestamplingar;
        }

        /// <summary>
        /// Den anställde med kortkoden, annars med anställningsnumret.
        /// </summary>
        private XElement Anstalld(string anstallningsstrang)
        {
            double anstnr;
            bool arNummer = double.TryParse(anstallningsstrang, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out anstnr);
            List<XElement> anstallda = Rot.Elements("anstalld").ToList();
            return anstallda.FirstOrDefault(a => anstallningsstrang != null && Text(a, "kortkod") == anstallningsstrang)
                ?? anstallda.FirstOrDefault(a => arNummer && (double)a.Attribute("anstnr") == anstnr);
        }

        private XElement Arbetstidsregel(XElement anstalld)
        {
            return Rot.Elements("arbetstidsregel").FirstOrDefault(r => Tal(r, "id") == Tal(anstalld, "arbetstidsregel"));
        }

        private int Register(int foretagsnummer, string beskrivning)
        {
            return Rot.Elements("foretag").Where(f => Tal(f, "nr") == foretagsnummer).Elements("register")
                .Where(r => Text(r, "beskrivning") == beskrivning).Select(r => Tal(r, "regnr")).FirstOrDefault();
        }

        private static IEnumerable<OrsakskodEntity> Orsakskoder(XElement regel)
        {
            return regel.Elements("orsakskod").Select(o => Orsakskod(o, Tal(regel, "regnr")));
        }

        private IEnumerable<OrsakskodEntity> Startsidekoder()
        {
            return Rot.Element("startsida").Elements("orsakskod").Select(o => Orsakskod(o, Tal(o, "regnr")));
        }

        private static OrsakskodEntity Orsakskod(XElement orsakskod, int regnr)
        {
            return new OrsakskodEntity(Text(orsakskod, "namn"), Uppslag(orsakskod, "typ", OrsakskodTyp.Okand), Tal(orsakskod, "id"), regnr,
                Flagga(orsakskod, "kravNarstaende"), Tal(orsakskod, "rad"), Tal(orsakskod, "kolumn"));
        }

        private Orsakskoderresultat Orsakskoder(XElement anstalld, bool endastFranvaro)
        {
            var resultat = new Orsakskoderresultat { Orsakskoder = new IOrsakskodEntity[0] };
            XElement regel = anstalld == null ? null : Arbetstidsregel(anstalld);
            if (anstalld == null)
                resultat.Status = EnumOrsakskoderresultatStatus.EJOK_OGILTIGT_ANSTALLNINGSNUMMER;
            else if (regel == null)
                resultat.Status = EnumOrsakskoderresultatStatus.EJOK_INGEN_ARBETSTIDSREGEL;
            else
                resultat.Orsakskoder = Orsakskoder(regel).Where(o => !endastFranvaro || (o.OrsakskodTyp & OrsakskodTyp.Franvaro) != 0).ToArray<IOrsakskodEntity>();
            resultat.Namn = anstalld == null ? null : Text(anstalld, "namn");
            return resultat;
        }

        /// <summary>
        /// Reglerna som gäller alla stämplingar: anställd, arbetstidsregel, orsakskod, närstående och kontering.
        /// </summary>
        private Stamplingsresultat Kontrollera(XElement anstalld, StamplingEntity stampling, out OrsakskodEntity orsakskod)
        {
            var resultat = new Stamplingsresultat { Riktning = stampling.Riktning };
            XElement regel = anstalld == null ? null : Arbetstidsregel(anstalld);
            orsakskod = null;
            if (anstalld == null)
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK_FELAKTIGT_ANSTALLNINGSNUMMER;
                return resultat;
            }

            resultat.Namn = Text(anstalld, "namn");
            if (regel == null)
            {
                resultat.Status = EnumStamplingsresultatStatus.EJOK_INGEN_ARBETSTIDSREGEL;
                return resultat;
            }

            List<OrsakskodEntity> koder = Orsakskoder(regel).Concat(Startsidekoder()).ToList();
            if (stampling.OrsakskodID > 0)
                orsakskod = koder.FirstOrDefault(o => o.ID == stampling.OrsakskodID);
            else if ((stampling.OrsakskodTyp & (OrsakskodTyp.Franvaro | OrsakskodTyp.Arbetsskada)) != 0)
                orsakskod = koder.FirstOrDefault(o => o.OrsakskodTyp == stampling.OrsakskodTyp);
            else if (!string.IsNullOrEmpty(stampling.OrsakskodNamn))
                orsakskod = koder.FirstOrDefault(o => o.Namn == stampling.OrsakskodNamn);

            bool angiven = stampling.OrsakskodID > 0 || stampling.OrsakskodTyp != OrsakskodTyp.Okand || !string.IsNullOrEmpty(stampling.OrsakskodNamn);
            if (angiven && orsakskod == null)
                resultat.Status = EnumStamplingsresultatStatus.EJOK_ORSAKSKOD_EJ_GILTIG;
            else if (orsakskod != null && orsakskod.KravNarstaende && stampling.NarstaendeID <= 0)
                resultat.Status = EnumStamplingsresultatStatus.EJOK_ANGE_NARSTAENDE;
            else if (stampling.Konteringsinformation != null && stampling.Konteringsinformation.Any(k => LastRubrikUtanBegrepp(k.Key, k.Value)))
                resultat.Status = EnumStamplingsresultatStatus.EJOK_KONTBGR_SAKNAS_KONTRUB_LAST;
            return resultat;
        }

        private bool LastRubrikUtanBegrepp(IKonteringsrubrikEntity rubrik, IKonteringsbegreppEntity begrepp)
        {
            XElement rubrikElement = Rot.Elements("konteringsrubrik").FirstOrDefault(r => Tal(r, "id") == rubrik.ID);
            return rubrikElement != null && Flagga(rubrikElement, "last") && !rubrikElement.Elements("konteringsbegrepp").Any(b => Tal(b, "id") == begrepp.ID);
        }

        /// <summary>
        /// Sparar stämplingen och fyller i resultatet.
        /// </summary>
        private void Registrera(XElement anstalld, StamplingEntity stampling, OrsakskodEntity orsakskod, Stamplingsresultat resultat)
        {
            XElement ny = Stampling(stampling.Riktning, orsakskod == null ? stampling.OrsakskodID : orsakskod.ID, stampling.NarstaendeID, stampling.Tidpunkt, stampling.TidpunktSlut, stampling.Konteringsinformation);
            anstalld.Add(ny);
            m_Data.Spara();

            resultat.Tidpunkt = (DateTime)ny.Attribute("tid");
            resultat.TidpunktSlut = (DateTime?)ny.Attribute("slut") ?? resultat.Tidpunkt;
            resultat.OrsakskodID = Tal(ny, "orsakskod");
        }

        private static XElement Stampling(Riktning riktning, int orsakskodID, int narstaendeID, DateTime? tidpunkt, DateTime? tidpunktSlut, Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> kontering)
        {
            var stampling = new XElement("stampling", new XAttribute("riktning", riktning), new XAttribute("orsakskod", orsakskodID),
                new XAttribute("narstaende", narstaendeID), new XAttribute("tid", tidpunkt ?? DateTime.Now));
            if (tidpunktSlut.HasValue)
                stampling.SetAttributeValue("slut", tidpunktSlut.Value);
            foreach (var k in kontering ?? new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity>())
            {
                stampling.Add(new XElement("kontering", new XAttribute("rubrik", k.Key.ID), new XAttribute("begrepp", k.Value.ID)));
            }
            return stampling;
        }

        private StamplingEntity Stampling(XElement stampling)
        {
            return new StamplingEntity
            {
                Riktning = Uppslag(stampling, "riktning", Riktning.Okand),
                OrsakskodID = Tal(stampling, "orsakskod"),
                NarstaendeID = Tal(stampling, "narstaende"),
                Tidpunkt = (DateTime?)stampling.Attribute("tid"),
                TidpunktSlut = (DateTime?)stampling.Attribute("slut"),
                Konteringsinformation = Kontering(stampling)
            };
        }

        private Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity> Kontering(XElement stampling)
        {
            var kontering = new Dictionary<IKonteringsrubrikEntity, IKonteringsbegreppEntity>();
            foreach (XElement k in stampling.Elements("kontering"))
            {
                XElement begrepp = Rot.Elements("konteringsrubrik").Elements("konteringsbegrepp").FirstOrDefault(b => Tal(b, "id") == Tal(k, "begrepp"));
                if (begrepp != null)
                    kontering[Rubrik(begrepp.Parent)] = Begrepp(begrepp);
            }
            return kontering;
        }

        /// <summary>
        /// Senaste In- eller Utstämplingen.
        /// </summary>
        private static XElement Senaste(XElement anstalld)
        {
            return anstalld.Elements("stampling").Where(s => Uppslag(s, "riktning", Riktning.Okand) == Riktning.In || Uppslag(s, "riktning", Riktning.Okand) == Riktning.Ut)
                .OrderBy(s => (DateTime)s.Attribute("tid")).LastOrDefault();
        }

        private static bool Inne(XElement anstalld)
        {
            XElement senaste = Senaste(anstalld);
            return senaste != null && Uppslag(senaste, "riktning", Riktning.Okand) == Riktning.In;
        }

        private static IKonteringsrubrikEntity Rubrik(XElement rubrik)
        {
            return new KonteringsrubrikEntity { ID = Tal(rubrik, "id"), FtgNr = Tal(rubrik, "ftgnr"), Sort = Tal(rubrik, "sort"), Namn = Text(rubrik, "namn"), Last = Flagga(rubrik, "last") };
        }

        private static IKonteringsbegreppEntity Begrepp(XElement begrepp)
        {
            return new KonteringsbegreppEntity
            {
                ID = Tal(begrepp, "id"),
                RubID = Tal(begrepp.Parent, "id"),
                FtgNr = (int?)begrepp.Attribute("ftgnr"),
                RegNr = (int?)begrepp.Attribute("regnr"),
                Namn = Text(begrepp, "namn"),
                Varde = Text(begrepp, "varde")
            };
        }

        /// <summary>
        /// Rubrikens begrepp för företaget: de företagsspecifika och/eller de i företagets konteringsregister.
        /// </summary>
        private IEnumerable<XElement> Begrepp(XElement rubrik, int foretagsnummer, bool foretagets, bool registrets)
        {
            int regnr = Register(foretagsnummer, "Konteringar");
            return rubrik.Elements("konteringsbegrepp").Where(b => (foretagets && (int?)b.Attribute("ftgnr") == foretagsnummer)
                || (registrets && (int?)b.Attribute("regnr") == regnr));
        }

        private Konteringsbegreppresultat Konteringsbegrepp(XElement anstalld, int konteringsrubrikID, string varde, int pageSize, int pageNumber)
        {
            var resultat = new Konteringsbegreppresultat { Konteringsbegrepp = new IKonteringsbegreppEntity[0] };
            XElement rubrik = Rot.Elements("konteringsrubrik").FirstOrDefault(r => Tal(r, "id") == konteringsrubrikID);
            if (rubrik == null)
                resultat.Status = EnumKonteringsbegreppresultatStatus.FelaktigKonteringsrubrik;
            else if (anstalld == null || Tal(rubrik, "ftgnr") != Tal(anstalld, "ftgnr"))
                resultat.Status = EnumKonteringsbegreppresultatStatus.FelaktigtForetag;
            else
            {
                int antalSidor;
                resultat.Konteringsbegrepp = Sida(Begrepp(rubrik, Tal(anstalld, "ftgnr"), true, true).Where(b => varde == null || Text(b, "varde") == varde).Select(Begrepp),
                    pageSize, pageNumber, out antalSidor);
                resultat.PageCount = antalSidor;
            }
            return resultat;
        }

        private IEnumerable<XElement> Meddelanden(string anstallningsstrang, DateTime franDatum)
        {
            XElement anstalld = Anstalld(anstallningsstrang);
            return (anstalld == null ? Enumerable.Empty<XElement>() : anstalld.Elements("meddelande"))
                .Where(m => (DateTime)m.Attribute("datum") >= franDatum).OrderByDescending(m => (DateTime)m.Attribute("datum")).ToList();
        }

        /// <summary>
        /// Arbetspassen för dagen: ett byte det datumet, annars den anställdes vanliga pass.
        /// HamtaArbetspass ger alla arbetstidsregelns pass och de aktuella; dagens ger dagens pass och de som pågår vid tidpunkten.
        /// </summary>
        private Arbetspassresultat Arbetspass(XElement anstalld, DateTime datum, bool dagens)
        {
            var resultat = new Arbetspassresultat { Datum = datum.Date, Arbetspass = new IArbetspassEntity[0], AktuellaArbetspass = new IArbetspassEntity[0] };
            XElement regel = anstalld == null ? null : Arbetstidsregel(anstalld);
            if (anstalld == null)
            {
                resultat.Status = EnumArbetspassresultatStatus.FELAKTIGT_ANSTALLNINGSNUMMER;
                return resultat;
            }

            resultat.Namn = Text(anstalld, "namn");
            if (regel == null)
            {
                resultat.Status = EnumArbetspassresultatStatus.INGEN_ARBETSTIDSREGEL;
                return resultat;
            }

            XElement bytt = anstalld.Elements("pass").FirstOrDefault(p => (DateTime)p.Attribute("datum") == datum.Date);
            string[] dagensID = Lista(bytt ?? anstalld, bytt != null ? "id" : "arbetspass");
            IArbetspassEntity[] alla = regel.Elements("arbetspass").Select(p => Pass(p, datum)).ToArray();
            IArbetspassEntity[] dagensPass = alla.Where(p => dagensID.Contains(p.ID.ToString())).ToArray();
            resultat.Arbetspass = dagens ? dagensPass : alla;
            resultat.AktuellaArbetspass = dagens ? dagensPass.Where(p => p.StartTid <= datum && datum <= p.SlutTid).ToArray() : dagensPass;
            return resultat;
        }

        private static IArbetspassEntity Pass(XElement pass, DateTime datum)
        {
            DateTime start = datum.Date + Tid(pass, "start").Value;
            DateTime slut = datum.Date + Tid(pass, "slut").Value;
            return new ArbetspassEntity(Tal(pass, "id"), Text(pass, "kortnamn"), Text(pass, "text"), start, slut > start ? slut : slut.AddDays(1));
        }

        /// <summary>
        /// De anställda i profilens avdelningar (alla för en profil utan ID), eventuellt bara i en avdelning.
        /// </summary>
        private IEnumerable<XElement> Personer(ProfilEntity profil, AvdelningEntity avdelning)
        {
            XElement profilElement = profil == null || profil.ID == null ? null : Rot.Elements("profil").FirstOrDefault(p => Tal(p, "id") == profil.ID);
            return Rot.Elements("anstalld").Where(a => (profilElement == null || Lista(profilElement, "avdelningar").Contains(Text(a, "avdelning")))
                && (avdelning == null || (Text(a, "avdelning") == avdelning.Namn && Tal(a, "ftgnr") == avdelning.FtgNr)));
        }

        private IAvdelningEntity Avdelning(Tuple<string, int> avdelning, int antalPersoner)
        {
            XElement foretag = Rot.Elements("foretag").FirstOrDefault(f => Tal(f, "nr") == avdelning.Item2);
            return new AvdelningEntity { Namn = avdelning.Item1, FtgNr = avdelning.Item2, AntalPersoner = antalPersoner, Foretagsnamn = foretag == null ? "" : Text(foretag, "namn") };
        }

        private IPersonEntity Person(XElement anstalld)
        {
            XElement senaste = Senaste(anstalld);
            XElement regel = Arbetstidsregel(anstalld);
            OrsakskodEntity orsakskod = senaste == null || regel == null ? null : Orsakskoder(regel).FirstOrDefault(o => o.ID == Tal(senaste, "orsakskod"));
            return new PersonEntity
            {
                Avdelning = Text(anstalld, "avdelning"),
                AnstNr = Text(anstalld, "anstnr"),
                Namn = Text(anstalld, "namn"),
                Aktivitet = orsakskod != null ? orsakskod.Namn : senaste == null ? "" : Text(senaste, "riktning"),
                Tidpunkt = senaste == null ? "" : ((DateTime)senaste.Attribute("tid")).ToString("HH:mm")
            };
        }

        #endregion
    }
}
