namespace Cydemex.TalroZa.PrideVan.Configuration.CydemexServerSettings.Connections
{
    /// <summary>
    /// Inställningar för e-post
    /// </summary>
    public interface IEmailSettings { }
}
