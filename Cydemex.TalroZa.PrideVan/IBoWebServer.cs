namespace Cydemex.TalroZa.PrideVan {
    /// <summary>
    /// Egenskaper och publika metoder för WebServerBo
    /// </summary>
    public interface IBoWebServer {
        /// <summary>
        /// IP is a string rather than an IPAddress, and Port is a plain int with no range enforced
        /// here.
        /// </summary>
        string IP { get; }
        int Port { get; }
        string VirtualDirectory { get; }
        void CloseWebServer();
        string CreateUrl(string webformurl);
    }
}
