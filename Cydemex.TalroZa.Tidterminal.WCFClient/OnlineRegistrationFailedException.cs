using System;
using Cydemex.TalroZa.Tidterminal.Entities.Stamplingar;

namespace Cydemex.TalroZa.Tidterminal.WCFClient
{
    /// <summary>
    /// Kastas när en onlinestämpling inte når servern. Bär med sig stämplingen så att den kan sparas offline.
    /// </summary>
    public class OnlineRegistrationFailedException : Exception
    {
        /// <summary>
        /// Skapar undantaget för en stämpling som inte kunde registreras online.
        /// </summary>
        /// <param name="anstallningsstrang">Anställningssträng.</param>
        /// <param name="stamplingEntity">Stämplingen som inte registrerades.</param>
        /// <param name="innerException">Felet från anropet.</param>
        public OnlineRegistrationFailedException(string anstallningsstrang, StamplingEntity stamplingEntity, Exception innerException)
            : base("Registreringen kunde inte skapas online.", innerException)
        {
            // Kept so that whoever catches this can store the same stamping offline with the same
            // employee string. The original error stays in InnerException.
            Anstallningsstrang = anstallningsstrang;
            StamplingEntity = stamplingEntity;
        }

        /// <summary>
        /// Anställningssträngen stämplingen gjordes med.
        /// </summary>
        public string Anstallningsstrang { get; private set; }

        /// <summary>
        /// Stämplingen som inte registrerades.
        /// </summary>
        public StamplingEntity StamplingEntity { get; private set; }
    }
}
