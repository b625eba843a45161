/*
 * Declares the credential and database connection values carried by a login, all as settable
 * properties, and an extended form that adds a separate external user name and password pair.
 */
using System;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Application.Login
{
    public interface IAnvandarInfo
    {
        String TalroZaUsername { get; set; }

        String TalroZaPassword { get; set; }

        EnumAktivtSystem AktivtSystem { get; set; }

        EnumDatabaseType DBDataBaseType { get; set; }

        String DBServername { get; set; }

        String DBDataBaseName { get; set; }

        String DBUserName { get; set; }

        String DBPassword { get; set; }

        String DBGuidId { get; set; }

    }

    public interface IAnvandarInfoExternAnvandare : IAnvandarInfo
    {
        String ExterntAnvandarnamn { get; set; }

        String ExterntLosenord { get; set; }
    }
}
