namespace Cydemex.TalroZa.PrideVan
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Generellt gränssnitt för loggningsregistreringen i Ekonomi Silverlight och PSA.
    /// LOGG083. (PA063)
    /// </summary>
    [ComVisible(true), Guid("B52083F7-EEEE-4a01-C4F1-6D8524B4248E")]
    public interface IFoLoggningsRegistrering
    {

        /// <summary>
        /// Ladda loggningsinfo.
        /// </summary>
        void LaddaOmLoggningsRegistreringsInfo();
    }
}
