/*
 * Wraps a WebRequest aimed at a device's HTTP port, with credentials from the device's user name
 * and password and no proxy. One constructor builds a GET for a given CGI query; the other builds
 * a POST to stw.cgi whose body the caller writes through GetRequestStream.
 */
using System;
using System.IO;
using System.Net;

namespace IP_Installer.Device.IDeviceFunction
{
    class CgiWebRequest
    {
        private WebRequest webRequest;

        public CgiWebRequest(RemoteDevice device, string query)
        {
            // Without an address and a non-zero HTTP port, no request is created and webRequest
            // stays null.
            if (device.IpAddress != "" && device.HttpPort != 0)
            {
                webRequest = WebRequest.Create("http://" + device.IpAddress + ":" + device.HttpPort.ToString() + query);
                webRequest.Credentials = new NetworkCredential(device.UserName, device.Password);
                ((HttpWebRequest)webRequest).UserAgent = "application/x-www-form-urlencoded; charset=utf-8";

                webRequest.Method = "GET";
                webRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                webRequest.ContentLength = 0;
                webRequest.Proxy = null;
            }
        }

        public CgiWebRequest(RemoteDevice device, int postDataLength)
        {
            webRequest = WebRequest.Create("http://" + device.IpAddress + ":" + device.HttpPort.ToString() + "/cgi-bin/stw.cgi");
            webRequest.Credentials = new NetworkCredential(device.UserName, device.Password);
            ((HttpWebRequest)webRequest).UserAgent = "application/x-www-form-urlencoded; charset=utf-8";

            webRequest.Method = "POST";
            webRequest.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            // The caller must write exactly postDataLength bytes to the request stream, or the
            // request fails.
            webRequest.ContentLength = postDataLength;
            ((HttpWebRequest)webRequest).AllowWriteStreamBuffering = true;
            webRequest.Proxy = null;

            // Specifies whether a connection to a server can be kept alive for multiple requests.
            ((HttpWebRequest)webRequest).KeepAlive = false;
        }


        public HttpWebResponse GetResponse()
        {
            return (HttpWebResponse)this.webRequest.GetResponse(); ;
        }

        public IAsyncResult BeginGetResponse(AsyncCallback callback)
        {
            // The request itself is the async state, which the response handlers cast back to call
            // EndGetResponse.
            return webRequest.BeginGetResponse(callback, webRequest);
        }

        public Stream GetRequestStream()
        {
            return webRequest.GetRequestStream();
        }

    }
}
