/*
 * Contract for one related-person record of a person. Name, note, VisaEj and the linked Ids can be
 * edited, while the state object and UniqueID can only be read.
 */
using Cydemex.TalroZa.PrideVan;

namespace Cydemex.TalroZa.PrideVan.Globalt.Person.Narstaende
{
    public interface IBoPersonNarstaende
    {
        //
        // Properties
        //
        ICydemexStateLegacy        CydemexState       { get; }  // Read-only
        /// <summary>
        /// The birthday is typed as a string, so this contract sets no date type or format.
        /// </summary>
        string                  Fodelsedag      { get; set;  }
        int                     ID              { get; set; }
        string                  Namn            { get; set; }
        string                  Notering        { get; set; }
        int                     P_ID            { get; set; }
        bool                    VisaEj          { get; set; }
        string                  UniqueID        { get; }  // Read-only
        int                     BarnNarstaendeID { get; set; }
    }
}
