/*
 * Messages returned by HamtaMeddelanden. Each has a status, a text, an unread flag and a string
 * UniqueID, the same kind of value RaderaMeddelande takes.
 */
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Meddelande
{
    public interface IMeddelande
    {
        EnumStamplingLedighetStatus Status { get; set; }

        string Text { get; set; }

        bool Undread { get; set; }

        string UniqueID { get; set; }
    }

    public interface IMeddelandeResultat
    {
        IMeddelande[] Medelanden { get; set; }
    }
}
