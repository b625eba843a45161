using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Inloggning;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Interface för Tidterminal när offline-funktionen används.
    /// </summary>
    public partial interface ITidterminalClient
    {
        /// <summary>
        /// Denna metod hämtar namnet på en anställdning som är inaktiv eller inte finns i cachen. En statuskod i 
        /// returresultatet avgör om personen är registrerad eller ej.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträngen som innehåller information om någon anställdning som finns i cachen och är inaktiv.</param>
        /// <returns>Ett namnresultat med status och anställd namn.</returns>
        INamnresultat HamtaNamn(string anstallningsstrang);
    }
}
