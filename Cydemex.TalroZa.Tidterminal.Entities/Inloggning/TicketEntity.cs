/*
 * Serializable ticket made of a Guid and an integer, carried in Inloggningsresultat.Ticket.
 */
using System;
using System.Runtime.Serialization;

namespace Cydemex.TalroZa.Tidterminal.Entities.Inloggning
{
    [Serializable]
    [DataContract]
    public class TicketEntity
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public int LopNrTidterminal { get; set; }
    }
}
