namespace Cydemex.TalroZa.PrideVan.Common.Remoting
{
    /// <summary>
    /// Markerar typer som en connector kan skapa
    /// </summary>
    public interface IConnectorCreatable { }
}
