/*
 * Carries everything needed to log in and reach the database as one serializable, COM-visible
 * value. It holds the application user name and password, the database server and database names,
 * the database credentials, the active system and a connection Guid.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable()]
    [ComVisible(true)]
    public struct LoginInfo
    {
        public string UserName;
        public string Password;   
        public string DbServerName;
        public string DbDatabaseName;
        public string DbUserName;
        public string DbPassword;
        public EnumAktivtSystem AktivtSystem;
        public Guid ConnectionGuid;

        /// <summary>
        /// Parameters map to fields in order. A default LoginInfo built without this constructor
        /// leaves every string null and ConnectionGuid as Guid.Empty.
        /// </summary>
        public LoginInfo(string username, string password, string dbServerName, string dbDatabase, string dbUserName, string dbPassword, EnumAktivtSystem aktivtSystem, Guid connectionGuid)
        {
            this.UserName = username;
            this.Password = password;
            this.DbServerName = dbServerName;
            this.DbDatabaseName = dbDatabase;
            this.DbUserName = dbUserName;
            this.DbPassword = dbPassword;
            this.AktivtSystem = aktivtSystem;
            this.ConnectionGuid = connectionGuid;
        }
    }
}
