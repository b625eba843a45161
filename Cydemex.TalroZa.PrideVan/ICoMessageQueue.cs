using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Exposed to COM under a fixed Guid. COM clients bind by member order, so new members belong
    /// at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("27A4C763-CE5C-4354-8BB1-083BE7A3FC47")]
    public interface ICoMessageQueue {
        /// <summary>
        /// Anrop på denna funktion ska skapa ett nytt meddelande.
        /// </summary>
        /// <param name="ProgramID">Anger det aktuella programgruppsnumret.</param>
        /// <param name="Meddelande">Innebär ett meddelande som ska lämnas från klient i fråga till server, eller vice versa.</param>
        IBoMessage CreateNewMessage(int ProgramID, object Meddelande, EnumMessageQueueType MessageType);

        /// <summary>
        /// Hämtar nästa meddelande i kön.
        /// </summary>
        IBoMessage DequeueMessage(int QueueID);

        void EmptyQueue(int QueueID);

        void EnqueueMessage(int QueueID, object Meddelande, EnumMessageQueueType MessageType);

        /// <summary>
        /// A string[] argument binds here. The same array typed as object goes to the object
        /// overload instead.
        /// </summary>
        void EnqueueMessage(int QueueID, string[] Meddelande, EnumMessageQueueType MessageType);

        /// <summary>
        /// Takes no QueueID, unlike the other enqueue calls.
        /// </summary>
        void EnqueueMessage2(IBoMessage Msg);

        bool QueueExist(int QueueID);
    }
}
