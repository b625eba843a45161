namespace Cydemex.TalroZa.PrideVan.Common.Result
{
    /// <summary>
    /// Resultat av ett anrop
    /// </summary>
    public class Result { }

    /// <summary>
    /// Resultat av ett anrop med ett värde
    /// </summary>
    public class Result<T> { }
}
