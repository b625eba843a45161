/*
 * Identifies which process writes a log entry, which selects the event source name and the log
 * file name.
 */
namespace Cydemex.TalroZa.Tidterminal.Loggning
{
    public enum Source
    {
        TidterminalKlient = 1,
        TidterminalWebservice = 2,
        TidterminalUpdate = 3,
        /// <summary>
        /// These aliases equal TidterminalKlient, so their entries share its source name and get
        /// the Windows user prefix.
        /// </summary>
        SERVER = TidterminalKlient,
        TidterminalServiceClient = TidterminalKlient,
        WCFClient = TidterminalKlient,
        ASSEMBLY = TidterminalKlient,
    }
}
