/*
 * One registration: a date range, amounts as doubles (antal, belopp, procent), tottid and timmar
 * as strings, and attest and attestdatum strings. It refers to a reason code and a relative by int
 * keys and holds a list of IKonteringsBegrepp items as its konteringar. Flags mark it as klar,
 * borttagen or nytt.
 */
using System;
using System.Collections.Generic;

namespace Cydemex.TalroZa.PrideVan.MobilApp.Shared
{
    public interface IRegistrering
    {
        double antal { get; set; }
        string attest { get; set; }
        string attestdatum { get; set; }
        double belopp { get; set; }
        bool borttagen { get; set; }
        DateTime frandatum { get; set; }
        bool klar { get; set; }
        List<IKonteringsBegrepp> konteringar { get; set; }
        int lopnrnarstaende { get; set; }
        int lopnrorsakskod { get; set; }
        /// <summary>
        /// The key used together with pid and ftg_nr to fetch a single registration through
        /// Stampling.
        /// </summary>
        int lopnrregistrering { get; set; }
        string notering { get; set; }
        double procent { get; set; }
        DateTime tilldatum { get; set; }
        string tottid { get; set; }
        string timmar { get; set; }

        bool nytt { get; set; }
    }
}
