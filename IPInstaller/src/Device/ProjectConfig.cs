/*
 * Saves the shared device manager's device list to an XML project file and rebuilds the list from
 * such a file. Saving writes an All2 root with one element per device. Element names, the
 * attribute name and all values pass through Encription, keyed by the password given to the
 * constructor. Loading accepts All2 files, asks for the password in a dialog and decrypts each
 * node's name and value; files with an All root are read as plain text. The list is then cleared,
 * and each device is registered through AddDevice and filled with the parsed fields. The password
 * entered on load is kept in _password, so a later save uses it again.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using IP_Installer.Common;
using IP_Installer.MultiLanguage;

namespace IP_Installer.Device
{
    // Token: 0x0200008B RID: 139
    internal class ProjectConfig
    {
        // Token: 0x04000294 RID: 660
        private string _configFilePath;

        // Token: 0x04000295 RID: 661
        private string _password;

        /// <summary>
        /// Shared with the rest of the program: WriteData reads this device list, and
        /// LoadConfiguration clears and refills it, so loading changes what every other holder of
        /// the singleton sees.
        /// </summary>
        private readonly DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        // Token: 0x060006C2 RID: 1730 RVA: 0x00013A51 File Offset: 0x00011C51
        public ProjectConfig(string configFilePath, string password = "")
        {
            _configFilePath = configFilePath;
            // The optional password defaults to empty. LoadConfiguration replaces it with the
            // dialog entry for an All2 file, so a later SaveConfiguration encrypts with that
            // entry.
            _password = password;
        }

        // Token: 0x17000204 RID: 516
        // (get) Token: 0x060006C3 RID: 1731 RVA: 0x00013A67 File Offset: 0x00011C67
        // (set) Token: 0x060006C4 RID: 1732 RVA: 0x00013A6F File Offset: 0x00011C6F
        public string ConfigFilePath
        {
            get => _configFilePath;
            set => _configFilePath = value;
        }

        public FunctionErrorCode SaveConfiguration()
        {
            XmlTextWriter xmlW;
            try
            {
                // Only argument exceptions caused by the path become InvalidArgument here; the
                // write block below has its own handler.
                xmlW = new XmlTextWriter(_configFilePath, null);
            }
            catch (ArgumentNullException ane)
            {
                return FunctionErrorCode.InvalidArgument;
            }
            catch (ArgumentException aex)
            {
                return FunctionErrorCode.InvalidArgument;
            }
            xmlW.Formatting = Formatting.Indented;
            try
            {
                xmlW.WriteStartDocument();
                // LoadConfiguration checks for this All2 root to decide whether to ask for a
                // password and decrypt node names.
                xmlW.WriteStartElement("All2");
                WriteData(xmlW, _password);
                xmlW.WriteEndElement();
                xmlW.WriteEndDocument();
                xmlW.Flush();
            }
            catch (Exception e)
            {
                // Write errors are traced, and Fail is returned.
                Trace.WriteLine(e);
                return FunctionErrorCode.Fail;
            }
            finally
            {
                if (xmlW != null)
                    xmlW.Close();
            }
            return FunctionErrorCode.Success;
        }

        private void WriteData(XmlTextWriter writer, string password)
        {
            var encription = new Encription(password);

            // Writes one Device element per entry in the device list. The tag, attribute and child
            // element names are themselves passed through EncryptXML, so LoadConfiguration must
            // decrypt each node's Name before it can match it.
            foreach (var pair in _deviceManager.DeviceList)
            {
                var device = pair.Value;
                writer.WriteStartElement(encription.EncryptXML("Device"));
                // The dictionary key is stored as an attribute, but LoadConfiguration reads only
                // child elements, so the key is not used when loading.
                writer.WriteAttributeString(encription.EncryptXML("Key"), encription.EncryptXML(pair.Key));
                writer.WriteElementString(encription.EncryptXML("DeviceName"), encription.EncryptXML(device.DeviceName));
                writer.WriteElementString(encription.EncryptXML("ModelType"), encription.EncryptXML(device.ModelType));
                // The HH pattern is 24-hour, so a time of 2:05:09 PM is written as 14:05:09.
                writer.WriteElementString(encription.EncryptXML("UpdateTime"), encription.EncryptXML(device.LastRefreshTime.ToString("yyyy-MM-dd HH:mm:ss")));
                writer.WriteElementString(encription.EncryptXML("IpAddress"), encription.EncryptXML(device.IpAddress));
                writer.WriteElementString(encription.EncryptXML("MacAddress"), encription.EncryptXML(device.MacAddress));
                writer.WriteElementString(encription.EncryptXML("SubnetMask"), encription.EncryptXML(device.SubnetMask));
                writer.WriteElementString(encription.EncryptXML("Gateway"), encription.EncryptXML(device.Gateway));
                writer.WriteElementString(encription.EncryptXML("FirmwareVersion"), encription.EncryptXML(device.FirmwareVersion));
                writer.WriteElementString(encription.EncryptXML("MotionBoardVersion"), encription.EncryptXML(device.MotionBoardVersion));
                writer.WriteElementString(encription.EncryptXML("IspVersion"), encription.EncryptXML(device.IspVersion));
                writer.WriteElementString(encription.EncryptXML("SerialNumber"), encription.EncryptXML(device.SerialNumber));
                // Numbers and booleans are stored through ToString: a port of 80 becomes "80" and
                // true becomes "True", which Convert.ToInt32 and Convert.ToBoolean turn back on
                // load.
                writer.WriteElementString(encription.EncryptXML("Port"), encription.EncryptXML(device.Port.ToString()));
                writer.WriteElementString(encription.EncryptXML("HttpPort"), encription.EncryptXML(device.HttpPort.ToString()));
                writer.WriteElementString(encription.EncryptXML("RtspPort"), encription.EncryptXML(device.RtspPort.ToString()));
                writer.WriteElementString(encription.EncryptXML("UserName"), encription.EncryptXML(device.UserName));
                writer.WriteElementString(encription.EncryptXML("Password"), encription.EncryptXML(device.Password));
                writer.WriteElementString(encription.EncryptXML("SupportIpInstall"), encription.EncryptXML(device.IsSupportIpInstall.ToString()));
                writer.WriteElementString(encription.EncryptXML("LoginStatus"), encription.EncryptXML(device.LoginStatus.ToString()));
                writer.WriteElementString(encription.EncryptXML("NetworkMode"), encription.EncryptXML(device.NetworkMode.ToString()));
                // The protocol is stored as its enum name, which LoadConfiguration parses back
                // without regard to case.
                writer.WriteElementString(encription.EncryptXML("Protocol"), encription.EncryptXML(device.DeviceProtocol.ToString()));
                writer.WriteEndElement();
            }
        }

        public FunctionErrorCode LoadConfiguration()
        {
            var xmlDoc = new XmlDocument();
            // With no resolver, external DTDs or entities are not fetched. A missing file or
            // malformed XML makes Load throw, and that exception is not caught in this method.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(_configFilePath);
            var root = xmlDoc.DocumentElement;
            var enc = new Encription("");
            // All2 marks an encrypted project, so the user must enter the password. Cancelling the
            // dialog returns Fail before the device list is touched.
            if (root.Name.Equals("All2"))
            {
                var pwDlg = new ProjectPasswordForm();
                var ret = pwDlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    // ok
                    _password = pwDlg.Password;
                    enc = new Encription(_password);
                }
                else
                    return FunctionErrorCode.Fail;
            }
            // The list is cleared once the file is read and any password is entered, so a wrong
            // password leaves it empty or partly filled.
            _deviceManager.ClearDeviceList();

            // Each child of the root describes one device. Its values start at the defaults below,
            // so a missing element leaves that default in place.
            foreach (XmlNode nd in root.ChildNodes)
            {
                var deviceName = string.Empty;
                var modelType = string.Empty;
                var ipAddress = string.Empty;
                var macAddress = string.Empty;
                var subnetMask = string.Empty;
                var gateway = string.Empty;
                var firmwareVersion = string.Empty;
                var mbVersion = string.Empty;
                var ispVersion = string.Empty;
                var serialNum = string.Empty;
                var port = 0;
                var httpPort = 0;
                var rtspPort = 0;
                var userId = string.Empty;
                var userPwd = string.Empty;
                var supportIpInstall = false;
                var loginStatus = DeviceLoginStatus.Ready;
                var networkMode = DeviceNetworkMode.Static;
                DeviceProtocolType protocol = DeviceProtocolType.Unknown;

                foreach (XmlNode nodeValue in nd.ChildNodes)
                {
                    string name;
                    string value;
                    // Files with an All root hold names and values in plain text; any other root
                    // goes through decryption with the chosen key.
                    if (root.Name.Equals("All"))
                    {
                        name = nodeValue.Name;
                        value = nodeValue.InnerText;
                    }
                    else
                    {
                        try
                        {
                            // Any exception from DecryptXML is treated as a password mismatch and
                            // handled below. Decrypted text that matches no known name falls
                            // through all the checks.
                            name = enc.DecryptXML(nodeValue.Name);
                            value = enc.DecryptXML(nodeValue.InnerText);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(MultilingualOperation.GetTransText("The entered password does not match."), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return FunctionErrorCode.Fail;
                        }
                    }

                    // Names are compared exactly and case-sensitively, and a name that matches
                    // nothing is ignored.
                    if (name == "DeviceName")
                    {
                        deviceName = value;
                    }
                    if (name == "ModelType")
                    {
                        modelType = value;
                    }
                    if (name == "UpdateTime")
                    {
                        Convert.ToDateTime(value);
                    }
                    if (name == "IpAddress")
                    {
                        ipAddress = value;
                    }
                    if (name == "MacAddress")
                    {
                        macAddress = value;
                    }
                    if (name == "SubnetMask")
                    {
                        subnetMask = value;
                    }
                    if (name == "Gateway")
                    {
                        gateway = value;
                    }
                    if (name == "FirmwareVersion")
                    {
                        firmwareVersion = value;
                    }
                    if (name == "MotionBoardVersion")
                    {
                        mbVersion = value;
                    }
                    if (name == "IspVersion")
                    {
                        ispVersion = value;
                    }
                    if (name == "SerialNumber")
                    {
                        serialNum = value;
                    }
                    if (name == "Port")
                    {
                        // Convert.ToInt32 throws on text that is not a number. This code sits
                        // outside the try, so such a file ends loading with an exception after the
                        // list has already been cleared.
                        port = Convert.ToInt32(value);
                    }
                    if (name == "HttpPort")
                    {
                        httpPort = Convert.ToInt32(value);
                    }
                    if (name == "RtspPort")
                    {
                        rtspPort = Convert.ToInt32(value);
                    }
                    if (name == "UserName")
                    {
                        userId = value;
                    }
                    if (name == "Password")
                    {
                        userPwd = value;
                    }
                    if (name == "SupportIpInstall")
                    {
                        supportIpInstall = Convert.ToBoolean(value);
                    }
                    if (name == "LoginStatus")
                    {
                        loginStatus = (DeviceLoginStatus)Enum.Parse(typeof(DeviceLoginStatus), "Ready", true);
                    }
                    if (name == "NetworkMode")
                    {
                        networkMode = (DeviceNetworkMode)Enum.Parse(typeof(DeviceNetworkMode), "Static", true);
                    }
                    if (name == "Protocol")
                    {
                        // Matches the stored text against the DeviceProtocolType names without
                        // regard to case; a name that is not recognized makes Enum.Parse throw.
                        protocol = (DeviceProtocolType)Enum.Parse(typeof(DeviceProtocolType), value, true);
                    }
                }
                RemoteDevice addDevice = null;
                // The device is registered by name, model type and MAC address. The remaining
                // fields are then copied onto the object returned through addDevice.
                var addErr = _deviceManager.AddDevice(deviceName, modelType, macAddress, ref addDevice);
                // Both Success and AlreadyExist lead to the assignments on addDevice; any other
                // result drops this node's values.
                if (addErr.Equals(FunctionErrorCode.Success) || addErr.Equals(FunctionErrorCode.AlreadyExist))
                {
                    addDevice.DeviceName = deviceName;
                    addDevice.IpAddress = ipAddress;
                    addDevice.IsSupportIpInstall = supportIpInstall;
                    addDevice.NetworkMode = networkMode;
                    addDevice.MacAddress = macAddress;
                    addDevice.Gateway = gateway;
                    addDevice.SubnetMask = subnetMask;
                    addDevice.Port = port;
                    addDevice.HttpPort = httpPort;
                    addDevice.RtspPort = rtspPort;
                    addDevice.UserName = userId;
                    addDevice.Password = userPwd;
                    addDevice.LoginStatus = loginStatus;
                    addDevice.DeviceProtocol = protocol;
                    addDevice.FirmwareVersion = firmwareVersion;
                    addDevice.MotionBoardVersion = mbVersion;
                    addDevice.IspVersion = ispVersion;
                    addDevice.SerialNumber = serialNum;
                }
            }

            // Returns Success once every node has been processed, whether or not each AddDevice
            // call succeeded.
            return FunctionErrorCode.Success;
        }
    }
}
