/*
 * Pairs a connection id with a ticket, both Guids that can be read and set.
 */
using System;

namespace Cydemex.TalroZa.PrideVan
{
    public interface ICydemexSTSCredentials
    {
        Guid AnslutningsID { get; set; }

        Guid CydemexTicket { get; set; }
    }
}
