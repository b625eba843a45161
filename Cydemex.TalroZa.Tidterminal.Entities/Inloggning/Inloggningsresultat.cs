/*
 * Result contract that carries a status plus an optional ticket, server time, alias Guid and
 * several display flags. The one-argument constructor fills every other value with fixed defaults,
 * so a bare status can be returned.
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;

namespace Cydemex.TalroZa.Tidterminal.Entities.Inloggning
{
    [Serializable]
    [DataContract]
    public class Inloggningsresultat
    {
        [DataMember]
        public Inloggningsstatus Resultat;

        [DataMember]
        public TicketEntity Ticket { get; set; }

        [DataMember]
        public DateTime? Servertid { get; set; }

        [DataMember]
        public string Databaslosenord { get; set; }

        [DataMember]
        public Guid AliasGuid { get; set; }
        
        [DataMember]
        public Temastatus Tema { get; set; }

        [DataMember]
        public bool VisaValkomstsida { get; set; }
        
        [DataMember]
        public bool EndastKortinmating { get; set; }

        [DataMember]
        public bool FiltreraInledandeNollor { get; set; }

        /// <summary>
        /// Neither constructor sets this, so it stays null unless it is assigned after
        /// construction. When the serializer rebuilds the object, the initializer does not run and
        /// the value comes from the payload.
        /// </summary>
        [DataMember]
        public string MinRequiredVersion { get; set; } = null;


        /// <summary>
        /// Defaults: Ticket and Servertid are null, EndastKortinmating and VisaValkomstsida are
        /// false, Tema is Standad, and FiltreraInledandeNollor is true.
        /// </summary>
        public Inloggningsresultat(Inloggningsstatus resultat)
            : this(resultat, null, "", null, Guid.Empty, false, Temastatus.Standad, false, true) { }

        /// <summary>
        /// The parameter order differs from the property order, because endastKortinmating comes
        /// before tema. Positional callers must follow the parameter order.
        /// </summary>
        public Inloggningsresultat(Inloggningsstatus resultat, TicketEntity ticket, string databaslosenord, DateTime? servertid, Guid aliasGuid, bool endastKortinmating, Temastatus tema, bool visaValkomstsida, bool filtreraInledandeNollor)
        {
            this.Resultat = resultat;
            this.Ticket = ticket;
            this.Databaslosenord = databaslosenord;
            this.Servertid = servertid;
            this.AliasGuid = aliasGuid;
            this.EndastKortinmating = endastKortinmating;
            this.Tema = tema;
            this.VisaValkomstsida = visaValkomstsida;
            this.FiltreraInledandeNollor = filtreraInledandeNollor;
        }
    }
}
