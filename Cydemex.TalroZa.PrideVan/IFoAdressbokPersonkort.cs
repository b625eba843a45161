namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Adressbok person kort
    /// </summary>
    public interface IFoAdressbokPersonkort {
        /// <summary>
        /// Läser Foto Blob, om returnNullIfMissing sätts så retuneras null...
        /// </summary>
        byte[] LasFotoBlob(bool returnNullIfMissing);
        /// <summary>
        /// Anger data för aktuellt fönster.
        /// </summary>
        object vmFonsterData();
    }
}
