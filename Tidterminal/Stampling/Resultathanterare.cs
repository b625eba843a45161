/*
 * Turns a failed registration result into a Swedish message for the user and a follow-up action
 * for the caller. GetFelaktigStamplingsAction is the single entry point and reads only Status,
 * Riktning, Tidpunkt and TidpunktSlut from the result. The out message is assigned on every path
 * before returning, as C# requires. Some statuses are split further by direction. Any status not
 * listed gets a generic message with action Ingen.
 */
using System;
using System.Resources;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;

namespace Tidterminal.Stampling
{
    /// <summary>
    /// Has no fields, so a single instance can be shared across any number of calls without
    /// carrying state between them.
    /// </summary>
    class Resultathanterare
    {
        /// <summary>
        /// resultat must be non-null, because Status is read first and a null reference throws
        /// NullReferenceException. The caller decides from the returned action whether to abort,
        /// retry with more input or just show the message.
        /// </summary>
        public FelaktigStamplingAction GetFelaktigStamplingsAction(IStamplingsresultat resultat, out string meddelandetext)
        {
            switch (resultat.Status)
            {
                // An existing In registration is handled by direction. A new In gets a yes/no
                // question and SkapaUtanKontroll, so the caller can create it without checks. A
                // clashing Ut or project-out aborts. Planned absence only reports failure.
                case EnumStamplingsresultatStatus.InRegistreringFinnsInnan:
                    // Every branch of this inner switch returns, so control never reaches the next
                    // outer case, which C# would reject as fall-through.
                    switch (resultat.Riktning)
                    {
                        case Riktning.In:
                                meddelandetext = "Ogiltigt registreringsmönster, Ut registrering saknas. Skapa In registrering ändå?";
                                return FelaktigStamplingAction.SkapaUtanKontroll;
                        case Riktning.Ut:
                                meddelandetext = "Det finns redan en Ut registrering som krockar med ny Ut registrering";
                                return FelaktigStamplingAction.AvbrytRegistrering;
                        case Riktning.ProjektstampaUt:
                                meddelandetext = "Det finns ingen registrering som är giltig att registrera projekttiden på.";
                                return FelaktigStamplingAction.AvbrytRegistrering;
                        case Riktning.PlaneraFranvaro:
                                // Only the date parts are compared. Tidpunkt 08:00 and
                                // TidpunktSlut 16:00 on the same day give a message with one date.
                                // A span ending on a later day gives a message with both dates,
                                // written "start - end". ToShortDateString formats with the
                                // current culture.
                                if (resultat.Tidpunkt.Date.Equals(resultat.TidpunktSlut.Date))
                                    meddelandetext = string.Format("Det gick inte att skapa planerad frånvaro {0}",resultat.Tidpunkt.Date.ToShortDateString());
                                else
                                    meddelandetext = string.Format("Det gick inte att skapa planerad frånvaro {0} - {1}", resultat.Tidpunkt.Date.ToShortDateString(),resultat.TidpunktSlut.Date.ToShortDateString());
                                return FelaktigStamplingAction.Ingen;
                        // Any other direction under this status gets a generic clash message and
                        // no follow-up action.
                        default:
                                meddelandetext = "Det finns redan en registrering som krockar med ny registrering.";
                                return FelaktigStamplingAction.Ingen;
                    }
            case EnumStamplingsresultatStatus.EjAttHaFranvaroUtanforAnstallningsperiod:
                meddelandetext = "Ingen anställningsperiod finns för det angivna datumet. Kontakta din arbetsledare.";
                return FelaktigStamplingAction.Ingen;

            case EnumStamplingsresultatStatus.EjAttHaFranvaroUtanforArbetstidavtal:
                meddelandetext = "Arbetstidsregel saknas. Kontakta din arbetsledare.";
                return FelaktigStamplingAction.Ingen;
            // This is the only status that returns AngeNarstaende, which tells the caller a
            // related person must be supplied before the registration can proceed.
            case EnumStamplingsresultatStatus.KravPaAngivandeAvNarstaende:
                meddelandetext = "Du måste ange närstående.";
                return FelaktigStamplingAction.AngeNarstaende;
            case EnumStamplingsresultatStatus.DagFinnsInnan:
                meddelandetext = "Det finns redan en registrering på denna dagen som du vill lägga in en heldagsfrånvaro på. Kontakta din arbetsledare.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.ForlangningskodInteTillatenPaDelavdag:
                meddelandetext = "Den valda koden är ej giltig att registrera del av dag.";
                return FelaktigStamplingAction.Ingen;
            // Like a clashing Ut, an invalid employee number cancels the registration instead of
            // only reporting an error.
            case EnumStamplingsresultatStatus.OgiltigtAnstallningsnrAngivet:
                meddelandetext = "Felaktigt anställningsnummer är angivet.";
                return FelaktigStamplingAction.AvbrytRegistrering;
            case EnumStamplingsresultatStatus.KanInteAndraStampling:
                meddelandetext = "Det är ogiltigt att registrera frånvaro utanför arbetspass. Var god att korrigera.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.PassstartkoderInteMojligaKorigera:
                meddelandetext = "Det finns inget arbetspass som börjar denna tidpunkt. Var god att korrigera.";
                return FelaktigStamplingAction.Ingen;
            // This is the only status that returns VarningOverlappandeHeldagsFranvaro, and its
            // message asks whether the existing full-day absence should be replaced.
            case EnumStamplingsresultatStatus.AndradeSchemaReglerForHeldagsFranvaro:
                meddelandetext = "Det finns redan en registrerad heldagsfrånvaro inom detta intervall. Vill du ersätta denna?";
                return FelaktigStamplingAction.VarningOverlappandeHeldagsFranvaro;
            case EnumStamplingsresultatStatus.KodinteAttKorrigeraInomFlex:
                meddelandetext = "Denna kod är ogiltig innanför flex. Var god att korrigera.";
                return FelaktigStamplingAction.Ingen;
            // Direction decides the outcome here. In and Ut each get their own text and
            // AngeOrsakskod, asking for a reason code. Any other direction, for example
            // ProjektstampaUt or PlaneraFranvaro, gets a plain message and no action.
            case EnumStamplingsresultatStatus.SkaKodAngesMenIngenRiktning:
                if(resultat.Riktning == Riktning.In)
                {
                    meddelandetext = "Din In registrering kräver en orsakskod. Var god att korrigera.";
                    return FelaktigStamplingAction.AngeOrsakskod;
                }
                else if(resultat.Riktning == Riktning.Ut)
                {
                    meddelandetext = "Din Ut registrering kräver en orsakskod. Var god att korrigera.";
                    return FelaktigStamplingAction.AngeOrsakskod;
                }
                else
                {
                    meddelandetext = "Kod ska anges men ingen riktning är angiven.";
                    return FelaktigStamplingAction.Ingen;
                }
            case EnumStamplingsresultatStatus.InteMojligtAttLaggeUppAktivitetsbegrepp:
                meddelandetext = "Det går inte att lägga upp konteringsbegreppet eftersom detta inte finns och konteringsrubriken är låst. Var god att korrigera.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.KanInteAndraInomFranvaro:
                meddelandetext = "Det är ogiltigt att registrera närvaro innanför arbetspass. Var god att korrigera.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.KanInteAndraPaLedigDag:
                meddelandetext = "Frånvaro kan ej registreras på ledig dag.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.KodKrocKanInteUttagasPaDenTidPunkt:
                meddelandetext = "Kan ej registrera heldagsfrånvaro på dag med registreringar.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.LunchUtManUraÄnInte:
                meddelandetext = "Felaktig registrering. Efter Lunch Ut registrering måste det vara en Lunch In.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.EndastFranvaroKanPlaneras:
                meddelandetext = "Endast registreringar av typen frånvaro går att planera.";
                return FelaktigStamplingAction.Ingen;
            case EnumStamplingsresultatStatus.OrsakskodEjGiltigForArbetstidsregel:
                meddelandetext = "Orsakskoden är inte giltig enligt din arbetstidsregel.";
                return FelaktigStamplingAction.Ingen;
                // This is the fallback for any status without its own case, so new status values
                // still produce a message, although only a generic one.
                default:
                    meddelandetext = "Felaktig registrering.";
                    return FelaktigStamplingAction.Ingen;
            }
        }

    }
}
