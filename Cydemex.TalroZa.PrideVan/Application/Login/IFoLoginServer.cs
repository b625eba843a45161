/*
 * Declares the login contracts. IFoLogin is the COM-visible client side: it offers setters for
 * user info, alias and ticket data next to several DoLogin variants, and each variant returns an
 * IFoApplication. IFoLoginServer and its three derived interfaces create IFoApplicationServerSide
 * objects. The mobile and time-terminal variants add lease timings, and the web API variant adds
 * licence, credential and ticket checks keyed by a connection Guid.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;
using Cydemex.TalroZa.PrideVan.Structs;

namespace Cydemex.TalroZa.PrideVan.Application.Login
{
    /// <summary>
    /// The Guid fixes the COM interface id, so changing it or reordering members breaks COM clients
    /// already compiled against this layout.
    /// </summary>
    [Guid("54754DC4-D723-47C4-B571-80145BBA61C0")]
    [ComVisible(true)]
    public interface IFoLogin
    {
        string ErrorMessage { get; }

        EnumApplikationsDataLagring LagringsPlats { get; set; }
        /// <summary>
        /// Typed as object, so the compiler does not check that an IAnvandarInfo is passed;
        /// SetAnvandarInfoAlias2 is the strongly typed counterpart and also takes an alias.
        /// </summary>
        void SetAnvandarInfo(object info);
        
        IFoApplication DoLogin();

        IFoApplication DoLoginWindowsUser();

        IFoApplication DoLoginWithTicket(InloggningsTicket ticket);

        IFoApplication DoLoginFedAuth(string cookie);

        IFoApplication DoLoginExternAnvandare();

        void SetAnvandarInfoAlias2(String Alias, IAnvandarInfo info);

        Boolean SetAnvandarInfoAlias(object info);

        void SkickaNyttLosenord(Guid connectionGuid, string url);

        object HamtaGiltigaAlias(String AliasID);

        object HamtaAliasInstallningar(String AliasName);

        void SetAnvandare(String UserName, String Password);

        IFoLogin CreateRemote(string ServerAddress, Int32 Port);

        IFoCydemexHelper GetHelper(Object link);

        IFoLogin CreateNew(TimeSpan ticketLifeTime);

        bool IsAlive();

        ICydemexServerVersion Version { get; }
        Boolean IsValidWindowsVersion { get; }

        IFoServerManager GetServerManager(string SecretWord, string Password, bool InTalroZaSystemhantering);

        void SetAnvandarInfoTicket(InloggningsTicket ticket);

        Boolean ValidateTicketAndLogg(InloggningsTicket ticket);

        Boolean ValidateTicket(InloggningsTicket ticket);

        bool CheckExistingWinCydemexUsers();
    }

    /// <summary>
    /// All four factories return IFoApplicationServerSide, and three take the connection guid as a
    /// string, unlike the Guid used throughout IFoLoginServerWebApi.
    /// </summary>
    public interface IFoLoginServer
    {
        IFoApplicationServerSide CreateApplication();
        
        IFoApplicationServerSide CreateApplication(string connectionGuid);

        IFoApplicationServerSide CreateTidTerminApplication(string connectionGuid);

        IFoApplicationServerSide CreateWebAPIApplication(string connectionGuid);
    }

    /// <summary>
    /// These three TimeSpans carry the names of the .NET Remoting lease timings; the time-terminal
    /// interface repeats all three, while the web API interface declares only InitialLeaseTime.
    /// </summary>
    public interface IFoLoginServerMobil : IFoLoginServer
    {
        TimeSpan InitialLeaseTime { get; }
        TimeSpan RenewOnCallTime { get; }
        TimeSpan SponsorshipTimeout { get; }
    }

    public interface IFoLoginServerTidterminal : IFoLoginServer
    {
        TimeSpan InitialLeaseTime { get; }
        TimeSpan RenewOnCallTime { get; }
        TimeSpan SponsorshipTimeout { get; }

    }

    public interface IFoLoginServerWebApi : IFoLoginServer
    {
        TimeSpan InitialLeaseTime { get; }


        bool CheckLicenceAndApiKey(Guid tennantId, Guid apiKey);

        bool CheckLicence(Guid connectionId);
        
        bool CheckLicence(Guid connectionId, EnumAktivaLicenser license);

        /// <summary>
        /// Authenticates against one connection either by user name and password or by integer user
        /// id, and both overloads report the outcome and ticket through IAuthenticationResult.
        /// </summary>
        IAuthenticationResult Authenticate(Guid connectionId, string userName, string password);
        
        IAuthenticationResult Authenticate(Guid connectionId, int userId);
        
        // returnerar attesterande lopnr eller -1 om inte giltig ticket
        string AuthenticateTicket(Guid connectionId, string authTicket);

        DateTime GetTicketExpireDate(string ticketString);

        string GetUserNameByTicket(string ticketString);

        bool IsExternalUser(Guid guid, string userName);
        bool IsUserLocked(Guid connectionId, string username);

        string CreateTicket(string ticketString, string usrename);
        TimeSpan GetTicketLifeTime();

        Guid GetConnectionIdFromApiGuid(Guid apiGuid);
    }
    
}
