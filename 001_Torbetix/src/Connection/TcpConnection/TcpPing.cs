using System.Net.NetworkInformation;

namespace Torbetix.Connection.TcpConnection
{
    public static class TcpPing
    {
        /// <summary>
        /// One ping to the printer PC, waiting at most a second.
        /// </summary>
        public static PingReply PingSendMsg(string ip)
        {
            using (var ping = new Ping())
                return ping.Send(ip, 1000);
        }
    }
}
