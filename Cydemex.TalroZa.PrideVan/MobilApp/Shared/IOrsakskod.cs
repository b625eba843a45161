/*
 * Reason code data: an int lopnrorsakskod key, text and kortnamn strings, an int tidbelopp, and an
 * int orsakstypLopNr. Its boolean flags are aktiv, endastotaltid, endastprocenttid, giltigdeldag,
 * innevarandedag, medtimmar and narstaende. IRegistrering refers to a code by its lopnrorsakskod.
 */
namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IOrsakskod
    {
        bool aktiv { get; set; }
        bool endastotaltid { get; set; }
        bool endastprocenttid { get; set; }
        bool giltigdeldag { get; set; }
        bool innevarandedag { get; set; }
        int lopnrorsakskod { get; set; }
        bool medtimmar { get; set; }
        bool narstaende { get; set; }
        string text { get; set; }
        string kortnamn { get; set; }
        int tidbelopp { get; set; }

        int orsakstypLopNr { get; set; }

    }
}
