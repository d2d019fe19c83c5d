// Part of the SDK stand-in: the network services of one stand-in device. Its HTTP port answers
// the camera CGI pages the program requests (survey/proto.md §3) after Basic or Digest
// authentication against the device's own user and password; its device port(s) accept TCP
// connections. All listen on the device's own loopback address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace XnsSdkStandIn
{
    class CameraServer
    {
        private readonly StandInDevice _device;
        private readonly List<TcpListener> _listeners = new List<TcpListener>();
        private readonly string _nonce;
        private int _stops;

        public CameraServer(StandInDevice device)
        {
            _device = device;
            _nonce = Md5(device.Mac + device.Serial);
        }

        public void Start()
        {
            lock (_listeners)
            {
                IPAddress address = IPAddress.Parse(_device.Ip);
                Listen(new TcpListener(address, _device.HttpPort), true);
                for (int i = 0; i < _device.PortCount; i++)
                    Listen(new TcpListener(address, _device.Port + i), false);
                _device.Reachable = true;
            }
        }

        public void Stop()
        {
            lock (_listeners)
            {
                foreach (TcpListener listener in _listeners)
                    listener.Stop();
                _listeners.Clear();
                _device.Reachable = false;
                _stops++;
            }
        }

        /// <summary>
        /// Stops the services and starts them again after the time, unless they are stopped again
        /// before then, as a reset of all devices or a move does.
        /// </summary>
        public void Restart(int milliseconds)
        {
            Stop();
            int stops = _stops;
            new Timer(state => { ((Timer)state).Dispose(); lock (_listeners) if (_stops == stops) Start(); }).Change(milliseconds, Timeout.Infinite);
        }

        private void Listen(TcpListener listener, bool http)
        {
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            _listeners.Add(listener);
            AcceptNext(listener, http);
        }

        private void AcceptNext(TcpListener listener, bool http)
        {
            try
            {
                listener.BeginAcceptTcpClient(result =>
                {
                    TcpClient client;
                    try
                    {
                        client = listener.EndAcceptTcpClient(result);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    AcceptNext(listener, http);
                    if (http)
                        ThreadPool.QueueUserWorkItem(state => Serve(client));
                    else
                        client.Close();
                }, null);
            }
            catch (Exception)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 5000;
                    NetworkStream stream = client.GetStream();
                    string requestLine = ReadLine(stream);
                    if (string.IsNullOrEmpty(requestLine))
                        return;
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string line;
                    while (!string.IsNullOrEmpty(line = ReadLine(stream)))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0)
                            headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                    string[] parts = requestLine.Split(' ');
                    string method = parts[0];
                    string target = parts.Length > 1 ? parts[1] : "/";
                    byte[] body = new byte[headers.ContainsKey("Content-Length") ? int.Parse(headers["Content-Length"]) : 0];
                    for (int read = 0; read < body.Length; )
                    {
                        int n = stream.Read(body, read, body.Length - read);
                        if (n <= 0)
                            break;
                        read += n;
                    }
                    string authorization;
                    headers.TryGetValue("Authorization", out authorization);
                    if (!Authorized(method, authorization))
                    {
                        string challenge = _device.Auth == "Digest"
                            ? "Digest realm=\"" + _device.Model + "\", nonce=\"" + _nonce + "\", qop=\"auth\", algorithm=MD5"
                            : "Basic realm=\"" + _device.Model + "\"";
                        Respond(stream, 401, "Unauthorized", Encoding.ASCII.GetBytes("Unauthorized"), "WWW-Authenticate: " + challenge + "\r\n");
                        return;
                    }
                    Action afterReply;
                    byte[] reply = CgiPages.Answer(_device, method, target, body, out afterReply);
                    if (reply == null)
                        Respond(stream, 400, "Bad Request", Encoding.ASCII.GetBytes("NG"), "");
                    else
                        Respond(stream, 200, "OK", reply, "");
                    if (afterReply != null)
                        afterReply();
                }
                catch (IOException)
                {
                }
                catch (SocketException)
                {
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                    line.Append((char)b);
            }
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }

        private static void Respond(Stream stream, int status, string reason, byte[] body, string extraHeaders)
        {
            string head = "HTTP/1.1 " + status + " " + reason + "\r\n" + extraHeaders
                + "Content-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        private bool Authorized(string method, string authorization)
        {
            if (authorization == null)
                return false;
            if (authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
                return pair == _device.User + ":" + _device.Password;
            }
            if (!authorization.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase))
                return false;
            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in SplitDigest(authorization.Substring(7)))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    fields[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim().Trim('"');
            }
            string user, realm, nonce, uri, response;
            if (!fields.TryGetValue("username", out user) || !fields.TryGetValue("realm", out realm) || !fields.TryGetValue("nonce", out nonce)
                || !fields.TryGetValue("uri", out uri) || !fields.TryGetValue("response", out response) || user != _device.User)
                return false;
            string ha1 = Md5(user + ":" + realm + ":" + _device.Password);
            string ha2 = Md5(method + ":" + uri);
            string qop, nc, cnonce;
            string expected = fields.TryGetValue("qop", out qop) && fields.TryGetValue("nc", out nc) && fields.TryGetValue("cnonce", out cnonce)
                ? Md5(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":" + qop + ":" + ha2)
                : Md5(ha1 + ":" + nonce + ":" + ha2);
            return nonce == _nonce && string.Equals(expected, response, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Splits the comma-separated fields of a Digest header, keeping quoted commas.
        /// </summary>
        private static IEnumerable<string> SplitDigest(string text)
        {
            var part = new StringBuilder();
            bool quoted = false;
            foreach (char c in text)
            {
                if (c == '"')
                    quoted = !quoted;
                if (c == ',' && !quoted)
                {
                    yield return part.ToString();
                    part.Clear();
                }
                else
                {
                    part.Append(c);
                }
            }
            yield return part.ToString();
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
