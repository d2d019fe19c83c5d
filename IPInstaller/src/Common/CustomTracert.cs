/*
 * Traceroute on a pool thread: SendTracert queues Trace, which reuses one Ping to ping the target
 * with TTL 1 to 30 and the don't-fragment flag set. It calls the callback once per hop, with "*"
 * for the time and address when that hop gave no usable reply. It stops after the first hop where
 * the target itself answers.
 */
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;

namespace IP_Installer.Common
{
    /// <summary>
    /// Traceroute: pings the target with a growing TTL and reports each hop through the callback
    /// (target, hop number, round trip time, hop address), as CustomPing reports a ping.
    /// </summary>
    public class CustomTracert
    {
        private const int timeout = 1500;
        private const int maxHops = 30;
        private readonly byte[] buffer = Encoding.ASCII.GetBytes("0123456789ABCDEF");

        public void SendTracert(string strIP, PingResultDelegate callback)
        {
            ThreadPool.QueueUserWorkItem(state => Trace(strIP, callback));
        }

        private void Trace(string strIP, PingResultDelegate callback)
        {
            using (var ping = new Ping())
            {
                for (int hop = 1; hop <= maxHops; hop++)
                {
                    string rtt = "*";
                    string host = "*";
                    IPStatus status = IPStatus.Unknown;
                    try
                    {
                        var watch = Stopwatch.StartNew();
                        PingReply reply = ping.Send(strIP, timeout, buffer, new PingOptions(hop, true));
                        status = reply.Status;
                        if (status == IPStatus.Success || status == IPStatus.TtlExpired)
                        {
                            // Adds 1 so a sub-millisecond reply reads "1", not "0"; the stopwatch
                            // times the whole Send call.
                            rtt = (watch.ElapsedMilliseconds + 1).ToString();
                            host = reply.Address.ToString();
                        }
                    }
                    catch (PingException)
                    {
                    }
                    callback(strIP, hop.ToString(), rtt, host);
                    // A TtlExpired reply only names a router on the way, so the loop goes on; a
                    // target that never answers gets all 30 hops.
                    if (status == IPStatus.Success)
                        break;
                }
            }
        }
    }
}
