/*
 * Remoting endpoints of one instance: a TCP port number and an IPC port name.
 */
namespace Cydemex.TalroZa.PrideVan.HostingContract
{
    public interface IInstanceRemotingConfigurationInfo
    {
        int TcpPort { get; set; }
        string IpcPortName { get; set; }
    }
}
