using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Common;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Globalt.Anvandare;
using Cydemex.TalroZa.PrideVan.Globalt.AttestBehorighet;
using Cydemex.TalroZa.PrideVan.Structs;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Global specifikation för klassers (objekts) egenskaper, funktioner och händelser för en användare.
    /// </summary>


    [ComVisible(true)]
    [Guid("4E0B4B9B-4486-4295-B139-126DAA33DDA7")]
    public interface IBoAnvandare {
        /// <summary>
        /// Anger om användaren arbetar företagsövergripande.
        /// </summary>
        bool ArbetarFtgOrvergripande { get; }
        /// <summary>
        /// omfattar status och tillstånd gällande data och objekt.
        /// </summary>
        ICydemexStateLegacy CydemexState { get; }

        /// <summary>
        /// Anger den inloggade användarens aktiva profil
        /// </summary>
        IBoAnvandarProfil AktivAnvandarProfil { get; set; }
                                                        
        /// <summary>
        /// Anger det antal inloggningar som en användare har gjort i systemet.
        /// </summary>
        int AntalInloggningar { get; set; }

        /// <summary>
        /// Denna innehåller alla anv inställningarna.
        /// </summary>
        IBoAnvandareForetagsInst AnvandareForetagsInstallningar { get; set; }

        EnumAnvandareTyp AnvandareTyp { get; }

        /// <summary>
        /// Anger det AnvändarID som finns registrerat på användaren i fråga.
        /// </summary>
        int AnvID { get; }

        /// <summary>
        /// Anger det GUID som finns registrerat på användaren i fråga.
        /// </summary>
        Guid AnvGUID { get; }

        int ApplID { get; set; }

        bool ArAnvandarMenyEntreLaddad { get; }

        IAttestbehorighetsCollection AttestBehorighetTid { get; set; }

        bool AutomatisktForetagsbyte { get; set; }

        /// <summary>
        /// Both this and IBoExternAnvandare.Anvandare are settable. Nothing in these interfaces
        /// makes setting one update the other.
        /// </summary>
        IBoExternAnvandare ExternAnvandare { get; set; }
        /// <summary>
        /// Anger att anv är inloggad som extern användare
        /// </summary>
        bool ExternInloggning { get; }
        /// <summary>
        /// Collectionen omfattar de Företag som finns med i systemet inom ramen för användarens profil.
        /// </summary>
        IForetagCollection ForetagMedProgramEllerPersoner { get; }

        /// <summary>
        /// HarFullBehörighet
        /// </summary>
        bool FullBehorighet { get; }

        /// <summary>
        /// anvinställning hur aut inloggning ska ske
        /// </summary>
        EnumAutoInloggSattAnvandare InloggningsSatt { get; set; }

        /// <summary>
        /// Settable, whereas AnvID is read-only.
        /// </summary>
        int LopNrAnv { get; set; }

        /// <summary>
        /// Namn på en viss användare, gängse förnamn och efternamn.
        /// </summary>
        string Namn { get; set; }

        /// <summary>
        /// Anger det PersonID som finns registrerat på användaren i fråga.
        /// </summary>
        int P_ID { get; }

        IAnvandareCollection Parent { get; }

        /// <summary>
        /// Read-only, unlike EmailAdr, which is settable. The two are separate properties.
        /// </summary>
        String PersonregisterEpost { get; }

        EnumResorFlaggor ResorFlaggor { get; set; }

        /// <summary>
        /// Anger den signatur som finns registrerad på användarens PersonID
        /// </summary>
        string Signatur { get; set; }

        string EmailAdr { get; set; }

        bool SjalvValjaInloggning { get; set; }

        /// <summary>
        /// Denna anger om anv får ha tillgång till ta bort eller lägga till vyer
        /// </summary>
        bool SkapaVy { get; }

        EnumTidFlaggor TidFlaggor { get; set; }

        /// <summary>
        /// Anger uppgifter om SID registrerat på en viss användare.
        /// </summary>
        string UserSID { get; set; }

        bool GuideActive { get; set; }
        /// <summary>
        /// A plain int with no enum behind it.
        /// </summary>
        int GuideType { get; set; }

        /// <summary>
        /// Anrop på denna funktion innebär att i det fall personsökningen har resulterat i att det finns personer som kan köras,
        /// i vyn retuneras antalet totalt, 0 om inga personer finns i vyn.
        /// </summary>
        int AntalPersonerTillgangliga();

        bool AnvandareGiltig();

        /// <summary>
        /// Returns EnumBehorighet, while BehorighetAPPL_ID returns EnumProgramBehorighet for an
        /// application id.
        /// </summary>
        EnumBehorighet Behorighet(int ApplikationsID);

        /// <summary>
        /// Detta byter aktivt företag.
        /// </summary>
        bool BytForetag(int ftgnr);

        /// <summary>
        /// The default true is compiled into each calling assembly, so changing it here only
        /// reaches callers once they are rebuilt.
        /// </summary>
        void BytLosenord(string Losenord, bool kontrolleraGamlaLosenordet = true);

        void Cancel();

        bool CheckPassword(string Password, EnumCydemexSystem system);

        object FilkBehorighet();

        IAttestbehorighetsCollection HamtaAttestbehorighetResor();

        IAttestbehorighetsCollection HamtaAttestbehorighetTid();

        bool IsSparrad();

        bool LosenordGiltigt();

        /// <summary>
        /// Switches company from a state object, while BytForetag switches by number. Both report
        /// the outcome as a bool.
        /// </summary>
        bool SattAktivtForetag(ICydemexStateLegacy cydemexState);

        void SetAktivAnvandarProfil(int lop_nr_anvgrp);

        /// <summary>
        /// Takes the same lop_nr_anvgrp value as SetAktivAnvandarProfil. Neither variant returns
        /// whether it took effect.
        /// </summary>
        void SetAktivAnvandarProfilforScheduledOperations(int lop_nr_anvgrp);

        IFoSokning SkapafsForetag();

        InloggningsTicket SkapaInloggningsTicket();

        void Spara();

        bool TvingaBytLosenord(string m_Password);

        bool IsExpenseAdministrator();
        bool IsExpenseRegistrant();
        /// <summary>
        /// Detta USERID har bytt lösenord
        /// </summary>
        /// <param name="clearTextPassword"> Lösen innan lösenordet kodas (hashas)</param>
        /// <param name="system">System som bytt lösenordet</param>
        void SattLosenord(string clearTextPassword, EnumCydemexSystem system);
        /// <summary>
        /// Counterpart to SattLosenord, which takes clear text; this member hands back bytes.
        /// </summary>
        byte[] GetLosenordsHash();

        string GetUserSetting(EnumUserSettingType settingType);

        /// <summary>
        /// Sätter vad för typ av user settings som finns
        /// </summary>
        void SetUserSetting(EnumUserSettingType settingType, string value);

        void ClearUserSetting(EnumUserSettingType settingType);

        T GetUserSetting<T>(EnumUserSettingType settingType);

        /// <summary>
        /// Overloads bind on static type. A string argument goes to the string overload, and
        /// anything else comes here, including a string held in an object variable.
        /// </summary>
        void SetUserSetting(EnumUserSettingType settingType, object value);

        /// <summary>
        /// The reference preservation flag is a separate argument on both the read and write
        /// overloads.
        /// </summary>
        T GetUserSetting<T>(EnumUserSettingType settingType, bool withReferencePreservation);

        void SetUserSetting(EnumUserSettingType settingType, object value, bool withReferencePreservation);

        void Logout();
        bool IsSSOConnected();
        /// <summary>
        /// Om användaren endast har tillgång till 1 profil
        /// </summary>
        bool CheckForSingelUserProfile();
        /// <summary>
        /// Retunerar endast en user profil om profilen enbart har tillång till 1 profil
        /// </summary>
        IBoAnvandarProfil GetSingelUserProfile();
        /// <summary>
        /// Denna retunerar aktiva idt
        /// </summary>
        int? GetCompanyIdForSingelUser();
        /// <summary>
        /// Denna retunerar en profil oavsätt aktivt bolag med 1 profil
        /// </summary>
        IBoAnvandarProfil GetSingelUserProfileForAnyCompany();
        /// <summary>
        /// Denna behöver userprofile
        /// </summary>
        EnumProgramBehorighet BehorighetAPPL_ID(int applId, bool useCache, IBoAnvandarProfil userProfile = null);
    }
}
