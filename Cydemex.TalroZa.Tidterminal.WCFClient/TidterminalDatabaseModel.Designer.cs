using System;
using System.Collections.Generic;
using System.Data.Objects;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Entity Framework-kontexten för offlinecachen (modellen TidterminalDatabaseModel: .csdl, .ssdl och .msl som resurser).
    /// </summary>
    public partial class TidterminalDatabaseEntities : ObjectContext
    {
        public TidterminalDatabaseEntities(string connectionString)
            : base(connectionString, "TidterminalDatabaseEntities")
        {
        }

        public ObjectSet<ANSTALLD> ANSTALLD
        {
            get { return m_ANSTALLD ?? (m_ANSTALLD = CreateObjectSet<ANSTALLD>("ANSTALLD")); }
        }
        private ObjectSet<ANSTALLD> m_ANSTALLD;

        public ObjectSet<ARBREGLER> ARBREGLER
        {
            get { return m_ARBREGLER ?? (m_ARBREGLER = CreateObjectSet<ARBREGLER>("ARBREGLER")); }
        }
        private ObjectSet<ARBREGLER> m_ARBREGLER;

        public ObjectSet<STAMPLINGSKODER> STAMPLINGSKODER
        {
            get { return m_STAMPLINGSKODER ?? (m_STAMPLINGSKODER = CreateObjectSet<STAMPLINGSKODER>("STAMPLINGSKODER")); }
        }
        private ObjectSet<STAMPLINGSKODER> m_STAMPLINGSKODER;

        public ObjectSet<KONTRUB> KONTRUB
        {
            get { return m_KONTRUB ?? (m_KONTRUB = CreateObjectSet<KONTRUB>("KONTRUB")); }
        }
        private ObjectSet<KONTRUB> m_KONTRUB;

        public ObjectSet<KONTBGR> KONTBGR
        {
            get { return m_KONTBGR ?? (m_KONTBGR = CreateObjectSet<KONTBGR>("KONTBGR")); }
        }
        private ObjectSet<KONTBGR> m_KONTBGR;

        public ObjectSet<INSTALLNINGARKNAPPAR> INSTALLNINGARKNAPPAR
        {
            get { return m_INSTALLNINGARKNAPPAR ?? (m_INSTALLNINGARKNAPPAR = CreateObjectSet<INSTALLNINGARKNAPPAR>("INSTALLNINGARKNAPPAR")); }
        }
        private ObjectSet<INSTALLNINGARKNAPPAR> m_INSTALLNINGARKNAPPAR;

        public ObjectSet<INSTALLNINGARCUSTOMKNAPPAR> INSTALLNINGARCUSTOMKNAPPAR
        {
            get { return m_INSTALLNINGARCUSTOMKNAPPAR ?? (m_INSTALLNINGARCUSTOMKNAPPAR = CreateObjectSet<INSTALLNINGARCUSTOMKNAPPAR>("INSTALLNINGARCUSTOMKNAPPAR")); }
        }
        private ObjectSet<INSTALLNINGARCUSTOMKNAPPAR> m_INSTALLNINGARCUSTOMKNAPPAR;

        public ObjectSet<FORETAG> FORETAG
        {
            get { return m_FORETAG ?? (m_FORETAG = CreateObjectSet<FORETAG>("FORETAG")); }
        }
        private ObjectSet<FORETAG> m_FORETAG;

        public ObjectSet<STATUS> STATUS
        {
            get { return m_STATUS ?? (m_STATUS = CreateObjectSet<STATUS>("STATUS")); }
        }
        private ObjectSet<STATUS> m_STATUS;

        public ObjectSet<STAMPLINGAR> STAMPLINGAR
        {
            get { return m_STAMPLINGAR ?? (m_STAMPLINGAR = CreateObjectSet<STAMPLINGAR>("STAMPLINGAR")); }
        }
        private ObjectSet<STAMPLINGAR> m_STAMPLINGAR;

        public void AddToANSTALLD(ANSTALLD aNSTALLD)
        {
            AddObject("ANSTALLD", aNSTALLD);
        }

        public void AddToARBREGLER(ARBREGLER aRBREGLER)
        {
            AddObject("ARBREGLER", aRBREGLER);
        }

        public void AddToSTAMPLINGSKODER(STAMPLINGSKODER sTAMPLINGSKODER)
        {
            AddObject("STAMPLINGSKODER", sTAMPLINGSKODER);
        }

        public void AddToKONTRUB(KONTRUB kONTRUB)
        {
            AddObject("KONTRUB", kONTRUB);
        }

        public void AddToKONTBGR(KONTBGR kONTBGR)
        {
            AddObject("KONTBGR", kONTBGR);
        }

        public void AddToINSTALLNINGARKNAPPAR(INSTALLNINGARKNAPPAR iNSTALLNINGARKNAPPAR)
        {
            AddObject("INSTALLNINGARKNAPPAR", iNSTALLNINGARKNAPPAR);
        }

        public void AddToINSTALLNINGARCUSTOMKNAPPAR(INSTALLNINGARCUSTOMKNAPPAR iNSTALLNINGARCUSTOMKNAPPAR)
        {
            AddObject("INSTALLNINGARCUSTOMKNAPPAR", iNSTALLNINGARCUSTOMKNAPPAR);
        }

        public void AddToFORETAG(FORETAG fORETAG)
        {
            AddObject("FORETAG", fORETAG);
        }

        public void AddToSTATUS(STATUS sTATUS)
        {
            AddObject("STATUS", sTATUS);
        }

        public void AddToSTAMPLINGAR(STAMPLINGAR sTAMPLINGAR)
        {
            AddObject("STAMPLINGAR", sTAMPLINGAR);
        }
    }

    /// <summary>
    /// Tabellen ANSTALLD i offlinecachen.
    /// </summary>
    public partial class ANSTALLD
    {
        public int P_ID { get; set; }
        public Guid LOP_NR_CACHE { get; set; }
        public double ANST_NR { get; set; }
        public int FTG_NR { get; set; }
        public bool AKTIV_CACHE { get; set; }
        public int? LOP_NR_ARBREGLER { get; set; }
        public string KORTKOD { get; set; }
        public string NAMN { get; set; }

        public static ANSTALLD CreateANSTALLD(int p_ID, Guid lOP_NR_CACHE, double aNST_NR, int fTG_NR, bool aKTIV_CACHE)
        {
            return new ANSTALLD { P_ID = p_ID, LOP_NR_CACHE = lOP_NR_CACHE, ANST_NR = aNST_NR, FTG_NR = fTG_NR, AKTIV_CACHE = aKTIV_CACHE };
        }
    }

    /// <summary>
    /// Tabellen ARBREGLER i offlinecachen.
    /// </summary>
    public partial class ARBREGLER
    {
        public int LOP_NR_ARBREGLER { get; set; }
        public int REG_NR_ARBREGLER { get; set; }
        public bool KRAV_KONTERING_VID_INSTAMPLING { get; set; }
        public Guid LOP_NR_CACHE { get; set; }
        public bool AKTIV_CACHE { get; set; }

        public static ARBREGLER CreateARBREGLER(int lOP_NR_ARBREGLER, int rEG_NR_ARBREGLER, bool kRAV_KONTERING_VID_INSTAMPLING, Guid lOP_NR_CACHE, bool aKTIV_CACHE)
        {
            return new ARBREGLER { LOP_NR_ARBREGLER = lOP_NR_ARBREGLER, REG_NR_ARBREGLER = rEG_NR_ARBREGLER, KRAV_KONTERING_VID_INSTAMPLING = kRAV_KONTERING_VID_INSTAMPLING, LOP_NR_CACHE = lOP_NR_CACHE, AKTIV_CACHE = aKTIV_CACHE };
        }
    }

    /// <summary>
    /// Tabellen STAMPLINGSKODER i offlinecachen.
    /// </summary>
    public partial class STAMPLINGSKODER
    {
        public int LOP_NR_STAMPKOD { get; set; }
        public int LOP_NR_ARBREGLER { get; set; }
        public int LOP_NR_STAMPTYP { get; set; }
        public string STAMPLINGSKOD_TXT { get; set; }
        public bool KRAV_NARSTAENDE { get; set; }
        public Guid LOP_NR_CACHE { get; set; }
        public bool AKTIV_CACHE { get; set; }
        public int REG_NR_STAMPKOD { get; set; }
        public int? RAD { get; set; }
        public int? KOLUMN { get; set; }

        public static STAMPLINGSKODER CreateSTAMPLINGSKODER(int lOP_NR_STAMPKOD, int lOP_NR_ARBREGLER, int lOP_NR_STAMPTYP, string sTAMPLINGSKOD_TXT, bool kRAV_NARSTAENDE, Guid lOP_NR_CACHE, bool aKTIV_CACHE, int rEG_NR_STAMPKOD)
        {
            return new STAMPLINGSKODER { LOP_NR_STAMPKOD = lOP_NR_STAMPKOD, LOP_NR_ARBREGLER = lOP_NR_ARBREGLER, LOP_NR_STAMPTYP = lOP_NR_STAMPTYP, STAMPLINGSKOD_TXT = sTAMPLINGSKOD_TXT, KRAV_NARSTAENDE = kRAV_NARSTAENDE, LOP_NR_CACHE = lOP_NR_CACHE, AKTIV_CACHE = aKTIV_CACHE, REG_NR_STAMPKOD = rEG_NR_STAMPKOD };
        }
    }

    /// <summary>
    /// Tabellen KONTRUB i offlinecachen.
    /// </summary>
    public partial class KONTRUB
    {
        public int LOP_NR_KONTRUB { get; set; }
        public int FTG_NR { get; set; }
        public int SORT { get; set; }
        public string NAMN { get; set; }
        public bool? RUB_LAST { get; set; }

        public static KONTRUB CreateKONTRUB(int lOP_NR_KONTRUB, int fTG_NR, int sORT)
        {
            return new KONTRUB { LOP_NR_KONTRUB = lOP_NR_KONTRUB, FTG_NR = fTG_NR, SORT = sORT };
        }
    }

    /// <summary>
    /// Tabellen KONTBGR i offlinecachen.
    /// </summary>
    public partial class KONTBGR
    {
        public int LOP_NR_KONTBGR { get; set; }
        public Guid LOP_NR_CACHE { get; set; }
        public int LOP_NR_KONTRUB { get; set; }
        public bool AKTIV_CACHE { get; set; }
        public int? FTG_NR { get; set; }
        public int? REG_NR_KONTBGR { get; set; }
        public string NAMN { get; set; }
        public string VARDE { get; set; }

        public static KONTBGR CreateKONTBGR(int lOP_NR_KONTBGR, Guid lOP_NR_CACHE, int lOP_NR_KONTRUB, bool aKTIV_CACHE)
        {
            return new KONTBGR { LOP_NR_KONTBGR = lOP_NR_KONTBGR, LOP_NR_CACHE = lOP_NR_CACHE, LOP_NR_KONTRUB = lOP_NR_KONTRUB, AKTIV_CACHE = aKTIV_CACHE };
        }
    }

    /// <summary>
    /// Tabellen INSTALLNINGARKNAPPAR i offlinecachen.
    /// </summary>
    public partial class INSTALLNINGARKNAPPAR
    {
        public string NAMN { get; set; }
        public bool VARDE { get; set; }

        public static INSTALLNINGARKNAPPAR CreateINSTALLNINGARKNAPPAR(string nAMN, bool vARDE)
        {
            return new INSTALLNINGARKNAPPAR { NAMN = nAMN, VARDE = vARDE };
        }
    }

    /// <summary>
    /// Tabellen INSTALLNINGARCUSTOMKNAPPAR i offlinecachen.
    /// </summary>
    public partial class INSTALLNINGARCUSTOMKNAPPAR
    {
        public string NAMN { get; set; }
        public string VARDE { get; set; }

        public static INSTALLNINGARCUSTOMKNAPPAR CreateINSTALLNINGARCUSTOMKNAPPAR(string nAMN, string vARDE)
        {
            return new INSTALLNINGARCUSTOMKNAPPAR { NAMN = nAMN, VARDE = vARDE };
        }
    }

    /// <summary>
    /// Tabellen FORETAG i offlinecachen.
    /// </summary>
    public partial class FORETAG
    {
        public int FTG_NR { get; set; }
        public int REG_NR { get; set; }
        public string BESKRIVNING { get; set; }

        public static FORETAG CreateFORETAG(int fTG_NR, int rEG_NR, string bESKRIVNING)
        {
            return new FORETAG { FTG_NR = fTG_NR, REG_NR = rEG_NR, BESKRIVNING = bESKRIVNING };
        }
    }

    /// <summary>
    /// Tabellen STATUS i offlinecachen.
    /// </summary>
    public partial class STATUS
    {
        public Guid LOP_NR_CACHE { get; set; }
        public int TEMA { get; set; }
        public bool VISA_VALKOMSTSIDA { get; set; }
        public bool AKTIV_CACHE { get; set; }
        public bool FILTRERA_NOLLOR_KONTERING { get; set; }
        public int? CLOCK_OFFSET_SEC { get; set; }
        public int? INLOGGNINGSSTATUS { get; set; }
        public DateTime? LAST_CACHE { get; set; }

        public static STATUS CreateSTATUS(Guid lOP_NR_CACHE, int tEMA, bool vISA_VALKOMSTSIDA, bool aKTIV_CACHE, bool fILTRERA_NOLLOR_KONTERING)
        {
            return new STATUS { LOP_NR_CACHE = lOP_NR_CACHE, TEMA = tEMA, VISA_VALKOMSTSIDA = vISA_VALKOMSTSIDA, AKTIV_CACHE = aKTIV_CACHE, FILTRERA_NOLLOR_KONTERING = fILTRERA_NOLLOR_KONTERING };
        }
    }

    /// <summary>
    /// Tabellen STAMPLINGAR i offlinecachen.
    /// </summary>
    public partial class STAMPLINGAR
    {
        public STAMPLINGAR()
        {
            STAMPLING_KONTRUB = new HashSet<STAMPLING_KONTRUB>();
        }

        public Guid STAMPLINGAR_ID { get; set; }
        public int P_ID { get; set; }
        public int LOP_NR_STAMPKOD { get; set; }
        public string RIKTNING { get; set; }
        public int FTG_NR { get; set; }
        public DateTime? TIDPUNKT { get; set; }
        public DateTime? TIDPUNKTSLUT { get; set; }
        public ICollection<STAMPLING_KONTRUB> STAMPLING_KONTRUB { get; set; }

        public static STAMPLINGAR CreateSTAMPLINGAR(Guid sTAMPLINGAR_ID, int p_ID, int lOP_NR_STAMPKOD, string rIKTNING, int fTG_NR)
        {
            return new STAMPLINGAR { STAMPLINGAR_ID = sTAMPLINGAR_ID, P_ID = p_ID, LOP_NR_STAMPKOD = lOP_NR_STAMPKOD, RIKTNING = rIKTNING, FTG_NR = fTG_NR };
        }
    }

    /// <summary>
    /// Tabellen STAMPLING_KONTRUB i offlinecachen.
    /// </summary>
    public partial class STAMPLING_KONTRUB
    {
        public Guid STAMPLING_KONTRUB_ID { get; set; }
        public int FTG_NR { get; set; }
        public int LOP_NR_STAMPKOD { get; set; }
        public int LOP_NR_KONTRUB { get; set; }
        public int LOP_NR_KONTBGR { get; set; }
        public Guid STAMPLINGAR_ID { get; set; }
        public string KONTRUB_NAMN { get; set; }
        public string KONTBGR_NAMN { get; set; }
        public string KONTBGR_VARDE { get; set; }

        public static STAMPLING_KONTRUB CreateSTAMPLING_KONTRUB(Guid sTAMPLING_KONTRUB_ID, int fTG_NR, int lOP_NR_STAMPKOD, int lOP_NR_KONTRUB, int lOP_NR_KONTBGR)
        {
            return new STAMPLING_KONTRUB { STAMPLING_KONTRUB_ID = sTAMPLING_KONTRUB_ID, FTG_NR = fTG_NR, LOP_NR_STAMPKOD = lOP_NR_STAMPKOD, LOP_NR_KONTRUB = lOP_NR_KONTRUB, LOP_NR_KONTBGR = lOP_NR_KONTBGR };
        }
    }
}
