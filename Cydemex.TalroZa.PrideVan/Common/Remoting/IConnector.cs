/*
 * Server connection contract: authentication state and calls, a client version check, lease timing
 * hints and a liveness probe. IConnector<T> adds Create methods limited to classes that implement
 * the tagging interface and have a parameterless constructor.
 */
using System;
using Cydemex.TalroZa.PrideVan.Configuration;

namespace Cydemex.TalroZa.PrideVan.Common.Remoting
{
	/// <summary>
	/// Summary description for IConnector.
	/// </summary>
	public interface IConnector
	{
		/// <summary>
		/// True if the Cydemex Server instance requires authenticaion
		/// </summary>
		bool RequiresAuthentication{get;}
		/// <summary>
		/// True if Authenticated
		/// </summary>
		bool IsAuthenticated{get;}

		void ChangeAuthentication(string SecretWord, string Password, string NewPassword);
		bool DoAuthenticate(string SecretWord, string Password);
		bool VersionValidation(String klientID, Version versionnumber);
		/// <summary>
		/// Argument order is lease time, sponsorship timeout, then renew-on-call time, which
		/// differs from the property order in ICydemexServerAutoObject, so positional calls must
		/// follow this signature.
		/// </summary>
		void SuggestServerSideMinimumLeaseTime(TimeSpan m_LeaseTime, TimeSpan m_SponsorshipTimeout, TimeSpan m_RenewOnCallTime);
		bool IsAlive();
	}

    public interface IConnector<TYPED_TAGGING_INTERFACE>: IConnector 
        where TYPED_TAGGING_INTERFACE: IConnectorCreatable
    {
        CLASS_TO_CREATE Create<CLASS_TO_CREATE>() 
            where CLASS_TO_CREATE: TYPED_TAGGING_INTERFACE, new();
        CLASS_TO_CREATE Create<CLASS_TO_CREATE>(object reference) 
            where CLASS_TO_CREATE: TYPED_TAGGING_INTERFACE, new();
    }
}
