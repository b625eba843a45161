/*
 * Tests program logic that needs no WPF. It checks how Resultathanterare maps a refused stamping's
 * status and direction to a follow-up action and message text. It also checks how AdjustedTime
 * offsets the local clock to follow a reference time.
 */
using System;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Stamplingar;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;
using Tidterminal.Common;
using Tidterminal.Stampling;
using Xunit;

namespace Tidterminal.Tests.Program
{
    /// <summary>
    /// Programmets WPF-fria delar: svaret på en nekad stämpling och serverjusterade klockan.
    /// </summary>
    public class ProgramTests
    {
        [Theory]
        [InlineData(EnumStamplingsresultatStatus.EJOK_KOD_SKA_ANGES, Riktning.In, "AngeOrsakskod", "Din In registrering kräver en orsakskod. Var god att korrigera.")]
        [InlineData(EnumStamplingsresultatStatus.EJOK_KOD_SKA_ANGES, Riktning.Okand, "Ingen", "Kod ska anges men ingen riktning är angiven.")]
        [InlineData(EnumStamplingsresultatStatus.EJOK_ANGE_NARSTAENDE, Riktning.In, "AngeNarstaende", "Du måste ange närstående.")]
        [InlineData(EnumStamplingsresultatStatus.EJOK, Riktning.In, "SkapaUtanKontroll", "Ogiltigt registreringsmönster, Ut registrering saknas. Skapa In registrering ändå?")]
        [InlineData(EnumStamplingsresultatStatus.EJOK, Riktning.Ut, "AvbrytRegistrering", "Det finns redan en Ut registrering som krockar med ny Ut registrering")]
        [InlineData(EnumStamplingsresultatStatus.EJOK_HELDAG_STAMPLING_FINNS_REDAN, Riktning.Heldag, "VarningOverlappandeHeldagsFranvaro", "Det finns redan en registrerad heldagsfrånvaro inom detta intervall. Vill du ersätta denna?")]
        [InlineData(EnumStamplingsresultatStatus.EJOK_FELAKTIGT_ANSTALLNINGSNUMMER, Riktning.Ut, "AvbrytRegistrering", "Felaktigt anställningsnummer är angivet.")]
        [InlineData(EnumStamplingsresultatStatus.EJOK_BELOPPFRANTIDTERM, Riktning.In, "Ingen", "Felaktig registrering.")]
        public void NekadStamplingGerAtgardOchMeddelande(EnumStamplingsresultatStatus status, Riktning riktning, string atgard, string meddelande)
        {
            string text;
            var resultat = new Stamplingsresultat { Status = status, Riktning = riktning };

            // The same status can map to different actions by direction. A required code with In
            // asks for the code, but with no direction there is no action. A plain refusal with In
            // offers creating anyway, while with Out it cancels.
            Assert.Equal(atgard, new Resultathanterare().GetFelaktigStamplingsAction(resultat, out text).ToString());
            Assert.Equal(meddelande, text);
        }

        [Fact]
        public void JusteradTidFoljerServernOchAnmalerAndring()
        {
            // A reference time one hour ahead returns true and moves AdjustedTime.Now about 60
            // minutes ahead. A reference only 100 ms further off returns false.
            Assert.True(AdjustedTime.SetReferenceTime(DateTime.Now.AddHours(1)));
            Assert.InRange(AdjustedTime.Now - DateTime.Now, TimeSpan.FromMinutes(59), TimeSpan.FromMinutes(61));
            Assert.False(AdjustedTime.SetReferenceTime(DateTime.Now.AddHours(1).AddMilliseconds(100)));

            // Resetting the offset to zero brings AdjustedTime.Now back within a second of the
            // local clock.
            AdjustedTime.SetTimeDiff(TimeSpan.Zero);
            Assert.InRange(AdjustedTime.Now - DateTime.Now, TimeSpan.FromSeconds(-1), TimeSpan.FromSeconds(1));
        }
    }
}
