using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    //interface av Agdas behov för att CS skall kunna logga in direkt via sid eller via dll
    [ComVisible(true)]
    [Guid("BA3FE513-C24D-44D2-B1AB-EDA4F4C386C8")]
    public interface IFoCydemexHelperAutoInloggning
    {
        /// <summary>
        /// Fixed-GUID COM contract. DbInfo is object, so its type is only checked at runtime.
        /// </summary>
        object DoAutoLoginTalroZa(object DbInfo, string UserSID);
        string GetCurrentUserSid();
    }
}
