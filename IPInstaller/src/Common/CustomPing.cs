using System;
using System.Net.NetworkInformation;
using System.Text;

namespace IP_Installer.Common
{
    public class CustomPing
    {
        private const int timeout = 1500; /* timeout시간은 1.5초로 지정 */
        /// <summary>
        /// Every echo request carries this fixed 16-byte ASCII payload.
        /// </summary>
        private readonly byte[] buffer = Encoding.ASCII.GetBytes("0123456789ABCDEF"); /* buffer내용 : 0123456789ABCDEF 16Byte */
        private int ttl = 255;
        private PingResultDelegate _callback; /* 핑이 완료될 경우 Callback되어 핑 결과를 보여줌 */

        /// <summary>
        /// 핑 명령 보내기.
        /// </summary>
        /// <param name="strIP"> 목표. </param>
        /// <param name="callback"> 핑이 완료될 경우 Callback되어 핑 결과를 보여줌 </param>
        public void SendPingAsync(string strIP, PingResultDelegate callback)
        {
            var pingSender = new Ping();
            // Only one callback is stored. A second SendPingAsync on the same instance replaces it
            // for any pings still pending.
            pingSender.PingCompleted += PingCompletedCallback;
            _callback = callback;
            // The true argument sets DontFragment.
            var options = new PingOptions(ttl, true);
            // The IP string is passed as UserState so the callback can report which target
            // replied.
            pingSender.SendAsync(strIP, timeout, buffer, options, strIP);
        }

        private void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            /* 요청 타임아웃을 대비하여 "-" 표시 */
            string ttl = "-";
            string time = "-";

            if(e.Reply != null && e.Reply.Status.Equals(IPStatus.Success))
            {
                ttl = e.Reply.Options.Ttl.ToString();
                // One millisecond is added to the round-trip time, so a reply measured as 0 ms is
                // shown as 1.
                time = (e.Reply.RoundtripTime + 1).ToString();
            }
            // 콜백 함수를 호출하여 뷰에서 핑 결과를 나타낸다.
            _callback(e.UserState.ToString(), ttl, time, e.Reply != null ? e.Reply.Status.ToString() : IPStatus.Unknown.ToString());
        }
    }
}
