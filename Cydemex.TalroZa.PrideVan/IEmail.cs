using System;
using System.Net.Mail;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Skickar e-post
    /// </summary>
    [ComVisible(true)]
    [Guid("6286284B-91F4-4a6f-BC65-C89C5BBA8AF2")]
    public interface IEmail {
        /// <summary>
        /// Skicka mail med MailMessage objekt
        /// </summary>
        void Send(MailMessage mail);

        /// <summary>
        /// Skicka mail med eposaddress i from fältet
        /// </summary>
        void Send(string to, string subject, string body);

        /// <summary>
        /// Skicka mail med specificerad from
        /// </summary>
        void Send(string from, string to, string subject, string body);

        /// <summary>
        /// Skicka mail med bilaga
        /// </summary>
        void SendAttachment(string to, string subject, string body, string filePath);

        /// <summary>
        /// Skicka mail med bilaga
        /// </summary>
        void SendAttachment(object to, string subject, string body, string filePath);

         /// <summary>
        /// Specificera from i denna metoden och inget i webconfig
        /// </summary>
        void SendAttachment(string from, string to, string subject, string body,
                                   string filePath);


        /// <summary>
        /// The attachment arrives as bytes with a file name instead of a path. The variant with a
        /// from address follows below.
        /// </summary>
        void SendAttachment(string to, string subject, string body,
                                   byte[] attachmentData, string fileName);

         /// <summary>
        /// Specificera from i denna metoden och inget i webconfig
        /// </summary>
        void SendAttachment(string from, object to, string subject, string body,
                                  string filePath);

        /// <summary>
        /// Specificera from i denna metoden och inget i webconfig
        /// </summary>
        void SendAttachment(string from, string to, string subject, string body,
                                          byte[] attachmentData, string fileName);

        /// <summary>
        /// Takes object, like the SendAttachment overloads whose to is object, and reports back as
        /// a string rather than a bool.
        /// </summary>
        String ValidateEmails(object emailAddresses);
    }
}
