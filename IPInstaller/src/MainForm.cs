/*
 * Runs the main window of a device manager for networked IP camera/encoder and NVR devices. It
 * finds devices through a hidden ActiveX SDK control and lists them in a checkable list view, and
 * a fixed tree groups them by kind and login status. Detection, login and status results come from
 * SDK events or thread-pool callbacks and are passed to the UI thread with Invoke before any
 * control is touched. The device manager singleton owns the device list, and rows and tree counts
 * are rebuilt from it, each row found again by its MacAddress cell. Action buttons check the
 * selection, lock out new detections and open modal dialogs; some of those dialogs are kept in
 * fields while open so that SDK progress and status events can be routed to them.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using AxXNSSDKDEVICELib;
using IP_Installer.Device;
using IP_Installer.Common;
using IP_Installer.MultiLanguage;
using IP_Installer.userControl;
using System.IO;
using System.Threading;
using System.Net;
using System.Management;

#endregion

namespace IP_Installer
{
	/// <summary>
	/// Main window: holds the SDK event handlers, the list view and tree upkeep, and the toolbar
	/// and menu actions that open the device dialogs.
	/// </summary>
	public class MainForm : Form
	{
		#region Instance Fields

        /// <summary>
        /// Shared device registry. Its DeviceList is enumerated as string-to-RemoteDevice pairs,
        /// and entries are removed by the MacAddress cell text, so the key is the MAC as shown in
        /// the list. The constructor gives it this form's SDK control, so later calls made through
        /// the singleton use that same control.
        /// </summary>
        private DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;

        /// <summary>Used to sorting of the device list view.</summary>
        private SortOrder[] _arrListView;

        /// <summary>Check state of the header check box of the device list view.</summary>
        private AllCheckIndex _allCheckIndex;

        /// <summary>
        /// Set only while the firmware dialog is open and set back to null when ShowDialog returns;
        /// while it is non-null, upload progress and device status events go to that dialog instead
        /// of being handled here.
        /// </summary>
        private FirmwareUpgrade_Form _firmwareUpgrade;
        /// <summary>
        /// Non-null only while the live view dialog is open; during that time frame-info events and
        /// device status events are forwarded to it.
        /// </summary>
        private LiveVideoView_Form _liveVideoView;
        /// <summary>
        /// While non-null, connect-failure events are ignored and device status events are passed
        /// to the register dialog.
        /// </summary>
        private DeviceRegister _deviceRegister;
        /// <summary>
        /// Non-null only while the config restore dialog is open; it then receives the SDK's
        /// import-config progress events and any status events not claimed by an earlier consumer.
        /// </summary>
        private ConfigExport_Form _configExport;
        /// <summary>
        /// Kept after the dialog closes so OnDeviceInstalled can pass install results to it; it is
        /// the target when exactly one row is checked.
        /// </summary>
        private Single_AssignIPAddress_Form _singleAssignDlg;
        /// <summary>
        /// Kept so OnDeviceInstalled can pass install results to it when more than one row is
        /// checked.
        /// </summary>
        private Multi_AssignIPAddress_Form _multiAssignDlg;
        /// <summary>
        /// When true, OnDeviceDetected2 drops every detection. Every action button except Network
        /// Diagnosis sets it, and only Search clears it, so discovery results are accepted only
        /// after a Search.
        /// </summary>
        private bool bDetectedLock;
        /// <summary>
        /// Set when an NVR config import starts. While it is true, device status events show a
        /// message only on status 0 and skip the normal row update. It is cleared by the
        /// export-config progress handler on completion or failure.
        /// </summary>
        private bool _bImport;
        /// <summary>
        /// Set by New Project so detections do not refill the freshly cleared list; Search and Open
        /// Project clear it.
        /// </summary>
        private bool _bNew;
        /// <summary>
        /// Per-status tallies for non-NVR devices, reset to zero and recounted on every
        /// DisplyaTreeView call and used only to build the tree labels.
        /// </summary>
        private int nCameraLoginOK;
        private int nCameraLoginFail;
        private int nCameraConnectFail;
        private int nCameraReady;
        /// <summary>
        /// Per-status tallies for NVR devices, reset and recounted with the camera tallies in
        /// DisplyaTreeView.
        /// </summary>
        private int nNVRLoginOK;
        private int nNVRLoginFail;
        private int nNVRConnectFail;
        private int nNVRReady;
        /// <summary>
        /// Help file name parts. They are joined in order after StartupPath\UserGuide\, and the
        /// Korean name is used only when the language is "Korean".
        /// </summary>
        private string pdfFileName_En = "dalbeRex Device Manager UserGuide";
        private string pdfFileName_Ko = "dalbeRex Device Manager 사용가이드";
        private string pdfFileVersion = "_v1.3.0";
        private string pdfFileDate = "_20121130";
        private string pdfFileFormat = ".pdf";
        
        #endregion


        #region Constructor
		
		public MainForm()
		{
			// Builds every control, including the three-level tree that later code reaches by
			// fixed index, so it must run before anything touches the tree or list view.
			InitializeComponent();
            // Sets translated captions and placeholder tree labels; the real counts replace them
            // on the first SetTreeviewStatusCount.
            TranslateFormLanguage();
            // Loads the check box images and the adapter list and sizes the per-column sort array
            // from the column count, which ListView_Sorting depends on.
            MainForm_Setting();

            // The SDK control is initialised before it is handed to the device manager, so
            // discovery and login calls made through the singleton reach a control that has
            // already been initialised.
            axXnsSdkDevice.Initialize();
            _deviceManager.XnsSdkDevice = this.axXnsSdkDevice;
            textBox_fullPath.Text = "All Devices(0)";
            // Process-wide setting: HTTP requests made with HttpWebRequest no longer send an
            // Expect: 100-continue header and do not wait for the interim reply before sending the
            // body.
            System.Net.ServicePointManager.Expect100Continue = false;
		}
        #endregion

        /// <summary>
        /// Queries WMI for every Win32_NetworkAdapter and lists those with a connection name as
        /// lines such as "Ethernet : Connected". The box is cleared first so repeated calls at
        /// startup and on each Search do not add duplicate entries; the console lines are
        /// diagnostic output only.
        /// </summary>
        public void Get_NetworkStateList()
        {
            ListBox_NetworkState.Items.Clear();
            ManagementClass mcNetworkAdapter = new ManagementClass("Win32_NetworkAdapter");
            ManagementObjectCollection instances = mcNetworkAdapter.GetInstances();

            foreach (ManagementObject instance in instances)
            {
                if(instance["NetConnectionID"]!=null)
                {
                    Console.WriteLine(string.Format("{0} : {1}", "AdapterType", instance["AdapterType"]));
                    Console.WriteLine(string.Format("{0} : {1}", "DeviceID", instance["DeviceID"]));
                    Console.WriteLine(string.Format("{0} : {1}", "NetConnectionID", instance["NetConnectionID"]));
                    Console.WriteLine(string.Format("{0} : {1}", "NetConnectionStatus", instance["NetConnectionStatus"]));
                    Console.WriteLine("=====================================================================");
                    string status = Get_NetworkStateString(instance["NetConnectionStatus"]);
                    ListBox_NetworkState.Items.Add(instance["NetConnectionID"] + " : " + status);
                }
            }
        }

        /// <summary>
        /// Maps the WMI NetConnectionStatus value to display text. Only 2 gives "Connected"; every
        /// other value, listed in the switch or not, keeps the default "Not Connected".
        /// Convert.ToInt32 turns a null property into 0, so a missing value also reads "Not
        /// Connected".
        /// </summary>
        public string Get_NetworkStateString(object sender)
        {
            string status = "Not Connected";
            switch (Convert.ToInt32(sender))
            {
                case 2: status = "Connected"; break;
                case 0: status = "Not Connected"; break;
                case 1: status = "Not Connected"; break;
                case 7: status = "Not Connected"; break;
            }

            return status;
        }

        public void MainForm_Setting()
        {
            // The adapter list is filled before any layout code runs; the Panel1 resize handler
            // later stretches this box to the pane's bottom.
            Get_NetworkStateList();
            treeViewDevice.ExpandAll();
            
            // Create the image list for CheckBoxes.

            _arrListView = new SortOrder[this.listViewDevice.Columns.Count];
            // These images form the list view's small image list, which column headers also use.
            // columnCheckBox.ImageIndex is set from AllCheckIndex cast to int, so the order empty,
            // full, half here must match that enum's values.
            imageListCheckBox.Images.Add(IP_Installer.Properties.Resources.CheckboxEmpty);
            imageListCheckBox.Images.Add(IP_Installer.Properties.Resources.CheckboxFull);
            imageListCheckBox.Images.Add(IP_Installer.Properties.Resources.CheckboxHalf);

            // Create the image list for Header CheckBox.
            imageList.Images.Add(IP_Installer.Properties.Resources.CheckboxEmpty);
            // State images for the row check boxes. With CheckBoxes on, the list view shows index
            // 0 for unchecked and 1 for checked, so two images are enough.
            imageList.Images.Add(IP_Installer.Properties.Resources.CheckboxFull);

            // The header starts in the all-unchecked look, which matches a list with no checked
            // rows.
            this.columnCheckBox.ImageIndex = Convert.ToInt32(AllCheckIndex.AllUnchecked);
        }

        /// <summary>
        /// Guard used first by the action buttons. With no checked rows it shows a warning tooltip
        /// beside the clicked control for 2000 ms, 10 pixels above its top edge, and returns false.
        /// sender is cast to Control, so it must be one.
        /// </summary>
        private bool ValidateCheckedCount(object sender)
        {
            if (listViewDevice.CheckedItems.Count <= 0)
            {
                toolTipSelectDevice.ToolTipTitle = MultilingualOperation.GetTransText("No device selected");
                toolTipSelectDevice.Show(MultilingualOperation.GetTransText("Choose one or more devices"), (Control)sender, 0, -10, 2000);

                return false;
            }

            return true;

        }

        #region Event Handlers

        private void Button_DeviceLogin_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender))
            {
                return;
            }

            // From here on OnDeviceDetected2 ignores detections until the next Search, so
            // discovery does not add rows while this action works on the current list.
            bDetectedLock = true;
            DeviceLogin_Form devicelogin_form = new DeviceLogin_Form(listViewDevice);
            devicelogin_form.ShowDialog();
            // Re-logs in the checked devices after the dialog so their rows show the result of any
            // credential change; NVRs are not connected because force is false.
            CheckedStatusUpdate(false);
        }

        /// <summary>
        /// Starts an asynchronous status refresh for each checked row, whose device is found in the
        /// device manager by its MAC cell. Non-NVR devices log in with UpdateMain as the callback,
        /// which later rewrites the row and the tree, while NVRs are connected through
        /// XNSConnectAsync only when bForce is true. Without force the loop stops at the first
        /// checked NVR, so later rows are skipped: with rows A, NVR, B checked, only A is
        /// refreshed.
        /// </summary>
        private void CheckedStatusUpdate(bool bForce = false)
        {
            RemoteDevice device = null;
            foreach (int idx in this.listViewDevice.CheckedIndices)
            {
                ListViewItem li = this.listViewDevice.Items[idx];
                // A MAC that the device manager does not know leaves that row as it is and the
                // loop continues.
                FunctionErrorCode ret = _deviceManager.GetDevice(li.SubItems["MacAddress"].Text, out device, Form_Type.ALL);
                if (ret == FunctionErrorCode.Success)
                {
                    if (!bForce && device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                    {
                        break;
                    }
                    IDeviceFunction.DeviceStatusCallback cb = new IDeviceFunction.DeviceStatusCallback(UpdateMain);
                    if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                    {
                        device.XNSConnectAsync();
                    }
                    else
                    {
                        device.LoginAsync(cb);
                    }
                }
            }
        }
        /// <summary>
        /// If any checked device is an NVR, the user is asked whether to force a login. Yes
        /// refreshes all checked rows with force, and No refreshes none of them. With no NVR
        /// checked, the refresh runs without force.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender))
            {
                return;
            }
            bDetectedLock = true;

            RemoteDevice device;
            bool bDlgOk = false;
            foreach (ListViewItem li in this.listViewDevice.CheckedItems)
            {
                FunctionErrorCode ret = _deviceManager.GetDevice(li.SubItems["MacAddress"].Text, out device, Form_Type.ALL);
                // The scan stops at the first checked NVR, since one is enough to require the
                // question.
                if (ret == FunctionErrorCode.Success && device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    bDlgOk = true;
                    break;
                }
            }
            if (bDlgOk)
            {
                if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Do you want to force Login?"), MultilingualOperation.GetTransText("Status Update "), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    CheckedStatusUpdate(true);
                    return;
                }
            }
            if (!bDlgOk)
            {
                CheckedStatusUpdate(false);
            }
        }

		/// <summary>
		/// With one row checked, the single-address dialog opens unless the device is unknown or is
		/// an NVR other than the one model name accepted here. With more rows the multi-address
		/// dialog opens. Either dialog stays in its field so install results can reach it.
		/// </summary>
		void Button_IPAssign_Click(object sender, EventArgs e)
		{
			if (!ValidateCheckedCount(sender))
            {
				return;
            }
            bDetectedLock = true;
            
            if (listViewDevice.CheckedItems.Count == 1)
            {
                RemoteDevice test;
                FunctionErrorCode ret = _deviceManager.GetDevice(this.listViewDevice.CheckedItems[0].SubItems["MacAddress"].Text, out test);
                
                if (!ret.Equals(FunctionErrorCode.Success) ||
                    (test.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2) && !test.DeviceName.Equals("SRN-1000")))
                {
                   System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Not support Device"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    _singleAssignDlg = new Single_AssignIPAddress_Form(listViewDevice.CheckedItems[0]);
                    _singleAssignDlg.ShowDialog();
                }

            }
            else if (listViewDevice.CheckedItems.Count > 1)
            {
                _multiAssignDlg = new Multi_AssignIPAddress_Form(listViewDevice);
                _multiAssignDlg.ShowDialog();
            }
            // Refreshes the checked devices afterwards so new addresses and status reach their
            // rows; this runs even when the single-device case only showed the warning.
            CheckedStatusUpdate(false);
        }

        /// <summary>
        /// Needs at least one checked row reading "Login OK". The dialog sits in _firmwareUpgrade
        /// only while it is open, and that is the window in which upload progress and status events
        /// are routed to it.
        /// </summary>
        private void Button_FWUpgrade_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check())
            {
                return;
            }
            bDetectedLock = true;
            if (listViewDevice.CheckedItems.Count > 0)
            {
                _firmwareUpgrade = new FirmwareUpgrade_Form(listViewDevice);
                _firmwareUpgrade.ShowDialog();

                // Clearing the field here returns status and progress events to their normal
                // handling.
                _firmwareUpgrade = null;
                
            }
            CheckedStatusUpdate(false);
        }

        /// <summary>
        /// Needs a logged-in selection that supports time setup. On OK, the checked rows' status
        /// cells are rewritten with translated text, and then a login refresh runs.
        /// </summary>
        void Button_TimeSync_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.TIME_SETUP))
            {
                return;
            }
            bDetectedLock = true;
            SystemTimeSetup_Form timeSetup_Form = new SystemTimeSetup_Form(this.listViewDevice);
            if (timeSetup_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateStatusOfCheckedItems();
            }
            CheckedStatusUpdate(false);
        }

        /// <summary>
        /// Works on exactly one checked row. IP camera protocol devices start the import directly.
        /// NVRs first set _bImport, so the status-change handler only reports disconnects until the
        /// export-config progress handler clears the flag. Other protocols get a plain "Not
        /// Support" message.
        /// </summary>
        void Button_ConfigImport_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.CONFIG_IMPORT))
            {
                return;
            }
            bDetectedLock = true;

            if (listViewDevice.CheckedItems.Count == 1)
            {
                RemoteDevice device;
                // The lookup filters by the CONFIG_EXPORT form type, and the device it returns
                // decides the import path below.
                FunctionErrorCode ret = _deviceManager.GetDevice(listViewDevice.CheckedItems[0].SubItems["MacAddress"].Text, out device, Form_Type.CONFIG_EXPORT);
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
                {
                    device.ConfigImportAsync();
                }
                else if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    _bImport = true;
                    device.ConfigImportAsync();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Not Support");
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Select single device only"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// _configExport is non-null only while this dialog is open; during that time import-config
        /// progress events and unclaimed status changes are forwarded to it.
        /// </summary>
        void Button_ConfigExport_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.CONFIG_EXPORT))
            {
                return;
            }
            bDetectedLock = true;
            _configExport = new ConfigExport_Form(this.listViewDevice);
            _configExport.ShowDialog();
            _configExport = null;
        }

        /// <summary>
        /// Handles the Video Setup button: it is gated on the VIDEO_SETUP type and opens the video
        /// setup dialog without a status refresh afterwards.
        /// </summary>
        void Button_ConfigEditor_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.VIDEO_SETUP))
            {
                return;
            }
            bDetectedLock = true;
            
            VideoSetup_Form videoSetup_Form = new VideoSetup_Form(this.listViewDevice);
            videoSetup_Form.ShowDialog();
        }

        /// <summary>
        /// Uses the same VIDEO_SETUP support check as Video Setup, then refreshes the checked
        /// devices once the dialog closes.
        /// </summary>
        void Button_DeviceSetup_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.VIDEO_SETUP))
            {
                return;
            }
            bDetectedLock = true;

            DeviceSetupAdvance_Form deviceSetup_Form = new DeviceSetupAdvance_Form(listViewDevice);
            deviceSetup_Form.ShowDialog();
            CheckedStatusUpdate(false);

        }

        /// <summary>
        /// Gated on the ADVANCE type; the checked devices are refreshed after the dialog closes.
        /// </summary>
        void Button_Advance_Click(object sender, EventArgs e)
        {
            if (!ValidateCheckedCount(sender) || !loginOk_Check() || !DeviceSupport_Check(Form_Type.ADVANCE))
            {
                return;
            }
            bDetectedLock = true;
            AdvanceForm advanceForm = new AdvanceForm(listViewDevice);
            advanceForm.ShowDialog();
            CheckedStatusUpdate(false);
        }

        /// <summary>
        /// The steps run in this order. The adapter list is refreshed, the header is reset, and
        /// both detection blocks are lifted so discovery results are accepted. The tree is
        /// recounted and known non-NVR devices are re-logged in. Only then does discovery start, so
        /// newly found devices arrive through OnDeviceDetected2.
        /// </summary>
        void Button_Search_Click(object sender, EventArgs e)
        {
            Get_NetworkStateList();
            _allCheckIndex = AllCheckIndex.AllUnchecked;
            this.columnCheckBox.ImageIndex = Convert.ToInt32(AllCheckIndex.AllUnchecked);

            bDetectedLock = false;
            _bNew = false;
            SetTreeviewStatusCount();
            StatusUpdate();
            _deviceManager.DeviceDiscovery();
        }

        /// <summary>
        /// While _deviceRegister is set, connect failures are ignored and status events go to the
        /// register dialog; the field is cleared when the dialog closes.
        /// </summary>
        private void Button_DeviceRegister_Click(object sender, EventArgs e)
        {
            bDetectedLock = true;
            _deviceRegister = new DeviceRegister(this);
            _deviceRegister.ShowDialog();
            _deviceRegister = null;

        }

        /// <summary>
        /// Unlike the other action buttons, it neither requires checked rows nor locks detection.
        /// </summary>
        private void Button_Diagnosis_Click(object sender, EventArgs e)
        {
            Diagnosis diagnosis = new Diagnosis(listViewDevice);
            diagnosis.ShowDialog();
        }
        private delegate void DelegateNodeClick(object sender, TreeNodeMouseClickEventArgs e);
        /// <summary>
        /// Rebuilds the list view to show only the devices under the clicked tree node. A path
        /// containing "NVR" selects the NVR branch and disables the setup buttons; any other path
        /// enables them. Level 0 shows every device and level 1 the branch's devices. Level 2 shows
        /// devices whose translated status appears in the node text, and level 3 those whose status
        /// matches the parent node and whose model name equals the node text. A null node changes
        /// nothing.
        /// </summary>
        private void SelectTreeview_Search(TreeNode node)
        {
            if (node != null)
            {
                    bool bControll = false;
                    if (node.FullPath.Contains("NVR"))
                    {
                        changeButtonStatus(false, "");
                        bControll = true;
                    }
                    else
                    {
                        changeButtonStatus(true, "");
                    }
                    // FullPath joins the node texts with the tree's separator, which is then shown
                    // as arrows: "All Devices(3)\NVR(1)" becomes " All Devices(3) -> NVR(1)".
                    textBox_fullPath.Text = " " + node.FullPath;
                    textBox_fullPath.Text = textBox_fullPath.Text.Replace("\\", " -> ");


                this.listViewDevice.Items.Clear();
                RemoteDevice Device;

                foreach (KeyValuePair<string, RemoteDevice> RemoteDevice in _deviceManager.DeviceList)
                {

                    Device = RemoteDevice.Value;
                    if (node.Level == 0)
                    {
                        Display_DeviceListView(Device);
                    }

                    // Together, the two nested tests admit a device only when its NVR protocol
                    // matches the selected branch: NVRs under the NVR branch and all other devices
                    // under the camera branch.
                    if (!bControll || Device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                    {
                        if (bControll || !Device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                        {
                            // Status node texts carry a count suffix such as "Login OK(2)", so the
                            // status is matched with Contains rather than Equals.
                            if (node.Level == 1)
                            {
                                Display_DeviceListView(Device);
                            }
                            else if (node.Level == 2 && node.Text.Contains(MultilingualOperation.GetTransText(Device.LoginStatus.AsString())))
                            {
                                Display_DeviceListView(Device);
                            }
                            else if (node.Level == 3 && node.Parent.Text.Contains(MultilingualOperation.GetTransText(Device.LoginStatus.AsString())) && node.Text.Equals(Device.DeviceName))
                            {
                                Display_DeviceListView(Device);
                            }
                        }
                    }
                }
                // The labels are recounted after the rows are rebuilt so they match the current
                // device states.
                DisplyaTreeView();
            }
            
        } 
        #endregion
        
        #region Instance Methods
		
        /// <summary>
        /// Called by Search to start a login for every known device that is not an NVR; NVRs are
        /// skipped before any connection is tried. Results come back through UpdateMain.
        /// </summary>
        private void StatusUpdate()
        {
            RemoteDevice device = null;
            foreach (KeyValuePair<string, RemoteDevice> RemoteDevice in _deviceManager.DeviceList)
            {
                device = RemoteDevice.Value;
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    continue;
                }
                IDeviceFunction.DeviceStatusCallback cb = new IDeviceFunction.DeviceStatusCallback(UpdateMain);
                    
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    device.XNSConnectAsync();
                }
                else
                {
                    device.LoginAsync(cb);
                }    
            }
        }

		/// <summary>
		/// Keeps the split container inside the client area, 100 pixels shorter and 40 narrower. At
		/// the initial client size of 857x583 that gives 817x483.
		/// </summary>
		private void MainForm_Resize(object sender, EventArgs e)
		{
            int height = ClientSize.Height-100;
            int width = ClientSize.Width-40;

            Size controlSize = this.splitContainer.Size;
            controlSize.Height = height;
            controlSize.Width = width;
            splitContainer.Size = controlSize;
		}

        /// <summary>
        /// Stacks the left pane's controls. The tree takes the pane height minus 125, the label
        /// sits 11 pixels below it, and the adapter list fills from under the label to 4 pixels
        /// above the bottom. For a 481-high pane the tree is 356, the label is at 367, and a
        /// 13-high label puts the list at 380 with height 97.
        /// </summary>
        private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
        {
            // Fixing Panel1 keeps the left pane's width when the form is resized, so only the
            // right pane grows.
            splitContainer.FixedPanel = FixedPanel.Panel1;

            int width = this.splitContainer.Panel1.Width;
            int height = this.splitContainer.Panel1.Height;


            Size treeviewsize = this.treeViewDevice.Size;
            treeviewsize.Width = width;
            treeviewsize.Height = height-125;
            this.treeViewDevice.Size = treeviewsize;

            Point networkLabelLocation = this.Label_NetworkStatus.Location;
            networkLabelLocation.Y = this.treeViewDevice.Size.Height +11;
            this.Label_NetworkStatus.Location = networkLabelLocation;

            Point ListBoxLocation = this.ListBox_NetworkState.Location;
            ListBoxLocation.Y = this.Label_NetworkStatus.Location.Y +this.Label_NetworkStatus.Height;
            this.ListBox_NetworkState.Location = ListBoxLocation;
            
            Size listboxsize = this.ListBox_NetworkState.Size;
            listboxsize.Width = width;
            listboxsize.Height = height - this.ListBox_NetworkState.Location.Y - 4;
            this.ListBox_NetworkState.Size = listboxsize;
        }

        /// <summary>
        /// The path box and list view track the right pane width minus 10. The list view height
        /// leaves room for the path box plus 11 pixels, so a 481-high pane with a 21-high box gives
        /// 449.
        /// </summary>
        private void splitContainer1_Panel2_Resize(object sender, EventArgs e)
        {
            int width = this.splitContainer.Panel2.Width;
            int height = this.splitContainer.Panel2.Height;

            // Adjust to make listview virtical compatible
            this.textBox_fullPath.Width = width - 10;

            Size listviewsize = this.listViewDevice.Size;
            listviewsize.Height = height - this.textBox_fullPath.Height - 11;
            listviewsize.Width = width - 10;
            
            this.listViewDevice.Size = listviewsize;
           
        }

        private void listViewDevice_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column 0 toggles every check box, and any other column sorts the rows.
            ListView_Sorting(e.Column);
        }

        /// <summary>
        /// Updates the status bar and picks the header image from the checked count: some but not
        /// all rows checked gives half, none gives empty, all gives full. An empty list has 0
        /// checked and 0 rows, so the second branch gives the empty image.
        /// </summary>
        private void listViewDevice_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
           SetToolStripStatusLabel();

            if(listViewDevice.CheckedItems.Count > 0 && listViewDevice.CheckedItems.Count < listViewDevice.Items.Count)
            {
                _allCheckIndex = AllCheckIndex.HalfChecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
            else if (listViewDevice.CheckedItems.Count == 0)
            {
                _allCheckIndex = AllCheckIndex.AllUnchecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
            else if(listViewDevice.CheckedItems.Count == listViewDevice.Items.Count)
            {
                _allCheckIndex = AllCheckIndex.AllChecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
        }

        /// <summary>
        /// Returns true as soon as one checked row's status cell equals the untranslated "Login
        /// OK"; otherwise it warns and returns false. A mix of logged-in and failed rows passes, so
        /// the dialogs opened afterwards also receive rows that are not logged in.
        /// </summary>
        private bool loginOk_Check(Form_Type type = Form_Type.ALL)
        {
            foreach (ListViewItem li in listViewDevice.CheckedItems)
            {
                if (li.SubItems["Status"].Text.Equals("Login OK"))
                {
                    return true;
                }
            }

            System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Choose Login OK Device."), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;

        }

        /// <summary>
        /// Looks only at checked rows reading "Login OK" and asks the device manager for each one
        /// with the given form type. The first lookup that does not return DeviceNotFound ends the
        /// search with true. If every lookup returns DeviceNotFound, a warning is shown and false
        /// is returned. With no such rows the loop does nothing and the default true stands.
        /// </summary>
        private bool DeviceSupport_Check(Form_Type type = Form_Type.ALL)
        {
            RemoteDevice device;
            bool bSupport = true;
            foreach (ListViewItem li in listViewDevice.CheckedItems)
            {
                if (!li.SubItems["Status"].Text.Equals("Login OK"))
                    continue;

                FunctionErrorCode ret = _deviceManager.GetDevice(li.SubItems["MacAddress"].Text, out device, type);
                if (ret == FunctionErrorCode.DeviceNotFound)
                {
                    bSupport = false;
                }
                else
                {
                    bSupport = true;
                    break;
                }
            }
            if (!bSupport)
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Not support Device"), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return bSupport;
        }
        private void listViewDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Column 0 holds only the check boxes; cancelling the change and restoring its width
            // keeps it from being resized.
            if (e.ColumnIndex == 0)
            {
                e.Cancel = true;
                e.NewWidth = this.listViewDevice.Columns[e.ColumnIndex].Width;
            }
        }

        /// <summary>
        /// Double-clicking a row whose status reads "Login Fail", untranslated or translated, opens
        /// the login dialog for that device. Any other status opens the device's URL.
        /// </summary>
        private void listViewDevice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!listViewDevice._itemCheck)
                return;
            // Uses the focused row, not the checked ones, and finds its device by the MAC cell; an
            // unknown MAC does nothing.
            string macaddress = this.listViewDevice.FocusedItem.SubItems["MacAddress"].Text;
            RemoteDevice device;
            FunctionErrorCode ret = _deviceManager.GetDevice(macaddress, out device);
            if (ret == FunctionErrorCode.Success)
            {
                if (this.listViewDevice.FocusedItem.SubItems["Status"].Text.Equals("Login Fail") || this.listViewDevice.FocusedItem.SubItems["Status"].Text.Equals(MultilingualOperation.GetTransText("Login Fail")))
                {
                    DeviceLogin_Form login_form = new DeviceLogin_Form(device);
                    login_form.ShowDialog();
                }
                else
                {
                    device.OpenUrl();
                }

            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the tree from the device list: it clears the model-name leaves, adds them again
        /// under the right status nodes, and then recounts the labels. When called off the UI
        /// thread it runs itself through a synchronous Invoke and returns, so the work always
        /// happens on the UI thread.
        /// </summary>
        public void SetTreeviewStatusCount()
        {
            if (this.treeViewDevice.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(SetTreeviewStatusCount);
                this.treeViewDevice.Invoke(mi);
                return;
            }

            DeleteTreeNode();
            AddTreeNode();
            DisplyaTreeView();

        }

        /// <summary>
        /// Adds one leaf per model name under the status node for each device's kind and login
        /// status: Nodes[0].Nodes[0] for non-NVR devices and Nodes[0].Nodes[1] for NVRs. Each has
        /// children 0 Login OK, 1 Login Fail, 2 Connect Fail and 3 Ready, and Ready takes every
        /// other status. A comma-joined string per status node records names already added, so
        /// several devices of one model give one leaf. The check is a substring test: after
        /// "ABC-100" is recorded, a later "ABC" under the same node is not added.
        /// </summary>
        private void AddTreeNode()
        {
            string name = "";
            string cName = "";
            string cUnlist = "";
            string cFail = "";
            string cReady = "";

            string name_nvr = "";
            string nFail =  "";
            string nUnlist = "";
            string nReady = "";
            TreeNode cNode, nNode;

            foreach (KeyValuePair<string, RemoteDevice> RemoteDevice in _deviceManager.DeviceList)
            {
                    var device = RemoteDevice.Value;
                    name = device.DeviceName;
                if(device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    switch (device.LoginStatus)
                    {
                        case DeviceLoginStatus.Ok:
                            if (!name_nvr.Contains(name))
                            {
                                name_nvr += name.ToString() + ",";
                                nNode = this.treeViewDevice.Nodes[0].Nodes[1].Nodes[0];
                                nNode.Nodes.Add(name);
                            }
                            break;
                        case DeviceLoginStatus.LoginFail:
                            if (!nFail.Contains(name))
                            {
                                nFail += name.ToString() + ",";
                                nNode = this.treeViewDevice.Nodes[0].Nodes[1].Nodes[1];
                                nNode.Nodes.Add(name);
                            }
                            break;
                        case DeviceLoginStatus.ConnectFail:
                            if (!nUnlist.Contains(name))
                            {
                                nUnlist += name.ToString() + ",";
                                nNode = this.treeViewDevice.Nodes[0].Nodes[1].Nodes[2];
                                nNode.Nodes.Add(name);
                            }
                            break;
                        default:
                            if (!nReady.Contains(name))
                            {
                                nReady += name.ToString() + ",";
                                nNode = this.treeViewDevice.Nodes[0].Nodes[1].Nodes[3];
                                nNode.Nodes.Add(name);

                            }
                            break;
                    }
                }
                else
                {
                    switch (device.LoginStatus)
                    {
                        case DeviceLoginStatus.Ok:
                            if (!cName.Contains(name))
                            {
                                cName += name.ToString() + ",";
                                cNode = this.treeViewDevice.Nodes[0].Nodes[0].Nodes[0];
                                cNode.Nodes.Add(name); 
                            }
                            break;
                        case DeviceLoginStatus.LoginFail:
                            if (!cFail.Contains(name))
                            {
                                cFail += name.ToString() + ",";
                                cNode = this.treeViewDevice.Nodes[0].Nodes[0].Nodes[1];
                                cNode.Nodes.Add(name);
                            }
                            break;
                        case DeviceLoginStatus.ConnectFail:
                            if (!cUnlist.Contains(name))
                            {
                                cUnlist += name.ToString() + ",";
                                cNode = this.treeViewDevice.Nodes[0].Nodes[0].Nodes[2];
                                cNode.Nodes.Add(name);
                            }
                            break;
                        default:
                            if (!cReady.Contains(name))
                            {
                                cReady += name.ToString() + ",";
                                cNode = this.treeViewDevice.Nodes[0].Nodes[0].Nodes[3];
                                cNode.Nodes.Add(name);

                            }
                            break;
                    }
                }

            }

        }
        /// <summary>
        /// Removes only the model-name leaves under the eight status nodes, two kinds by four
        /// statuses, and keeps the fixed structure that AddTreeNode and DisplyaTreeView index into.
        /// </summary>
        private void DeleteTreeNode()
        {
            if (this.treeViewDevice.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(DisplyaTreeView);
                this.treeViewDevice.Invoke(mi);
                return;
            }
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    TreeNode cNode = this.treeViewDevice.Nodes[0].Nodes[j].Nodes[i];
                    if (cNode.Nodes.Count > 0)
                    {
                        cNode.Nodes.Clear();
                    }
                }
            }
        }
        /// <summary>
        /// Recounts the devices per kind and status into the eight counter fields, then writes them
        /// into the tree labels. For example, two non-NVR devices at Ok, one at Ready and one NVR
        /// at LoginFail give "All Devices(4)", "IP Camera/Encoder(3)" with "Login OK(2)" and
        /// "Ready(1)", and "NVR(1)" with "Login Fail(1)", before translation.
        /// </summary>
        private void DisplyaTreeView()
        {
            if (this.treeViewDevice.InvokeRequired)
            {
                
                    MethodInvoker mi = new MethodInvoker(DisplyaTreeView);
                    this.treeViewDevice.Invoke(mi);
                    return;
                
                
            }

            // The counters start from zero on each call, so repeated refreshes never add up.
            nCameraLoginOK = 0;
            nCameraLoginFail = 0;
            nCameraConnectFail = 0;
            nCameraReady = 0;

            nNVRLoginOK = 0;
            nNVRLoginFail = 0;
            nNVRConnectFail = 0;
            nNVRReady = 0;


            RemoteDevice device;

            foreach (KeyValuePair<string, RemoteDevice> RemoteDevice in _deviceManager.DeviceList)
            {
                device = RemoteDevice.Value;
                if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                {
                    switch (device.LoginStatus)
                    {
                        case DeviceLoginStatus.Ok:
                            nNVRLoginOK++;
                            break;
                        case DeviceLoginStatus.LoginFail:
                            nNVRLoginFail++;
                            break;
                        case DeviceLoginStatus.ConnectFail:
                            nNVRConnectFail++;
                            break;
                        default:
                            nNVRReady++;
                            break;
                    }
                }
                else
                {
                    switch (device.LoginStatus)
                    {
                        case DeviceLoginStatus.Ok:
                            nCameraLoginOK++;
                            break;
                        case DeviceLoginStatus.LoginFail:
                            nCameraLoginFail++;
                            break;
                        case DeviceLoginStatus.ConnectFail:
                            nCameraConnectFail++;
                            break;
                        default:
                            nCameraReady++;
                            break;
                    }
                }
                
            }

            // The root shows the device list size, which equals the two branch totals added
            // together, because every device falls into exactly one kind and one status case.
            this.treeViewDevice.Nodes[0].Text = MultilingualOperation.GetTransText("All Devices") + "(" +_deviceManager.DeviceList.Count.ToString() + ")";
            
            this.treeViewDevice.Nodes[0].Nodes[0].Text = MultilingualOperation.GetTransText("IP Camera/Encoder") + "(" + (nCameraConnectFail + nCameraLoginFail + nCameraLoginOK + nCameraReady).ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[0].Text = MultilingualOperation.GetTransText("Login OK") + "(" + nCameraLoginOK.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[1].Text = MultilingualOperation.GetTransText("Login Fail") + "(" + nCameraLoginFail.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[2].Text = MultilingualOperation.GetTransText("Connect Fail") + "(" + nCameraConnectFail.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[3].Text = MultilingualOperation.GetTransText("Ready") +"(" + nCameraReady.ToString() + ")";

            this.treeViewDevice.Nodes[0].Nodes[1].Text = MultilingualOperation.GetTransText("NVR") + "(" +  (nNVRConnectFail + nNVRLoginFail + nNVRLoginOK + nNVRReady).ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[0].Text = MultilingualOperation.GetTransText("Login OK") + "(" + nNVRLoginOK.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[1].Text = MultilingualOperation.GetTransText("Login Fail") + "(" + nNVRLoginFail.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[2].Text = MultilingualOperation.GetTransText("Connect Fail") + "(" + nNVRConnectFail.ToString() + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[3].Text = MultilingualOperation.GetTransText("Ready") + "(" + nNVRReady.ToString() + ")";
        }

        #region Listview
        #region InTree
        /// <summary>
        /// Starts a connection for every known device: NVRs through XNSConnectAsync, and all others
        /// through LoginAsync with UpdateMain as the result callback.
        /// </summary>
        private void AddListviewDevice()
        {
            RemoteDevice device;
            foreach (KeyValuePair<string, RemoteDevice> dev in _deviceManager.DeviceList)
            {
                device = dev.Value;

                IDeviceFunction.DeviceStatusCallback cb = new IDeviceFunction.DeviceStatusCallback(UpdateMain);

                    if (device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                    {
                        device.XNSConnectAsync();
                    }
                    else
                    {
                        device.LoginAsync(cb);
                    }
            }
        }

        /// <summary>
        /// Thread-pool entry point queued by OnDeviceDetected2. The state object must be a
        /// RemoteDevice because it is cast directly, and the UpdateMain callback moves itself back
        /// to the UI thread.
        /// </summary>
        public void LoginAsyncSender(Object sender)
        {
            RemoteDevice RemoteDevice = (RemoteDevice)sender;
            IDeviceFunction.DeviceStatusCallback cb = new IDeviceFunction.DeviceStatusCallback(UpdateMain);
            if (RemoteDevice.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
            {
                RemoteDevice.XNSConnectAsync();
            }
            else
            {
                RemoteDevice.LoginAsync(cb);
            }
        }
        /// <summary>
        /// Delete removes the selected rows and their devices from the device manager, then
        /// rebuilds the tree. The loop runs from the last selected index down so removing a row
        /// does not shift the indices still to visit. MultiSelect is off, so normally one row is
        /// handled.
        /// </summary>
        private void listViewDevice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                int itemCount = listViewDevice.SelectedItems.Count - 1;

                String mac = null;

                for (int i = itemCount; i >= 0; i--)
                {
                    ListViewItem li = listViewDevice.SelectedItems[i];
                    mac = listViewDevice.SelectedItems[i].SubItems["MacAddress"].Text;
                    _deviceManager.DeviceList.Remove(mac);
                    listViewDevice.Items.Remove(li);
                }
                SetTreeviewStatusCount();
            }
           
        }


        private void ListView_Sorting(int nColumn)
        {
            int nItemCount = listViewDevice.Items.Count;

            if (nColumn == 0)
            {
                // The ItemChecked handler is detached while every row is toggled, so it does not
                // run once per row and overwrite the header state and status text set here; it is
                // attached again at the end.
                listViewDevice.ItemChecked -= new ItemCheckedEventHandler(listViewDevice_ItemChecked);
                
                // Clicking the check box header flips between all checked and all unchecked. From
                // the half state it goes to all unchecked, because only AllUnchecked leads to
                // checking everything.
                if (_allCheckIndex == AllCheckIndex.AllUnchecked)
                {
                    _allCheckIndex = AllCheckIndex.AllChecked;
                    toolStripStatusLabel.Text = nItemCount.ToString() + " " + MultilingualOperation.GetTransText("devices searched") + ", " + nItemCount.ToString() + " " + MultilingualOperation.GetTransText("devices selected");
                }
                else
                {
                    _allCheckIndex = AllCheckIndex.AllUnchecked;
                    toolStripStatusLabel.Text = nItemCount.ToString() + " " + MultilingualOperation.GetTransText("devices searched") + ", 0 " + MultilingualOperation.GetTransText("device selected");
                }
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);

                foreach (ListViewItem li in listViewDevice.Items)
                {
                    li.Checked = _allCheckIndex == AllCheckIndex.AllUnchecked ? false : true;
                }

                listViewDevice.ItemChecked += new ItemCheckedEventHandler(listViewDevice_ItemChecked);
            }
            else
            {
                // Each column keeps its own direction in _arrListView. A column never sorted
                // (None) or last sorted Descending becomes Ascending, and an Ascending one becomes
                // Descending.
                if (_arrListView[nColumn] != SortOrder.Ascending)
                {
                    _arrListView[nColumn] = SortOrder.Ascending;
                }
                else
                {
                    _arrListView[nColumn] = SortOrder.Descending;
                }

                ListViewItemComparer comparer = new ListViewItemComparer();
                comparer._SortOrder = _arrListView[nColumn];
                comparer._nColumn = nColumn;

                string strContent = null;
                try
                {
                    // Whether to compare numbers or text is decided from the second row only: if
                    // its cell converts to an int, the column is compared as numbers. Any
                    // exception, whether from fewer than two rows or a non-numeric cell such as an
                    // IP address, selects text comparison.
                    strContent = listViewDevice.Items[1].SubItems[nColumn].Text.ToUpper().Trim();
                    Convert.ToInt32(strContent);
                    comparer._bNumber = true;
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                    comparer._bNumber = false;
                }

                // Assigning a comparer makes the list view sort at once with it.
                listViewDevice.ListViewItemSorter = comparer;

                
            }
        }

        /// <summary>
        /// Rewrites each checked row's status cell with the translated status text, while the other
        /// row writers in this form store the untranslated AsString value.
        /// </summary>
        private void UpdateStatusOfCheckedItems()
        {
            RemoteDevice device;
            foreach (ListViewItem li in listViewDevice.CheckedItems)
            {
                FunctionErrorCode ret = _deviceManager.GetDevice(li.SubItems["MacAddress"].Text, out device, Form_Type.ALL);
                if (ret == FunctionErrorCode.Success)
                {
                    li.SubItems["Status"].Text = MultilingualOperation.GetTransText(device.LoginStatus.AsString());
                }
            }
        }

        #endregion

        #region FromDevice
        /// <summary>
        /// Add device information from callback registered with device manager.
        /// </summary>
        /// <param name="device">Device to add to the list view.</param>

        public void AddDeviceInformation(RemoteDevice device)
        {
            // Calls from other threads are redirected through Invoke with the same device, so rows
            // are added only on the UI thread.
            if (this.listViewDevice.InvokeRequired)
            {
                DelegateDevice del = new DelegateDevice(AddDeviceInformation);
                this.listViewDevice.Invoke(del, new object[1] { device });
                return;
            }
            // The item's own text is the first cell, under the check box column; the named
            // sub-items after it line up with columns 1 to 11, Device through LastRefreshed.
            ListViewItem li = new ListViewItem();
            CheckBox ckb = new CheckBox();

            string resultMessage = device.LastRefreshTime.ToString("yyyy-MM-dd HH:mm:ss");
            DeviceProtocolType protocol = device.DeviceProtocol;

            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Device", Text = device.DeviceName });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Status", Text = device.LoginStatus.AsString() });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpMode", Text = device.NetworkMode.ToString() });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpAddress", Text = device.IpAddress });

            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MacAddress", Text = device.MacAddress });

            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "FirmwareVersion", Text = device.FirmwareVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IspVersion", Text = device.IspVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MotionBoardVersion", Text = device.MotionBoardVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "SerialNumber", Text = device.SerialNumber });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpVersion", Text = "IPv4" });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "LastRefreshed", Text = device.LastRefreshTime.ToString() });

            listViewDevice.Items.Add(li);

            // New rows are unchecked, so the selected count is written as 0 without reading
            // CheckedItems.
            toolStripStatusLabel.Text = listViewDevice.Items.Count.ToString() + " " + MultilingualOperation.GetTransText("devices searched") + ", 0 " + MultilingualOperation.GetTransText("device selected");
        }

        #endregion
        #endregion

        // this is callback method from Device Manager.
        private void axXnsSdkDevice_OnDeviceInstalled(object sender, _DXnsSdkDeviceEvents_OnDeviceInstalledEvent e)
        {

            // Install results from the SDK are dropped when no row is checked, because the checked
            // count is what picks the assign dialog that receives them.
            if (!ValidateCheckedCount(sender))
            {
                return;
            }

            if (e.szMacAddress.Equals(""))
            {
                return;
            }

            string macaddress = "";
            // Turns the SDK's 12-character MAC into colon-separated pairs, so "0016AB123456"
            // becomes "00:16:AB:12:34:56"; a shorter string makes Substring throw.
            macaddress = e.szMacAddress.Substring(0, 2).ToString() + ":" +
                             e.szMacAddress.Substring(2, 2).ToString() + ":" +
                             e.szMacAddress.Substring(4, 2).ToString() + ":" +
                             e.szMacAddress.Substring(6, 2).ToString() + ":" +
                             e.szMacAddress.Substring(8, 2).ToString() + ":" +
                             e.szMacAddress.Substring(10, 2).ToString();

            // The checked count must still match the dialog that started the install: one row uses
            // _singleAssignDlg and more use _multiAssignDlg, and either field is null if that
            // dialog was never opened.
            if (listViewDevice.CheckedItems.Count == 1)
            {
                _singleAssignDlg.OnInstalled(e.nErrorCode, macaddress);
            }
            else if (listViewDevice.CheckedItems.Count > 1)
            {
                _multiAssignDlg.OnInstalled(e.nErrorCode, macaddress);
            }

        }

        /// <summary>
        /// Has the same signature as the detection handler so the handler can pass itself to
        /// Invoke.
        /// </summary>
        private delegate void DeleagateaxXnsSdkDevice_OnDeviceDetected2(object sender, _DXnsSdkDeviceEvents_OnDeviceDetected2Event e);
        /// <summary>
        /// Handles each discovery result. Detections are ignored after New Project or while an
        /// action has locked detection; both flags are read before switching threads. On the UI
        /// thread the device manager either adds a new device or reports an IP change. A new device
        /// gets a row and, unless it is an NVR, a login queued on the thread pool. An IP change
        /// queues a login for the existing device and rebuilds the list for the selected tree node.
        /// </summary>
        void axXnsSdkDevice_OnDeviceDetected2(object sender, _DXnsSdkDeviceEvents_OnDeviceDetected2Event e)
        {
            if (this._bNew || this.bDetectedLock)
                return;
            
            if (this.listViewDevice.InvokeRequired)
            {
                DeleagateaxXnsSdkDevice_OnDeviceDetected2 invoke = new DeleagateaxXnsSdkDevice_OnDeviceDetected2(axXnsSdkDevice_OnDeviceDetected2);
                // Invoke blocks the SDK's thread until the UI thread has handled the same event
                // arguments.
                this.listViewDevice.Invoke(invoke, new object[2] { sender, e });
                return;
            }
            RemoteDevice device = null;

            //when device is detected, this method is triggered by Device Manager Singleton.
            FunctionErrorCode err = _deviceManager.AddDevice(e, ref device);

            if (err == FunctionErrorCode.Success)
            {
                ListViewItem li = new ListViewItem();
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Device", Text = device.DeviceName.ToString() });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Status", Text = device.LoginStatus.AsString() });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpMode", Text = device.NetworkMode.ToString() });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpAddress", Text = device.IpAddress });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MacAddress", Text = device.MacAddress });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "FirmwareVersion", Text = device.FirmwareVersion });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IspVersion", Text = device.IspVersion });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MotionBoardVersion", Text = device.MotionBoardVersion });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "SerialNumber", Text = device.SerialNumber });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpVersion", Text = "IPv4" });
                li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "LastRefreshed", Text = device.LastRefreshTime.ToString() });
                
                listViewDevice.Items.Add(li);

                
                    // NVRs are listed but not logged in automatically; they are connected only
                    // through a forced status update.
                    if (!device.DeviceProtocol.Equals(DeviceProtocolType.device_nvr2))
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(LoginAsyncSender), device);
                    }


            }
            else if (err == FunctionErrorCode.IPchange)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(LoginAsyncSender), device);
                // Rebuilds the rows from the device list so the changed address shows; with no
                // tree node selected nothing is rebuilt.
                SelectTreeview_Search(this.treeViewDevice.SelectedNode);

            }
        }


        /// <summary>
        /// Completion handler for the NVR import started by Config Backup. Only a success code at
        /// 100 percent counts as finished, and file-transferring reports are ignored. Any other
        /// combination, including a success code below 100, clears _bImport and shows "Fail".
        /// </summary>
        private void axXnsSdkDevice_OnExportConfigProgress(object sender, _DXnsSdkDeviceEvents_OnExportConfigProgressEvent e)
        {

            if(e.nErrorCode ==  XNS_ACTIVEX_ERROR_CODE.ERR_SUCCESS && e.nProgress == 100)
            {
                    System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Success") + "!" + MultilingualOperation.GetTransText("Device will be reboot."), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _bImport = false;
                    // After success, the connection for that SDK device id is closed.
                    _deviceManager.Disconnect(e.nDeviceID);
            }
            else if (e.nErrorCode == XNS_ACTIVEX_ERROR_CODE.ERR_FILE_TRANSFERRING)
            {
                return;
            }
            else
            {
                _bImport = false;
                System.Windows.Forms.MessageBox.Show("Fail");
            }


        }

        /// <summary>
        /// Import-config progress goes to the config restore dialog while it is open and is dropped
        /// otherwise.
        /// </summary>
        private void axXnsSdkDevice_OnImportConfigProgress(object sender, _DXnsSdkDeviceEvents_OnImportConfigProgressEvent e)
        {
            if (_configExport != null)
                _configExport.ProgressCallback(e);
        }

        /// <summary>
        /// Upload progress is forwarded only while the firmware dialog is open.
        /// </summary>
        private void axXnsSdkDevice_OnUploadSoftwareProgress(object sender, _DXnsSdkDeviceEvents_OnUploadSoftwareProgressEvent e)
        {
            if (_firmwareUpgrade != null)
                _firmwareUpgrade.ProgressCallback(e);
        }

        /// <summary>
        /// Ignored while the register dialog is open. Only error code 49 is acted on: the device
        /// found by its SDK id is marked LoginFail, its row's status cell is rewritten and the tree
        /// is recounted. Other codes leave the rows unchanged.
        /// </summary>
        private void axXnsSdkDevice_OnConnectFailed(object sender, _DXnsSdkDeviceEvents_OnConnectFailedEvent e)
        {
            if (_deviceRegister != null)
                return;

            if (e.nErrorCode == 49)
            {
                RemoteDevice device;
                _deviceManager.GetDeviceByID(e.nDeviceID, out device);
                device.LoginStatus = DeviceLoginStatus.LoginFail;

                foreach (ListViewItem li in this.listViewDevice.Items)
                {
                    if (device.MacAddress.Equals(li.SubItems["MacAddress"].Text))
                    {
                        li.SubItems["Status"].Text = device.LoginStatus.AsString();
                        SetTreeviewStatusCount();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Passes each status change to the first active consumer, in this order: firmware dialog,
        /// live view, register dialog, pending NVR import, config restore dialog. Only when none is
        /// active does it update the list itself, and then only for status 1: the device is marked
        /// Ok, its firmware version read from the SDK, its row refreshed, the connection closed and
        /// the tree recounted.
        /// </summary>
        private void axXnsSdkDevice_OnDeviceStatusChanged(object sender, _DXnsSdkDeviceEvents_OnDeviceStatusChangedEvent e)
        {
            if (_firmwareUpgrade != null)
            {
                _firmwareUpgrade.ConnectStatusCallback(e);
                return;
            }
            if (_liveVideoView != null)
            {
                _liveVideoView.ConnectStatusCallback(e);
                return;
            }
            if (_deviceRegister != null)
            {
                _deviceRegister.ConnectStatusCallback(e);
                return;
            }
            if (_bImport)
            {
                // During an NVR import only status 0 shows a message, and every status returns
                // here, so rows are not updated until _bImport is cleared.
                if (e.nDeviceStatus == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Disconnected");

                }
                return;
            }
            if (_configExport != null)
            {
                _configExport.ConnectStatusCallback(e);
                return;
            }

            if (e.nDeviceStatus == 1)
            {
                RemoteDevice device;
                int deviceID;
                _deviceManager.GetDeviceByID(e.nDeviceID, out deviceID, out device);

                device.LoginStatus = DeviceLoginStatus.Ok;
                // The version is read for the SDK id returned by the lookup before Disconnect
                // below closes that connection.
                device.FirmwareVersion = _deviceManager.XnsSdkDevice.GetVersion(deviceID).ToString();

                foreach (ListViewItem li in this.listViewDevice.Items)
                {
                    if (device.MacAddress.Equals(li.SubItems["MacAddress"].Text))
                    {
                        li.SubItems["Status"].Text = device.LoginStatus.AsString();
                        li.SubItems["IpMode"].Text = device.NetworkMode.ToString();
                        li.SubItems["IpAddress"].Text = device.IpAddress;
                        li.SubItems["FirmwareVersion"].Text = device.FirmwareVersion;
                        li.SubItems["IspVersion"].Text = device.IspVersion;
                        li.SubItems["MotionBoardVersion"].Text = device.MotionBoardVersion;
                        li.SubItems["SerialNumber"].Text = device.SerialNumber;
                        li.SubItems["LastRefreshed"].Text = device.LastRefreshTime.ToString();
                        _deviceManager.Disconnect(deviceID);
                        SetTreeviewStatusCount();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Frame statistics reach the live view dialog only while it is open; with no dialog the
        /// event has no effect.
        /// </summary>
        private void axXnsSdkDevice_OnVideoFrameInfoReceived(object sender, _DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEvent e)
        {
            int videoID = e.nDeviceID;
            int controlID = e.nControlID;
            int nFPS = e.nFps;
            int nKbps = e.nKbps;
            int nVideoWidth = e.nVideoWidth;
            int nVideoHeight = e.nVideoHeight;
            int nCodecType = e.nCodecType;

            if (_liveVideoView != null)
            {
                _liveVideoView.VideoFrameInfoCallback(e);
            }
        }

        private delegate void DelegateSender(object device);


        /// <summary>
        /// Used with Invoke by AddDeviceInformation and Display_DeviceListView to run again on the
        /// UI thread.
        /// </summary>
        public delegate void DelegateDevice(RemoteDevice device);
        /// <summary>
        /// Result callback for LoginAsync. It runs itself on the UI thread, finds the row whose MAC
        /// cell matches, and copies the device fields into the named cells. On "Success" it asks
        /// the device for its network settings with UpdateRtspPort as the next callback. If the
        /// device reports NoSupport, or the result is anything else, the tree is recounted at once.
        /// A device with no matching row changes nothing.
        /// </summary>
        public void UpdateMain(RemoteDevice device, string resultMessage, object arg)
        {
            if (this.listViewDevice.InvokeRequired)
            {

                IDeviceFunction.DeviceStatusCallback del = new IDeviceFunction.DeviceStatusCallback(UpdateMain);
                this.listViewDevice.Invoke(del, new object[3] { device, resultMessage, arg });
                return;
            }

            foreach (ListViewItem li in listViewDevice.Items)
            {
                if (device.MacAddress.Equals(li.SubItems["MacAddress"].Text))
                {
                    li.SubItems["Status"].Text = device.LoginStatus.AsString();
                    li.SubItems["IpMode"].Text = device.NetworkMode.ToString();
                    li.SubItems["IpAddress"].Text =device.IpAddress;
                    li.SubItems["FirmwareVersion"].Text = device.FirmwareVersion;
                    li.SubItems["IspVersion"].Text = device.IspVersion;
                    li.SubItems["MotionBoardVersion"].Text = device.MotionBoardVersion;
                    li.SubItems["SerialNumber"].Text = device.SerialNumber;
                    li.SubItems["LastRefreshed"].Text = device.LastRefreshTime.ToString();
                    if (resultMessage.Equals("Success"))
                    {

                        IDeviceFunction.DeviceStatusCallback cb = new IDeviceFunction.DeviceStatusCallback(UpdateRtspPort);

                        FunctionErrorCode ret = device.GetNetwork(cb);
                        if (!ret.Equals(FunctionErrorCode.NoSupport))
                        {
                            break;
                        }
                        else
                        {
                            SetTreeviewStatusCount();
                            break;
                        }
                    }
                    else
                    {
                        SetTreeviewStatusCount();
                        break;
                    }


                }
            }
        }
        /// <summary>
        /// Second stage after a successful login: once the network settings are read, the tree is
        /// recounted.
        /// </summary>
        public void UpdateRtspPort(RemoteDevice device, string resultMessage, object arg)
        {
           SetTreeviewStatusCount();
            
        }

        #region new project,save,open
        /// <summary>
        /// Empties the rows and resets the header check box to its empty image, keeping
        /// _allCheckIndex in step with it.
        /// </summary>
        void AllClearListview()
        {
            listViewDevice.Items.Clear();
            _allCheckIndex = AllCheckIndex.AllUnchecked;
            this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
        }
        /// <summary>
        /// Empties the list view and the device manager and sets _bNew so discovery results are
        /// ignored until Search or Open Project. It then resets the tree counts and the status bar.
        /// </summary>
        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _bNew = true;
            AllClearListview();
            textBox_fullPath.Text = "IP Camera/Encoder";
            _deviceManager.ClearDeviceList();
            SetTreeviewStatusCount();
            SetToolStripStatusLabel();
        }

        /// <summary>
        /// Saving needs both a chosen file and a confirmed password dialog, so cancelling either
        /// writes nothing. The variable named path carries the password, which is passed with the
        /// file name to ProjectConfig.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "xml files (*.xml)|*.xml|All files(*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            DialogResult dlgResult = sfd.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                
                string path = "";
                //password input
                ProjectPasswordForm getForm = new ProjectPasswordForm();
                dlgResult = getForm.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    path = getForm.Password;
                    ProjectConfig config = new ProjectConfig(sfd.FileName, path);
                    config.SaveConfiguration();
                }
                
                
            }
        }

        /// <summary>
        /// Clears _bNew, loads the chosen file through ProjectConfig, then rebuilds the list view
        /// and the tree from whatever DeviceList holds afterwards.
        /// </summary>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _bNew = false;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "xml files (*.xml)|*.xml|All files(*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            DialogResult dlgResult = ofd.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                // Reset current devices and controls.
                ProjectConfig config = new ProjectConfig(ofd.FileName, "");
                config.LoadConfiguration();
                AllClearListview();

                foreach (KeyValuePair<string, RemoteDevice> dev in _deviceManager.DeviceList)
                {
                    AddDeviceInformation(dev.Value);
                }
                SetTreeviewStatusCount();
               
            }
        }
        #endregion
        private void passwordSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePasswordForm cpw = new ChangePasswordForm(this);
            cpw.ShowDialog();
        }

        private void languageSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeLanguageForm cl = new ChangeLanguageForm(this);
            cl.ShowDialog();
            // After the dialog closes, the tree is recounted so its labels show real counts in the
            // current language.
            SetTreeviewStatusCount();

        }

        
        /// <summary>
        /// Builds the help path from StartupPath, the UserGuide folder and the name, version, date
        /// and extension fields. The Korean name is chosen only for the "Korean" language and the
        /// English one for any other. A missing file and a failed Process.Start both show "Not
        /// found".
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string pdfFile = string.Empty;

            string language = MultilingualOperation.Language;
            switch(language)
            {
                
                case "Korean":
                    // Path.Combine is given a single already-joined string, so it returns that
                    // string unchanged.
                    pdfFile = Path.Combine(new string[] { System.Windows.Forms.Application.StartupPath + "\\UserGuide\\" + pdfFileName_Ko + pdfFileVersion + pdfFileDate + pdfFileFormat});
                    break;
                default:
                    pdfFile = Path.Combine(new string[] { System.Windows.Forms.Application.StartupPath + "\\UserGuide\\" + pdfFileName_En + pdfFileVersion + pdfFileDate + pdfFileFormat});
                    break;
            }

            FileInfo uFile = new FileInfo(pdfFile);

            if (uFile.Exists == true)
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(pdfFile);
                Process process = new Process();
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.FileName = pdfFile;
                try
                {
                    process.Start();
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Not found"), MultilingualOperation.GetTransText("Fail"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Not found"), MultilingualOperation.GetTransText("Fail"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        /// <summary>
        /// Turns the device setup, video setup, time sync and advance buttons on or off together;
        /// the tree filter disables them on the NVR branch.
        /// </summary>
        private void changeButtonStatus(bool enabled, string modelName = "")
        {
            buttonDeviceSetup.Enabled = enabled;
            buttonVideoSetup.Enabled = enabled;
            buttonTimeSync.Enabled = enabled;
            Button_Advance.Enabled = enabled;
        }
        private void treeViewDevice_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            SelectTreeview_Search(e.Node);
        }

        /// <summary>
        /// Same row layout as AddDeviceInformation and OnDeviceDetected2. Code elsewhere finds
        /// cells by these sub-item names, so all three must keep the same names and order, and
        /// off-thread calls are redirected through Invoke.
        /// </summary>
        private void Display_DeviceListView(RemoteDevice device)
        {
            if (listViewDevice.InvokeRequired)
            {
                DelegateDevice del = new DelegateDevice(Display_DeviceListView);
                listViewDevice.Invoke(del, new object[1] { device });
                return;
            }
            ListViewItem li = new ListViewItem();
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Device", Text = device.DeviceName });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "Status", Text = device.LoginStatus.AsString() });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpMode", Text = device.NetworkMode.ToString() });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpAddress", Text = device.IpAddress });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MacAddress", Text = device.MacAddress });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "FirmwareVersion", Text = device.FirmwareVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IspVersion", Text = device.IspVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "MotionBoardVersion", Text = device.MotionBoardVersion });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "SerialNumber", Text = device.SerialNumber });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "IpVersion", Text = "IPv4" });
            li.SubItems.Add(new ListViewItem.ListViewSubItem() { Name = "LastRefreshed", Text = device.LastRefreshTime.ToString() });

            listViewDevice.Items.Add(li);
        }

        /// <summary>
        /// Builds the status bar text with singular wording for counts of 0 or 1 and plural above
        /// that. For example, 3 rows with 1 checked gives "3 devices searched, 1 device selected"
        /// before translation.
        /// </summary>
        public void SetToolStripStatusLabel()
        {
            string device_num = String.Empty;
            string selected_num = String.Empty;
            if (listViewDevice.CheckedItems.Count <= 1)
            {
                selected_num = listViewDevice.CheckedItems.Count + " " + MultilingualOperation.GetTransText("device selected");
            }
            else
            {
                selected_num = listViewDevice.CheckedItems.Count + " " + MultilingualOperation.GetTransText("devices selected");
            }
            if (listViewDevice.Items.Count <= 1)
            {
                device_num = listViewDevice.Items.Count + " " + MultilingualOperation.GetTransText("device searched");
            }
            else
            {
                device_num = listViewDevice.Items.Count + " " + MultilingualOperation.GetTransText("devices searched");
            }
            toolStripStatusLabel.Text = device_num + ", " + selected_num;
        }
        /// <summary>
        /// On right-click it shows the context menu near the pointer and stores the focused row's
        /// MAC in the menu's Tag, where the live-view item reads it. The position adds the form,
        /// split container, right pane and list view offsets to the click point, plus 10 and 30
        /// pixels.
        /// </summary>
        private void listViewDevice_MouseClick(object sender, MouseEventArgs e)
        {
                    if(e.Button.Equals(MouseButtons.Right))
                    {
                        this.contextMenuStrip.Visible = true;
                        Point point = new Point();
                        point.X = this.Location.X + this.splitContainer.Location.X + this.splitContainer.Panel2.Location.X + this.listViewDevice.Location.X + e.Location.X + 10;
                        point.Y = this.Location.Y + this.splitContainer.Location.Y + this.splitContainer.Panel2.Location.Y + this.listViewDevice.Location.Y + e.Location.Y + 30;//30 is real distance between location and pointer.
                        contextMenuStrip.Show(point.X, point.Y);
                        contextMenuStrip.Tag = this.listViewDevice.FocusedItem.SubItems["MacAddress"].Text;
                    }
        }
        /// <summary>
        /// Checks the focused row's status against the untranslated "Login OK", then opens the live
        /// view for the MAC saved in the menu Tag. _liveVideoView is set only while that dialog is
        /// open, and during that time frame-info and status events are sent to it.
        /// </summary>
        private void VideoView1Ch_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.listViewDevice.FocusedItem.SubItems["Status"].Text.Equals("Login OK"))
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Choose Login OK Device."), MultilingualOperation.GetTransText("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string mac = (string)contextMenuStrip.Tag;
            _liveVideoView = new LiveVideoView_Form(mac);
            _liveVideoView.ShowDialog();
            _liveVideoView = null;
        }

        private void deleteArpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the shared ARP delete helper and reports only whether it returned Success.
            if (IP_Installer.Common.ARP.Execute_ArpDelete().Equals(FunctionErrorCode.Success))
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Success"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(MultilingualOperation.GetTransText("Fail"), MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }
        /// <summary>
        /// Applies translated text to buttons, columns, menus, labels and the window title. The
        /// tree labels get placeholder counts: both kind nodes show the total device count and
        /// every status node shows 0 until DisplyaTreeView recounts. Called from the constructor
        /// before MainForm_Setting.
        /// </summary>
        public void TranslateFormLanguage()
        {
            SetToolStripStatusLabel();
            buttonSearch.Text = MultilingualOperation.GetTransText("Search");
            buttonIpAssign.Text = MultilingualOperation.GetTransText("IP Assign");
            buttonRefresh.Text = MultilingualOperation.GetTransText("Status Update");
            buttonDeviceLogin.Text = MultilingualOperation.GetTransText("Device Credential");
            buttonDeviceRegister.Text = MultilingualOperation.GetTransText("Manually Add Device");
            buttonConfigImport.Text = MultilingualOperation.GetTransText("Config Backup");
            buttonTimeSync.Text = MultilingualOperation.GetTransText("Time Sync");
            buttonFirmwareUpdate.Text = MultilingualOperation.GetTransText("FW Upgrade");
            buttonVideoSetup.Text = MultilingualOperation.GetTransText("Video Setup");
            buttonDeviceSetup.Text = MultilingualOperation.GetTransText("Device Setup");
            buttonConfigExport.Text = MultilingualOperation.GetTransText("Config Restore");
            Button_Advance.Text = MultilingualOperation.GetTransText("Advance Setup");
            Button_Diagnosis.Text = MultilingualOperation.GetTransText("Network Diagnosis");
            // Both kind nodes below are given the full device count here; only DisplyaTreeView
            // splits the count by kind.
            this.treeViewDevice.Nodes[0].Text = MultilingualOperation.GetTransText("All Devices") + "(" + _deviceManager.DeviceList.Count + ")";

            this.treeViewDevice.Nodes[0].Nodes[0].Text = MultilingualOperation.GetTransText("IP Camera/Encoder") + "(" + _deviceManager.DeviceList.Count + ")"; ;
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[0].Text = MultilingualOperation.GetTransText("Login OK") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[1].Text = MultilingualOperation.GetTransText("Login Fail") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[2].Text = MultilingualOperation.GetTransText("Connect Fail") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[0].Nodes[3].Text = MultilingualOperation.GetTransText("Ready") + "(" +0 + ")";

            this.treeViewDevice.Nodes[0].Nodes[1].Text = MultilingualOperation.GetTransText("NVR") + "(" + _deviceManager.DeviceList.Count + ")"; ;
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[0].Text = MultilingualOperation.GetTransText("Login OK") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[1].Text = MultilingualOperation.GetTransText("Login Fail") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[2].Text = MultilingualOperation.GetTransText("Connect Fail") + "(" + 0 + ")";
            this.treeViewDevice.Nodes[0].Nodes[1].Nodes[3].Text = MultilingualOperation.GetTransText("Ready") + "(" + 0 + ")";

            columnDeviceName.Text = MultilingualOperation.GetTransText("Model");
            columnStatus.Text = MultilingualOperation.GetTransText("Status");
            columnLastrefreshed.Text = MultilingualOperation.GetTransText("Last refreshed");
            columnIpMode.Text = MultilingualOperation.GetTransText("IP mode");
            columnIpAddress.Text = MultilingualOperation.GetTransText("IP Address");
            columnMacAddress.Text = MultilingualOperation.GetTransText("MAC Address");
            columnFirmwareVersion.Text = MultilingualOperation.GetTransText("F/W version");
            columnSerialNumber.Text = MultilingualOperation.GetTransText("S/N");
            columnIpVersion.Text = MultilingualOperation.GetTransText("IP Version");

            projectToolStripMenuItem.Text = MultilingualOperation.GetTransText("Project");
            newProjectToolStripMenuItem.Text = MultilingualOperation.GetTransText("New Project");
            saveProjectToolStripMenuItem.Text = MultilingualOperation.GetTransText("Save Project");
            openProjectToolStripMenuItem.Text = MultilingualOperation.GetTransText("Open Project");
            passwordSettingToolStripMenuItem.Text = MultilingualOperation.GetTransText("Password Setting");
            languageSettingToolStripMenuItem.Text = MultilingualOperation.GetTransText("Language Setting");

            helpToolStripMenuItem.Text = MultilingualOperation.GetTransText("Help");
            toolTipSelectDevice.ToolTipTitle = MultilingualOperation.GetTransText("No device selected");
            helpToolStripMenuItem1.Text = MultilingualOperation.GetTransText("Help");
            aboutToolStripMenuItem.Text = MultilingualOperation.GetTransText("About");
            VideoView1Ch_ToolStripMenuItem.Text = MultilingualOperation.GetTransText("1Ch Live Viewer");
            networkToolStripMenuItem.Text = MultilingualOperation.GetTransText("Network");
            deleteArpToolStripMenuItem.Text = MultilingualOperation.GetTransText("Delete ARP");
            Label_NetworkStatus.Text = MultilingualOperation.GetTransText("Network Status");
            this.Text = MultilingualOperation.GetTransText("dalbeRex Device Manager");
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container, which owns the two image lists, the two tool tips and
        /// the context menu created with it; base.Dispose handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed tree shape indexed throughout the form: a root, then IP Camera/Encoder
        /// and NVR, each with Login OK, Login Fail, Connect Fail and Ready in that order.
        /// Reordering these nodes would misplace the leaves and labels set by AddTreeNode,
        /// DeleteTreeNode and DisplyaTreeView. The hidden SDK control's eight events are wired to
        /// handlers in this form, and the list view columns follow the sub-item order used for
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Login OK (0)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Login Fail (0)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Connect Fail (0)");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Ready (0)");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("IP Camera/Encoder (0)", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Login OK (0)");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Login Fail (0)");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Connect Fail (0)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Ready (0)");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("NVR (0)", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("All Devices(0)", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode10});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonIpAssign = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonDeviceLogin = new System.Windows.Forms.Button();
            this.buttonConfigImport = new System.Windows.Forms.Button();
            this.buttonTimeSync = new System.Windows.Forms.Button();
            this.buttonFirmwareUpdate = new System.Windows.Forms.Button();
            this.buttonVideoSetup = new System.Windows.Forms.Button();
            this.buttonConfigExport = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.imageListCheckBox = new System.Windows.Forms.ImageList(this.components);
            this.treeViewDevice = new System.Windows.Forms.TreeView();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.Label_NetworkStatus = new System.Windows.Forms.Label();
            this.ListBox_NetworkState = new System.Windows.Forms.ListBox();
            this.textBox_fullPath = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonDeviceRegister = new System.Windows.Forms.Button();
            this.toolTipSelectDevice = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteArpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonDeviceSetup = new System.Windows.Forms.Button();
            this.Button_Advance = new System.Windows.Forms.Button();
            this.Button_Diagnosis = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.VideoView1Ch_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipNetworkState = new System.Windows.Forms.ToolTip(this.components);
            this.axXnsSdkDevice = new AxXNSSDKDEVICELib.AxXnsSdkDevice();
            this.listViewDevice = new IP_Installer.userControl.MainCoustomListViewEx();
            this.columnCheckBox = new System.Windows.Forms.ColumnHeader();
            this.columnDeviceName = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnIpMode = new System.Windows.Forms.ColumnHeader();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnMacAddress = new System.Windows.Forms.ColumnHeader();
            this.columnFirmwareVersion = new System.Windows.Forms.ColumnHeader();
            this.columnIspVersion = new System.Windows.Forms.ColumnHeader();
            this.columnMotionVersion = new System.Windows.Forms.ColumnHeader();
            this.columnSerialNumber = new System.Windows.Forms.ColumnHeader();
            this.columnIpVersion = new System.Windows.Forms.ColumnHeader();
            this.columnLastrefreshed = new System.Windows.Forms.ColumnHeader();
            this.statusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axXnsSdkDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonSearch.Location = new System.Drawing.Point(13, 29);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(64, 40);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // buttonIpAssign
            // 
            this.buttonIpAssign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonIpAssign.Location = new System.Drawing.Point(275, 29);
            this.buttonIpAssign.Name = "buttonIpAssign";
            this.buttonIpAssign.Size = new System.Drawing.Size(64, 40);
            this.buttonIpAssign.TabIndex = 5;
            this.buttonIpAssign.Text = "IP Assign";
            this.buttonIpAssign.UseVisualStyleBackColor = true;
            this.buttonIpAssign.Click += new System.EventHandler(this.Button_IPAssign_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonRefresh.Location = new System.Drawing.Point(211, 29);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(64, 40);
            this.buttonRefresh.TabIndex = 4;
            this.buttonRefresh.Text = "Status Update";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonDeviceLogin
            // 
            this.buttonDeviceLogin.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDeviceLogin.Location = new System.Drawing.Point(77, 29);
            this.buttonDeviceLogin.Name = "buttonDeviceLogin";
            this.buttonDeviceLogin.Size = new System.Drawing.Size(64, 40);
            this.buttonDeviceLogin.TabIndex = 3;
            this.buttonDeviceLogin.Text = "Device Credential";
            this.buttonDeviceLogin.UseVisualStyleBackColor = true;
            this.buttonDeviceLogin.Click += new System.EventHandler(this.Button_DeviceLogin_Click);
            // 
            // buttonConfigImport
            // 
            this.buttonConfigImport.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonConfigImport.Location = new System.Drawing.Point(403, 29);
            this.buttonConfigImport.Name = "buttonConfigImport";
            this.buttonConfigImport.Size = new System.Drawing.Size(64, 40);
            this.buttonConfigImport.TabIndex = 8;
            this.buttonConfigImport.Text = "Config Backup";
            this.buttonConfigImport.UseVisualStyleBackColor = true;
            this.buttonConfigImport.Click += new System.EventHandler(this.Button_ConfigImport_Click);
            // 
            // buttonTimeSync
            // 
            this.buttonTimeSync.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTimeSync.Location = new System.Drawing.Point(531, 29);
            this.buttonTimeSync.Name = "buttonTimeSync";
            this.buttonTimeSync.Size = new System.Drawing.Size(64, 40);
            this.buttonTimeSync.TabIndex = 7;
            this.buttonTimeSync.Text = "Time Sync";
            this.buttonTimeSync.UseVisualStyleBackColor = true;
            this.buttonTimeSync.Click += new System.EventHandler(this.Button_TimeSync_Click);
            // 
            // buttonFirmwareUpdate
            // 
            this.buttonFirmwareUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonFirmwareUpdate.Location = new System.Drawing.Point(339, 29);
            this.buttonFirmwareUpdate.Name = "buttonFirmwareUpdate";
            this.buttonFirmwareUpdate.Size = new System.Drawing.Size(64, 40);
            this.buttonFirmwareUpdate.TabIndex = 6;
            this.buttonFirmwareUpdate.Text = "FW Upgrade";
            this.buttonFirmwareUpdate.UseVisualStyleBackColor = true;
            this.buttonFirmwareUpdate.Click += new System.EventHandler(this.Button_FWUpgrade_Click);
            // 
            // buttonVideoSetup
            // 
            this.buttonVideoSetup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonVideoSetup.Location = new System.Drawing.Point(595, 29);
            this.buttonVideoSetup.Name = "buttonVideoSetup";
            this.buttonVideoSetup.Size = new System.Drawing.Size(64, 40);
            this.buttonVideoSetup.TabIndex = 10;
            this.buttonVideoSetup.Text = "Video Setup";
            this.buttonVideoSetup.UseVisualStyleBackColor = true;
            this.buttonVideoSetup.Click += new System.EventHandler(this.Button_ConfigEditor_Click);
            // 
            // buttonConfigExport
            // 
            this.buttonConfigExport.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonConfigExport.Location = new System.Drawing.Point(467, 29);
            this.buttonConfigExport.Name = "buttonConfigExport";
            this.buttonConfigExport.Size = new System.Drawing.Size(64, 40);
            this.buttonConfigExport.TabIndex = 9;
            this.buttonConfigExport.Text = "Config Restore";
            this.buttonConfigExport.UseVisualStyleBackColor = true;
            this.buttonConfigExport.Click += new System.EventHandler(this.Button_ConfigExport_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusProgressBar});
            this.statusBar.Location = new System.Drawing.Point(0, 561);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(857, 22);
            this.statusBar.TabIndex = 13;
            this.statusBar.Text = "Test";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(189, 17);
            this.toolStripStatusLabel.Text = "0 devices searched, 0 device selected";
            // 
            // toolStripStatusProgressBar
            // 
            this.toolStripStatusProgressBar.Maximum = 101;
            this.toolStripStatusProgressBar.Name = "toolStripStatusProgressBar";
            this.toolStripStatusProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripStatusProgressBar.Visible = false;
            // 
            // imageListCheckBox
            // 
            this.imageListCheckBox.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListCheckBox.ImageSize = new System.Drawing.Size(13, 17);
            this.imageListCheckBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // treeViewDevice
            // 
            this.treeViewDevice.AllowDrop = true;
            this.treeViewDevice.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.treeViewDevice.Location = new System.Drawing.Point(0, 0);
            this.treeViewDevice.Name = "treeViewDevice";
            treeNode1.Name = "treeNode_LonginOk";
            treeNode1.Text = "Login OK (0)";
            treeNode2.Name = "treeNode_LonginFail";
            treeNode2.Text = "Login Fail (0)";
            treeNode3.Name = "treeNode_ConnectFail";
            treeNode3.Text = "Connect Fail (0)";
            treeNode4.Name = "treeNode_Ready";
            treeNode4.Text = "Ready (0)";
            treeNode5.Name = "treeNode_Status";
            treeNode5.Text = "IP Camera/Encoder (0)";
            treeNode6.Name = "treeNode_LonginOkNVR";
            treeNode6.Text = "Login OK (0)";
            treeNode7.Name = "treeNode_LonginFailNVR";
            treeNode7.Text = "Login Fail (0)";
            treeNode8.Name = "treeNode_ConnectFailNVR";
            treeNode8.Text = "Connect Fail (0)";
            treeNode9.Name = "treeNode_ReadyNVR";
            treeNode9.Text = "Ready (0)";
            treeNode10.Name = "treeNode_StatusNVR";
            treeNode10.Text = "NVR (0)";
            treeNode11.Name = "treeNode_StatusAll";
            treeNode11.Text = "All Devices(0)";
            this.treeViewDevice.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode11});
            this.treeViewDevice.Size = new System.Drawing.Size(195, 361);
            this.treeViewDevice.TabIndex = 11;
            this.treeViewDevice.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDevice_NodeMouseClick);
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainer.Location = new System.Drawing.Point(13, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AllowDrop = true;
            this.splitContainer.Panel1.Controls.Add(this.Label_NetworkStatus);
            this.splitContainer.Panel1.Controls.Add(this.ListBox_NetworkState);
            this.splitContainer.Panel1.Controls.Add(this.treeViewDevice);
            this.splitContainer.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            this.splitContainer.Panel1MinSize = 5;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AllowDrop = true;
            this.splitContainer.Panel2.Controls.Add(this.textBox_fullPath);
            this.splitContainer.Panel2.Controls.Add(this.listViewDevice);
            this.splitContainer.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.splitContainer.Panel2MinSize = 320;
            this.splitContainer.Size = new System.Drawing.Size(838, 481);
            this.splitContainer.SplitterDistance = 197;
            this.splitContainer.SplitterWidth = 3;
            this.splitContainer.TabIndex = 15;
            // 
            // Label_NetworkStatus
            // 
            this.Label_NetworkStatus.AutoSize = true;
            this.Label_NetworkStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_NetworkStatus.Location = new System.Drawing.Point(-3, 364);
            this.Label_NetworkStatus.Name = "Label_NetworkStatus";
            this.Label_NetworkStatus.Size = new System.Drawing.Size(94, 13);
            this.Label_NetworkStatus.TabIndex = 13;
            this.Label_NetworkStatus.Text = "Network Status";
            // 
            // ListBox_NetworkState
            // 
            this.ListBox_NetworkState.FormattingEnabled = true;
            this.ListBox_NetworkState.Location = new System.Drawing.Point(0, 380);
            this.ListBox_NetworkState.Name = "ListBox_NetworkState";
            this.ListBox_NetworkState.Size = new System.Drawing.Size(195, 95);
            this.ListBox_NetworkState.TabIndex = 12;
            // 
            // textBox_fullPath
            // 
            this.textBox_fullPath.Enabled = false;
            this.textBox_fullPath.Location = new System.Drawing.Point(4, 3);
            this.textBox_fullPath.Name = "textBox_fullPath";
            this.textBox_fullPath.Size = new System.Drawing.Size(627, 21);
            this.textBox_fullPath.TabIndex = 13;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(13, 17);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonDeviceRegister
            // 
            this.buttonDeviceRegister.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDeviceRegister.Location = new System.Drawing.Point(141, 29);
            this.buttonDeviceRegister.Name = "buttonDeviceRegister";
            this.buttonDeviceRegister.Size = new System.Drawing.Size(70, 40);
            this.buttonDeviceRegister.TabIndex = 19;
            this.buttonDeviceRegister.Text = "Manually Add Device";
            this.buttonDeviceRegister.UseVisualStyleBackColor = true;
            this.buttonDeviceRegister.Click += new System.EventHandler(this.Button_DeviceRegister_Click);
            // 
            // toolTipSelectDevice
            // 
            this.toolTipSelectDevice.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipSelectDevice.ToolTipTitle = "No device selected";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Menu;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectToolStripMenuItem,
            this.networkToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(857, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // projectToolStripMenuItem
            // 
            this.projectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.openProjectToolStripMenuItem,
            this.passwordSettingToolStripMenuItem,
            this.languageSettingToolStripMenuItem});
            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // passwordSettingToolStripMenuItem
            // 
            this.passwordSettingToolStripMenuItem.Name = "passwordSettingToolStripMenuItem";
            this.passwordSettingToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.passwordSettingToolStripMenuItem.Text = "Password Setting";
            this.passwordSettingToolStripMenuItem.Click += new System.EventHandler(this.passwordSettingToolStripMenuItem_Click);
            // 
            // languageSettingToolStripMenuItem
            // 
            this.languageSettingToolStripMenuItem.Name = "languageSettingToolStripMenuItem";
            this.languageSettingToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.languageSettingToolStripMenuItem.Text = "Language Setting";
            this.languageSettingToolStripMenuItem.Click += new System.EventHandler(this.languageSettingToolStripMenuItem_Click);
            // 
            // networkToolStripMenuItem
            // 
            this.networkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteArpToolStripMenuItem});
            this.networkToolStripMenuItem.Name = "networkToolStripMenuItem";
            this.networkToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.networkToolStripMenuItem.Text = "Network";
            // 
            // deleteArpToolStripMenuItem
            // 
            this.deleteArpToolStripMenuItem.Name = "deleteArpToolStripMenuItem";
            this.deleteArpToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.deleteArpToolStripMenuItem.Text = "Delete Arp";
            this.deleteArpToolStripMenuItem.Click += new System.EventHandler(this.deleteArpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(107, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // buttonDeviceSetup
            // 
            this.buttonDeviceSetup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonDeviceSetup.Location = new System.Drawing.Point(659, 29);
            this.buttonDeviceSetup.Name = "buttonDeviceSetup";
            this.buttonDeviceSetup.Size = new System.Drawing.Size(64, 40);
            this.buttonDeviceSetup.TabIndex = 17;
            this.buttonDeviceSetup.Text = "Device Setup";
            this.buttonDeviceSetup.UseVisualStyleBackColor = true;
            this.buttonDeviceSetup.Click += new System.EventHandler(this.Button_DeviceSetup_Click);
            // 
            // Button_Advance
            // 
            this.Button_Advance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Advance.Location = new System.Drawing.Point(723, 29);
            this.Button_Advance.Name = "Button_Advance";
            this.Button_Advance.Size = new System.Drawing.Size(64, 40);
            this.Button_Advance.TabIndex = 18;
            this.Button_Advance.Text = "Advance Setup";
            this.Button_Advance.UseVisualStyleBackColor = true;
            this.Button_Advance.Click += new System.EventHandler(this.Button_Advance_Click);
            // 
            // Button_Diagnosis
            // 
            this.Button_Diagnosis.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Button_Diagnosis.Location = new System.Drawing.Point(787, 29);
            this.Button_Diagnosis.Name = "Button_Diagnosis";
            this.Button_Diagnosis.Size = new System.Drawing.Size(64, 40);
            this.Button_Diagnosis.TabIndex = 20;
            this.Button_Diagnosis.Text = "Network Diagnosis";
            this.Button_Diagnosis.UseVisualStyleBackColor = true;
            this.Button_Diagnosis.Click += new System.EventHandler(this.Button_Diagnosis_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VideoView1Ch_ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(162, 26);
            // 
            // VideoView1Ch_ToolStripMenuItem
            // 
            this.VideoView1Ch_ToolStripMenuItem.Name = "VideoView1Ch_ToolStripMenuItem";
            this.VideoView1Ch_ToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.VideoView1Ch_ToolStripMenuItem.Text = "1Ch Live Viewer";
            this.VideoView1Ch_ToolStripMenuItem.Click += new System.EventHandler(this.VideoView1Ch_ToolStripMenuItem_Click);
            // 
            // axXnsSdkDevice
            // 
            this.axXnsSdkDevice.Enabled = true;
            this.axXnsSdkDevice.Location = new System.Drawing.Point(676, 546);
            this.axXnsSdkDevice.Name = "axXnsSdkDevice";
            this.axXnsSdkDevice.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axXnsSdkDevice.OcxState")));
            this.axXnsSdkDevice.Size = new System.Drawing.Size(58, 10);
            this.axXnsSdkDevice.TabIndex = 14;
            this.axXnsSdkDevice.TabStop = false;
            this.axXnsSdkDevice.Visible = false;
            this.axXnsSdkDevice.OnDeviceDetected2 += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceDetected2EventHandler(this.axXnsSdkDevice_OnDeviceDetected2);
            this.axXnsSdkDevice.OnDeviceInstalled += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceInstalledEventHandler(this.axXnsSdkDevice_OnDeviceInstalled);
            this.axXnsSdkDevice.OnVideoFrameInfoReceived += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnVideoFrameInfoReceivedEventHandler(this.axXnsSdkDevice_OnVideoFrameInfoReceived);
            this.axXnsSdkDevice.OnConnectFailed += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnConnectFailedEventHandler(this.axXnsSdkDevice_OnConnectFailed);
            this.axXnsSdkDevice.OnUploadSoftwareProgress += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnUploadSoftwareProgressEventHandler(this.axXnsSdkDevice_OnUploadSoftwareProgress);
            this.axXnsSdkDevice.OnImportConfigProgress += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnImportConfigProgressEventHandler(this.axXnsSdkDevice_OnImportConfigProgress);
            this.axXnsSdkDevice.OnExportConfigProgress += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnExportConfigProgressEventHandler(this.axXnsSdkDevice_OnExportConfigProgress);
            this.axXnsSdkDevice.OnDeviceStatusChanged += new AxXNSSDKDEVICELib._DXnsSdkDeviceEvents_OnDeviceStatusChangedEventHandler(this.axXnsSdkDevice_OnDeviceStatusChanged);
            // 
            // listViewDevice
            // 
            this.listViewDevice.CheckBoxes = true;
            this.listViewDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCheckBox,
            this.columnDeviceName,
            this.columnStatus,
            this.columnIpMode,
            this.columnIpAddress,
            this.columnMacAddress,
            this.columnFirmwareVersion,
            this.columnIspVersion,
            this.columnMotionVersion,
            this.columnSerialNumber,
            this.columnIpVersion,
            this.columnLastrefreshed});
            this.listViewDevice.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.listViewDevice.FullRowSelect = true;
            this.listViewDevice.GridLines = true;
            this.listViewDevice.Location = new System.Drawing.Point(4, 27);
            this.listViewDevice.MultiSelect = false;
            this.listViewDevice.Name = "listViewDevice";
            this.listViewDevice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listViewDevice.Size = new System.Drawing.Size(627, 448);
            this.listViewDevice.SmallImageList = this.imageListCheckBox;
            this.listViewDevice.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listViewDevice.StateImageList = this.imageList;
            this.listViewDevice.TabIndex = 12;
            this.listViewDevice.UseCompatibleStateImageBehavior = false;
            this.listViewDevice.View = System.Windows.Forms.View.Details;
            this.listViewDevice.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDevice_ColumnClick);
            this.listViewDevice.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewDevice_ColumnWidthChanging);
            this.listViewDevice.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewDevice_ItemChecked);
            this.listViewDevice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDevice_KeyDown);
            this.listViewDevice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewDevice_MouseClick);
            this.listViewDevice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewDevice_MouseDoubleClick);
            // 
            // columnCheckBox
            // 
            this.columnCheckBox.Text = "";
            this.columnCheckBox.Width = 29;
            // 
            // columnDeviceName
            // 
            this.columnDeviceName.Text = "Device";
            this.columnDeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDeviceName.Width = 79;
            // 
            // columnStatus
            // 
            this.columnStatus.Text = "Status";
            this.columnStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnStatus.Width = 66;
            // 
            // columnIpMode
            // 
            this.columnIpMode.Text = "IP mode";
            this.columnIpMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Text = "IP Address";
            this.columnIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpAddress.Width = 109;
            // 
            // columnMacAddress
            // 
            this.columnMacAddress.Text = "MAC Address";
            this.columnMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMacAddress.Width = 119;
            // 
            // columnFirmwareVersion
            // 
            this.columnFirmwareVersion.Text = "F/W version";
            this.columnFirmwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnFirmwareVersion.Width = 97;
            // 
            // columnIspVersion
            // 
            this.columnIspVersion.Text = "ISP";
            this.columnIspVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIspVersion.Width = 100;
            // 
            // columnMotionVersion
            // 
            this.columnMotionVersion.Text = "Motion B/D";
            this.columnMotionVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMotionVersion.Width = 100;
            // 
            // columnSerialNumber
            // 
            this.columnSerialNumber.Text = "S/N";
            this.columnSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSerialNumber.Width = 120;
            // 
            // columnIpVersion
            // 
            this.columnIpVersion.Text = "IP Version";
            this.columnIpVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpVersion.Width = 80;
            // 
            // columnLastrefreshed
            // 
            this.columnLastrefreshed.Text = "Last refreshed";
            this.columnLastrefreshed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnLastrefreshed.Width = 155;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(857, 583);
            this.Controls.Add(this.Button_Diagnosis);
            this.Controls.Add(this.buttonDeviceRegister);
            this.Controls.Add(this.Button_Advance);
            this.Controls.Add(this.buttonDeviceSetup);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.buttonVideoSetup);
            this.Controls.Add(this.buttonConfigExport);
            this.Controls.Add(this.buttonIpAssign);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonConfigImport);
            this.Controls.Add(this.buttonFirmwareUpdate);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonDeviceLogin);
            this.Controls.Add(this.buttonTimeSync);
            this.Controls.Add(this.axXnsSdkDevice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(750, 621);
            this.Name = "MainForm";
            this.Text = "dalbeRex Device Manager";
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axXnsSdkDevice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonIpAssign;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonDeviceLogin;
        private System.Windows.Forms.Button buttonConfigImport;
        private System.Windows.Forms.Button buttonTimeSync;
        private System.Windows.Forms.Button buttonFirmwareUpdate;
        private System.Windows.Forms.Button buttonVideoSetup;
        private System.Windows.Forms.Button buttonConfigExport;
        private System.Windows.Forms.StatusStrip statusBar;
        /// <summary>
        /// Hidden SDK control whose events drive discovery, login status and transfer progress; the
        /// device manager holds this same instance.
        /// </summary>
        private AxXNSSDKDEVICELib.AxXnsSdkDevice axXnsSdkDevice;
        /// <summary>
        /// Column 0, with a locked width, whose header image shows the all, half or none check
        /// state.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnCheckBox;
        private System.Windows.Forms.ColumnHeader columnDeviceName;
        private System.Windows.Forms.ColumnHeader columnIpAddress;
        private System.Windows.Forms.ColumnHeader columnMacAddress;
        private System.Windows.Forms.ColumnHeader columnFirmwareVersion;
        private System.Windows.Forms.ColumnHeader columnStatus;
        /// <summary>
        /// Three-level tree whose status nodes filter the list and show counts; its fixed node
        /// positions are relied on by index.
        /// </summary>
        private System.Windows.Forms.TreeView treeViewDevice;
        private System.Windows.Forms.ColumnHeader columnSerialNumber;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ColumnHeader columnLastrefreshed;
        private System.Windows.Forms.ColumnHeader columnIpMode;
        private System.Windows.Forms.ColumnHeader columnIpVersion;
        private System.Windows.Forms.ImageList imageListCheckBox;
        private System.Windows.Forms.ToolTip toolTipSelectDevice;
        private System.Windows.Forms.ToolStripProgressBar toolStripStatusProgressBar;
        /// <summary>
        /// Custom list view; its _itemCheck flag must be set for a double-click to act.
        /// </summary>
        private IP_Installer.userControl.MainCoustomListViewEx listViewDevice;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button buttonDeviceSetup;
        private System.Windows.Forms.ToolStripMenuItem projectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnIspVersion;
        private System.Windows.Forms.ColumnHeader columnMotionVersion;
        private System.Windows.Forms.Button Button_Advance;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonDeviceRegister;
        private System.Windows.Forms.TextBox textBox_fullPath;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button Button_Diagnosis;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem VideoView1Ch_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem networkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteArpToolStripMenuItem;
        /// <summary>
        /// Adapter list filled from WMI on startup and on each Search, sized by the left pane's
        /// resize handler.
        /// </summary>
        private System.Windows.Forms.ListBox ListBox_NetworkState;
        private System.Windows.Forms.Label Label_NetworkStatus;
        private System.Windows.Forms.ToolTip toolTipNetworkState;

        #endregion
        
	}
}
