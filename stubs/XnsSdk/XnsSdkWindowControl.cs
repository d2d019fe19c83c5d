// Stand-in for the vendor SDK's window (video renderer) ActiveX control. The renderer is not
// rebuilt: Start remembers the media source and the host shows a plain placeholder picture naming
// the device and its resolution; Stop hands the source back.
using System.Drawing;
using System.Windows.Forms;

namespace XnsSdkStandIn
{
    public class XnsSdkWindowControl
    {
        private readonly Control _host;
        private int _hMediaSource;
        private string _caption;

        public XnsSdkWindowControl(Control host)
        {
            _host = host;
            _host.Paint += Host_Paint;
        }

        public int Initialize(int hDrawWnd, int hTopWnd)
        {
            return 0;
        }

        public int Start(int hMediaSource)
        {
            XnsSdkDeviceControl.Session session;
            lock (XnsSdkDeviceControl.OpenMedias)
            {
                if (!XnsSdkDeviceControl.OpenMedias.TryGetValue(hMediaSource, out session))
                    return 20;
            }
            int[] info = XnsSdkDeviceControl.FrameInfo(session.Device);
            _hMediaSource = hMediaSource;
            _caption = session.Device.Model + " (" + session.Device.Ip + ")\n" + info[2] + "x" + info[3] + " live";
            _host.Invalidate();
            return 0;
        }

        public int Stop()
        {
            int hMediaSource = _hMediaSource;
            _hMediaSource = 0;
            _caption = null;
            _host.Invalidate();
            return hMediaSource;
        }

        private void Host_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.DimGray);
            if (_caption == null)
                return;
            TextRenderer.DrawText(e.Graphics, _caption, _host.Font, _host.ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
