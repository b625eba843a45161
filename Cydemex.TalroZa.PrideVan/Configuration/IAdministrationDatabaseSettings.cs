/*
 * Server and database names for an administration database, both settable strings.
 */
using Cydemex.TalroZa.PrideVan.Common;
using System.Net.Sockets;


namespace Cydemex.TalroZa.PrideVan.Configuration
{
    public interface IAdministrationDatabaseSettings
    {
        string Server { get; set; }
        string Database { get; set; }
    }
}
