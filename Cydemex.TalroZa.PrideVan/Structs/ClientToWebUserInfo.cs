/*
 * Serializable value type pairing a company number with a profile id; being a struct, each
 * assignment copies both fields.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable()]
    public struct ClientToWebUserInfo
    {
        public int CompanyNr;
        public int ProfileId;
    }
}
