/*
 * Holds one listed device's address, model, protocol type, ports and check state as public fields,
 * starting unchecked with an Unknown protocol.
 */
using System.Windows.Forms;

namespace IP_Installer.Common
{
    class MyObjectState
    {
        public string ip;
        public string model;
        public Device.DeviceProtocolType type;
        public int port;
        public int http;
        public bool checkbox;

        public MyObjectState()
        {
            checkbox = false;
            type = Device.DeviceProtocolType.Unknown;
        }
    }
}
