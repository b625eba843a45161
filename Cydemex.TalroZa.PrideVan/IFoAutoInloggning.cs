using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;


namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// This interface is COM-visible under a fixed GUID, so its member order and signatures must
    /// stay stable. According to the comments below, Satt* sets settings and Spara* saves them.
    /// Avbryt* discards changes that are not yet saved.
    /// </summary>
    [ComVisible(true)]
    [Guid("E8AF81C0-BE85-49D6-AA94-0F120BEAC3DF")]
    public interface IFoAutoInloggning
    {
        /// <summary>
        /// Avbryt och ej sparade förändringar av autoinloggning i systeminställningar
        /// </summary>
        Object AvbrytAnvandarBehorighetsInstallningar(int Lop_Nr_Anv);

        /// <summary>
        /// Avbryt och ej sparade förändringar av autoinloggning i systeminställningar
        /// </summary>
        Object AvbrytGlobalaBehorighetsInstallningar();

        /// <summary>
        /// Hämtar alla domäner som finns på systemet. Indata i defaults i dialogen.
        /// </summary>
        /// <returns>Array med domännamn</returns>
        Object GetDomains();

        /// <summary>
        /// Skickar tillbaka en anvndare på en domän och med angiven Sid
        /// </summary>
        /// <param name="Sid">Användarens SID</param>
        /// <returns>Användarnamn</returns>
        Object GetUserForSid(Object Sid);

        /// <param name="domain">Domännamn</param>
        /// <returns>Object med användarnamn för en domän</returns>
        Object GetUsers(String domain);

        /// <summary>
        /// Hämtar autoinloggnings data för angiven användare i systeminställningar
        /// </summary>
        Object HamtaAnvandarBehorighetsInstallningar(int Lop_Nr_Anv);

        /// <summary>
        /// Hämtar autoinloggnings data i systeminställningar
        /// </summary>
        Object HamtaGlobalaBehorighetsInstallningar();

        /// <summary>
        /// Kollar om användaren får logga in med sin windows inloggning.
        /// </summary>
        /// <returns>true/false</returns>
        Boolean KollaWindowsinloggningMojlig();

        /// <summary>
        /// Kollar om användaren har ett windows konto
        /// </summary>
        /// <returns>true/false</returns>
        Boolean KollaWindowsKontoAnvands(int Lop_Nr_Anv);

        /// <summary>
        /// The data argument is an untyped Object, so the shape it accepts is decided only by the
        /// implementation.
        /// </summary>
        Object KopplaAnvandare(Object data);

        /// <summary>
        /// This takes the same kind of Object as KopplaAnvandare, but answers with a bool instead
        /// of an Object.
        /// </summary>
        bool KopplaAnvandareKollaSidUnik(Object data);

        /// <summary>
        /// Sätter autoinloggnings data för angiven användare i systeminställningar
        /// </summary>
        /// <param name="installningar">IFoInstallningarGFA med sparat autoinloggnings data för angiven användare</param>
        Object SattAnvandarBehorighetsInstallningar(int Lop_Nr_Anv, Object installningar);

        /// <summary>
        /// Sätter autoinloggnings data i i systeminställningar
        /// </summary>
        /// <param name="installningar">IFoInstallningarGFA med sparat autoinloggnings data</param>
        Object SattGlobalaBehorighetsInstallningar(Object installningar);

        /// <summary>
        /// Sparar autoinloggnings data för angiven användare i systeminställningar
        /// </summary>
        Object SparaAnvandarBehorighetsInstallningar(int Lop_Nr_Anv);

        /// <summary>
        /// Sparar autoinloggnings data i i systeminställningar
        /// </summary>
        Object SparaGlobalaBehorighetsInstallningar();
    }
}
