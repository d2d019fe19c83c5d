using System.Net.Sockets;

namespace IP_Installer.Common
{
    /// <summary>
    /// Ping and traceroute result: target address, TTL (or hop number), round trip time, status.
    /// </summary>
    public delegate void PingResultDelegate(string ip, string ttl, string rtt, string result);

    /// <summary>
    /// Port probe result: whether the connection was made, and the port.
    /// </summary>
    public delegate void PortResultDelegate(bool connection, string port);

    /// <summary>
    /// State of one TCP port probe, handed to its BeginConnect callback.
    /// </summary>
    public struct MyObjectStateSocket
    {
        public string ip;
        public int port;
        public TcpClient client;
    }
}
