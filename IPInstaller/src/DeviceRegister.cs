/*
 * Collects a model, an address range, ports and credentials, and registers one device per address
 * in the range. Pressing Register validates the inputs, expands the start and end addresses into a
 * list and builds a device object for each entry. One protocol connects through the XNS SDK with a
 * new ID; the others log in asynchronously and report back through UpdateInfo. A successful login
 * asks for network settings, and UpdateNetwork then records the device with the device manager and
 * hands it to the main form, which queues a further login on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

using AxXNSSDKDEVICELib;

namespace IP_Installer
{
    public partial class DeviceRegister : Form
    {
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        private MainForm _mainform = null;
        /// <summary>
        /// Octets of the start and end addresses, written by CheckIPRange and read by MakeIPRange,
        /// so they only match the form right after a successful check.
        /// </summary>
        private byte[] startIP;
        private byte[] endIP;
        /// <summary>
        /// Filled by MakeIPRange in ascending order; GetIP indexes into it.
        /// </summary>
        private List<IPAddress> ips;
        /// <summary>
        /// Captured when Register is pressed and read later by ConnectStatusCallback.
        /// </summary>
        private DeviceProtocolType _registerProtocol;
        private string _registerUserName;
        private string _registerPassword;
        private int _registerPort;
        private int _registerHttpPort;

        public DeviceRegister(MainForm form)
        {
            _mainform = form;
            InitializeComponent();
            TranslateFormLanguage();
            // Selecting the first model here fires SelectedIndexChanged, which replaces the device
            // port default and the label text set by the designer and TranslateFormLanguage.
            AddComboBoxModelName();
            // Hooks the inner text box of the start field so each edit of the start address is
            // copied into the end field. A single address is registered unless the end is changed
            // afterwards.
            CustomTextBox_IP.txtIpBox.TextChanged += ChangeEndIP;
        }

        public void ChangeEndIP(object sender, EventArgs e)
        {
            // Overwrites any end address already typed, so editing the start after the end
            // discards the end.
            CustomTextBox_IPEnd.Text = CustomTextBox_IP.Text;
        }

        private void AddComboBoxModelName()
        {
            List<string> modelList = _deviceManager.GetSupportModelList();
            foreach (string model in modelList)
            {
                comboBoxModelName.Items.Add(model.ToString());
            }

            // With no supported models nothing is selected, and the device port keeps its designer
            // default.
            if (modelList.Count > 0)
            {
                comboBoxModelName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, showing one warning. The password
        /// is the only field that may be left empty.
        /// </summary>
        private bool CheckControlValidation()
        {
            if (!CheckIPRange())
            {
                return false;
            }

            if (textBoxHttpPort.Text == "")
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Please Input HTTP Port"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (textBoxDevicePort.Text == "")
            {
                // The wording follows the same model test as
                // comboBoxModelName_SelectedIndexChanged, which calls the field Device Port for
                // that model and VNP Port otherwise.
                if (comboBoxModelName.SelectedItem.ToString().Equals("Quavilor NVR"))
                {
                    MessageBox.Show(MultilingualOperation.GetTransText("Please Input Device Port"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(MultilingualOperation.GetTransText("Please Input VNP Port"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return false;
            }

            if (textBoxID.Text == "")
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Please Input ID"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private bool CheckIPRange()
        {
            if (!CustomTextBox_IP.IsValid())
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Please Input Start IP Address"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (!CustomTextBox_IPEnd.IsValid())
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Please Input End IP Address"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Stores the octets in the fields that MakeIPRange reads.
            startIP = IPAddress.Parse(CustomTextBox_IP.Text).GetAddressBytes();
            endIP = IPAddress.Parse(CustomTextBox_IPEnd.Text).GetAddressBytes();

            if (startIP[0] != endIP[0] || startIP[1] != endIP[1] || startIP[2] != endIP[2])
            {
                MessageBox.Show(MultilingualOperation.GetTransText("Please Input End IP like this") + " -> " + startIP[0] + "." + startIP[1] + "." + startIP[2] + ".xxx ", MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the address count and fills ips. It re-runs CheckIPRange so the octet fields
        /// reflect the current text, and it returns 0 if that check fails.
        /// </summary>
        private int MakeIPRange()
        {
            if (!CheckIPRange())
            {
                return 0;
            }

            // Because the first three octets match, each of their factors is 1, so the count is
            // end[3] - start[3] + 1. A start of .10 and an end of .12 give 3.
            int ipLen = 1;
            for (int i = 0; i < 4; i++)
            {
                ipLen *= endIP[i] - startIP[i] + 1;
            }
            // An end below the start gives a zero or negative factor; for example, .12 to .10
            // gives -1. Clamping to 0 matches the nested loops, which then add nothing.
            ipLen = Math.Max(ipLen, 0);
            ips = new List<IPAddress>(ipLen);

            // The loops enumerate in ascending order, so index 0 is the start address and the list
            // length equals ipLen.
            for (int ip1 = startIP[0]; ip1 <= endIP[0]; ip1++)
            {
                for (int ip2 = startIP[1]; ip2 <= endIP[1]; ip2++)
                {
                    for (int ip3 = startIP[2]; ip3 <= endIP[2]; ip3++)
                    {
                        for (int ip4 = startIP[3]; ip4 <= endIP[3]; ip4++)
                        {
                            ips.Add(new IPAddress(new byte[] { (byte)ip1, (byte)ip2, (byte)ip3, (byte)ip4 }));
                        }
                    }
                }
            }
            return ipLen;
        }

        private string GetIP(int index)
        {
            return ips[index].ToString();
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // The model text also becomes each device's ModelType below.
            DeviceProtocolType deviceType = ConvertProtocol.ProtocolType(comboBoxModelName.SelectedItem.ToString());
            RemoteDevice device;

            if (!CheckControlValidation())
            {
                return;
            }

            // Captured before the loop, because ConnectStatusCallback runs later and reads these
            // fields instead of the form.
            _registerProtocol = deviceType;
            _registerUserName = textBoxID.Text;
            _registerPassword = textBoxPassword.Text;
            // The key filters admit only digits and backspace, and MaxLength is 5, so typed ports
            // are at most 99999.
            _registerPort = Int32.Parse(textBoxDevicePort.Text);
            _registerHttpPort = Int32.Parse(textBoxHttpPort.Text);

            // Re-validates the range. When the end is below the start, the count is 0 and nothing
            // is registered, with no warning.
            int ipLen = MakeIPRange();
            for (int i = 0; i < ipLen; i++)
            {
                // A fresh device is built for each address. All of them share the model, ports and
                // credentials and differ only in IP.
                device = RemoteDevice.DeviceFactory(deviceType);
                device.ModelType = comboBoxModelName.SelectedItem.ToString();
                device.IpAddress = GetIP(i);
                device.HttpPort = Int32.Parse(textBoxHttpPort.Text);
                device.Port = Int32.Parse(textBoxDevicePort.Text);
                device.UserName = textBoxID.Text;
                device.Password = textBoxPassword.Text;
                // The protocol reported by the factory-built device decides the path. This one
                // gets a new manager ID and connects through the XNS SDK, whose status-changed
                // event arguments ConnectStatusCallback takes. The others log in and call
                // UpdateInfo.
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    device.DeviceID = DeviceManagerSingleton.GetNewID();
                    FunctionErrorCode retCode = device.XNSConnectAsync();
                    if (!retCode.Equals(FunctionErrorCode.Success))
                    {
                        MessageBox.Show("11");
                    }
                }
                else
                {
                    device.LoginAsync(UpdateInfo);
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Login callback. On success it requests network settings with UpdateNetwork as the
        /// callback. Only when the device answers NoSupport is it added to the main form at once,
        /// with its login-time data. A failed login is ignored.
        /// </summary>
        public void UpdateInfo(RemoteDevice device, string resultMessage, object arg)
        {
            if (resultMessage.Equals("Success"))
            {
                IDeviceFunction.DeviceStatusCallback getNetworkdelegate = new IDeviceFunction.DeviceStatusCallback(UpdateNetwork);
                FunctionErrorCode retCode = device.GetNetwork(getNetworkdelegate);
                // Any other return code leaves registration to UpdateNetwork.
                if (retCode.Equals(FunctionErrorCode.NoSupport))
                {
                    _mainform.AddDeviceInformation(device);
                    ThreadPool.QueueUserWorkItem(_mainform.LoginAsyncSender, device);
                }
            }
        }

        /// <summary>
        /// Network-info callback that records the device in the manager under its name, model and
        /// MAC, then copies the probed settings into the manager's entry.
        /// </summary>
        public void UpdateNetwork(RemoteDevice device, string resultMessage, object arg)
        {
            RemoteDevice registerDevice = null;

            // Without a successful reply and a MAC the device is dropped, since the MAC is passed
            // to AddDevice.
            if (resultMessage == null || !resultMessage.Equals("Success") || device.MacAddress == null)
            {
                return;
            }

            // Upper-casing means the same MAC reported in different case reaches AddDevice
            // identically.
            device.MacAddress = device.MacAddress.ToUpper();

            // A non-Success code stops here, and the device is not added to the main form.
            FunctionErrorCode retCode = _deviceManager.AddDevice(device.DeviceName, device.ModelType, device.MacAddress, ref registerDevice);

            if (!retCode.Equals(FunctionErrorCode.Success))
            {
                return;
            }

            registerDevice.DeviceName = device.DeviceName;
            registerDevice.IpAddress = device.IpAddress;
            registerDevice.IsSupportIpInstall = device.IsSupportIpInstall;
            registerDevice.NetworkMode = device.NetworkMode;
            registerDevice.MacAddress = device.MacAddress;
            registerDevice.Gateway = device.Gateway;
            registerDevice.SubnetMask = device.SubnetMask;
            registerDevice.Port = device.Port;
            registerDevice.HttpPort = device.HttpPort;
            registerDevice.RtspPort = device.RtspPort;
            registerDevice.UserName = device.UserName;
            registerDevice.Password = device.Password;
            registerDevice.LoginStatus = device.LoginStatus;
            registerDevice.DeviceProtocol = device.DeviceProtocol;
            registerDevice.FirmwareVersion = device.FirmwareVersion;
            registerDevice.MotionBoardVersion = device.MotionBoardVersion;
            registerDevice.IspVersion = device.IspVersion;
            registerDevice.SerialNumber = device.SerialNumber;

            // A device with no name stays in the manager with the copied fields, but it is not
            // shown on the main form or logged in again.
            if (registerDevice.DeviceName.Equals(""))
            {
                return;
            }

            _mainform.AddDeviceInformation(registerDevice);
            // The login runs on a pool thread rather than inside this callback.
            ThreadPool.QueueUserWorkItem(_mainform.LoginAsyncSender, registerDevice);
        }

        private void textBoxHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace; letting it through keeps deletion working while every
            // other non-digit key is swallowed.
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void textBoxDevicePort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches the default port and the label wording by model: 554 with Device Port for that
        /// model, 4520 with VNP Port otherwise. Any port the user typed is replaced.
        /// </summary>
        private void comboBoxModelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxModelName.SelectedItem.ToString().Equals("Quavilor NVR"))
            {
                textBoxDevicePort.Text = "554";
                Label_DevicePort.Text = MultilingualOperation.GetTransText("Device") + " " + MultilingualOperation.GetTransText("Port");
            }
            else
            {
                textBoxDevicePort.Text = "4520";
                Label_DevicePort.Text = MultilingualOperation.GetTransText("VNP") + " " + MultilingualOperation.GetTransText("Port");
            }
        }

        /// <summary>
        /// Adds the device under the event's ID. When the manager returns a device, the main form's
        /// list and tree counts are updated.
        /// </summary>
        public void ConnectStatusCallback(_DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
        {
            RemoteDevice device = null;
            // The credentials, model and ports are the values captured when Register was pressed,
            // not as the form shows them when this callback runs.
            _deviceManager.AddDevice(e.nDeviceID, _registerUserName, _registerPassword, _registerProtocol, _registerPort, _registerHttpPort, e, ref device);
            if (device != null)
            {
                _mainform.AddDeviceInformation(device);
                _mainform.SetTreeviewStatusCount();
            }
        }

        /// <summary>
        /// Runs before AddComboBoxModelName, so the Device Port label set here is replaced as soon
        /// as a model is selected.
        /// </summary>
        private void TranslateFormLanguage()
        {
            Label_ModelName.Text = MultilingualOperation.GetTransText("Model Name");
            Label_IPAddressStart.Text = MultilingualOperation.GetTransText("Start");
            Label_IPAddressEnd.Text = MultilingualOperation.GetTransText("End");
            Label_HttpPort.Text = MultilingualOperation.GetTransText("HTTP") + " " + MultilingualOperation.GetTransText("Port");
            Label_DevicePort.Text = MultilingualOperation.GetTransText("Device") + " " + MultilingualOperation.GetTransText("Port");
            Label_ID.Text = MultilingualOperation.GetTransText("ID");
            Label_Password.Text = MultilingualOperation.GetTransText("Password");
            GroupBox_IPRange.Text = MultilingualOperation.GetTransText("IP Address") + " " + MultilingualOperation.GetTransText("Range");
            Button_Register.Text = MultilingualOperation.GetTransText("Register");
            Button_Cancel.Text = MultilingualOperation.GetTransText("Cancel");
            this.Text = MultilingualOperation.GetTransText("Manually Add Device ");
        }
    }
}
