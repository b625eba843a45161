/*
 * Serializable, COM-visible struct holding two Guid values, Alias and Ticket; each assignment
 * copies both.
 */
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable()]
    [ComVisibleAttribute(true)]
    [Guid("B958CFE0-E248-430C-B608-0DF53974E266")]
    public struct InloggningsTicket
    {
        public System.Guid Alias;
        public System.Guid Ticket;
    }
}
