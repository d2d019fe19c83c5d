using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    /// <summary>
    /// Base of Device Setup and Advance Setup: lists the checked Login OK cameras of the main list
    /// that the dialog supports, one row each, and shows the result a device function reports on
    /// the device's row.
    /// </summary>
    public class CameraSetupForm : Form
    {
        private const int RESULT_INDEX = 3;
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        protected System.Windows.Forms.ListView ListView_Device;
        private System.Windows.Forms.ColumnHeader columnDevice;
        private System.Windows.Forms.ColumnHeader columnIpaddress;
        private System.Windows.Forms.ColumnHeader columnMacaddress;
        private System.Windows.Forms.ColumnHeader columnResult;

        protected CameraSetupForm()
        {
            this.ListView_Device = new System.Windows.Forms.ListView();
            this.columnDevice = new System.Windows.Forms.ColumnHeader();
            this.columnIpaddress = new System.Windows.Forms.ColumnHeader();
            this.columnMacaddress = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            // 
            // ListView_Device
            // 
            this.ListView_Device.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDevice,
            this.columnIpaddress,
            this.columnMacaddress,
            this.columnResult});
            this.ListView_Device.FullRowSelect = true;
            this.ListView_Device.GridLines = true;
            this.ListView_Device.Location = new System.Drawing.Point(12, 12);
            this.ListView_Device.Name = "ListView_Device";
            this.ListView_Device.Size = new System.Drawing.Size(560, 150);
            this.ListView_Device.UseCompatibleStateImageBehavior = false;
            this.ListView_Device.View = System.Windows.Forms.View.Details;
            this.columnDevice.Text = MultilingualOperation.GetTransText("Device");
            this.columnDevice.Width = 120;
            this.columnIpaddress.Text = MultilingualOperation.GetTransText("IP Address");
            this.columnIpaddress.Width = 110;
            this.columnMacaddress.Text = MultilingualOperation.GetTransText("MAC Address");
            this.columnMacaddress.Width = 130;
            this.columnResult.Text = MultilingualOperation.GetTransText("Result");
            this.columnResult.Width = 180;
            this.Controls.Add(this.ListView_Device);
        }

        /// <summary>
        /// Lists the checked rows of the main list whose device is a Login OK ipcam2 that the
        /// dialog's lookup type allows.
        /// </summary>
        protected void ListCheckedCameras(ListView listViewFromMain, Form_Type type)
        {
            RemoteDevice device;
            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                if (_deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, type) == FunctionErrorCode.Success
                    && device.LoginStatus.Equals(DeviceLoginStatus.Ok) && device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
                {
                    ListViewItem row = new ListViewItem(new string[] { device.DeviceName, device.IpAddress, device.MacAddress, "-" });
                    row.Tag = device;
                    ListView_Device.Items.Add(row);
                }
            }
        }

        protected IEnumerable<RemoteDevice> Cameras
        {
            get { return ListView_Device.Items.Cast<ListViewItem>().Select(row => (RemoteDevice)row.Tag).ToList(); }
        }

        /// <summary>
        /// The device functions call back on pool threads; the row is updated on the UI thread.
        /// </summary>
        protected void UpdateResult(RemoteDevice device, string resultMessage, object arg)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new IDeviceFunction.DeviceStatusCallback(UpdateResult), device, resultMessage, arg);
                return;
            }
            foreach (ListViewItem row in ListView_Device.Items)
            {
                if (row.Tag == device)
                    row.SubItems[RESULT_INDEX].Text = MultilingualOperation.GetTransText(resultMessage);
            }
            ShowResult(device, resultMessage);
        }

        /// <summary>
        /// Called on the UI thread for every result, after the row shows it.
        /// </summary>
        protected virtual void ShowResult(RemoteDevice device, string resultMessage)
        {
        }
    }
}
