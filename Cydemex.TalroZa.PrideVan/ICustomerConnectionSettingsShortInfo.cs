/*
 * Declares four settable strings: Server, Database, User and Password.
 */
namespace Cydemex.TalroZa.PrideVan {
    public interface ICustomerConnectionSettingsShortInfo {
        string Server {get;set;}
        string Database {get;set;}
        string User { get; set; }
        string Password {get;set;}
    }
}
