/*
 * Shows a checklist of devices and writes one user ID and password into the matching records held
 * by the device manager singleton. One constructor copies the checked rows from a list view passed
 * in; the other builds a single row from one device. Column 0's header image is a tri-state check
 * box tracked in _allCheckIndex. Clicking that header sets every row, and checking a single row
 * recomputes the header state. Apply looks up each checked row's device by its MAC sub-item, sets
 * the credentials and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IP_Installer.Common;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
    public partial class DeviceLogin_Form : Form
    {
        /// <summary>
        /// Starts as AllChecked because both constructors add every row already checked. Its
        /// integer value is used as an image index, so the enum's values must line up with the
        /// Empty, Full, Half order in which SetImageList adds the images.
        /// </summary>
        private AllCheckIndex _allCheckIndex = AllCheckIndex.AllChecked;
        private Device.DeviceManagerSingleton _deviceManager = Device.DeviceManagerSingleton.Instance;     
 
        public DeviceLogin_Form(ListView listViewFromMain)
        {
            InitializeComponent();
            TranslateFormLanguage();
 
            _listViewFromMain = listViewFromMain;
            Device.RemoteDevice device = null;

            foreach (ListViewItem item in listViewFromMain.CheckedItems)
            {
                // A new item already holds one empty sub-item, which fills column 0 (the check box
                // column), so the added sub-items land under Device, MAC Address, IP Address and
                // User ID.
                ListViewItem listViewItem = new ListViewItem();
                listViewItem.Checked = true;
                // The sub-items are looked up by name in the main list and keep their names here,
                // so buttonApply_Click can later find "MacAddress" by name.
                listViewItem.SubItems.Add(item.SubItems["Device"]);
                listViewItem.SubItems.Add(item.SubItems["MacAddress"]);
                listViewItem.SubItems.Add(item.SubItems["IpAddress"]);

                // The device is fetched by its MAC to fill the User ID column with its current
                // user name.
                _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Form_Type.ALL);
                listViewItem.SubItems.Add(device.UserName);
                listViewLoginDevice.Items.Add(listViewItem);
            }
            SetImageList();
        }

        // For Change Exception Login ID/PW
        public DeviceLogin_Form(Device.RemoteDevice device)
        {
            InitializeComponent();

            ListViewItem listViewItem = new ListViewItem();
            listViewItem.Checked = true;

            // The sub-items get Name values so the named lookups in buttonApply_Click and the
            // column handlers find them, just as they do for rows copied from the main list.
            listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Name = "Device", Text = device.DeviceName });
            listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Name = "MacAddress", Text = device.MacAddress });
            listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Name = "IpAddress", Text = device.IpAddress });
            listViewItem.SubItems.Add(new ListViewItem.ListViewSubItem { Name = "UserID", Text = device.UserName });

            listViewLoginDevice.Items.Add(listViewItem);
            SetImageList();
        }

        /// <summary>
        /// Fills both image lists after the rows exist, then shows the header image for the current
        /// tri-state value.
        /// </summary>
        private void SetImageList()
        {
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxEmpty);
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxFull);
            imageListCheckBox.Images.Add(Properties.Resources.CheckboxHalf);

            imageList.Images.Add(Properties.Resources.CheckboxEmpty);
            imageList.Images.Add(Properties.Resources.CheckboxFull);

            columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // An empty ID stops Apply before any device is changed. An empty password is not
            // blocked; only the hover tooltip warns about it.
            if (textBoxID.Text.Length == 0)
            {
                toolTipApply.SetToolTip(buttonApply, MultilingualOperation.GetTransText("Enter the Administrator ID for selected devices"));
                textBoxID.Focus();
                return;
            } 
            
            Device.DeviceManagerSingleton deviceManager = Device.DeviceManagerSingleton.Instance;
            Device.RemoteDevice device;
            Device.FunctionErrorCode retValue;

            // Only checked rows are updated. A row whose MAC lookup does not return Success is
            // skipped without notice.
            foreach (ListViewItem item in listViewLoginDevice.CheckedItems)
            {
                retValue = deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out device, Form_Type.ALL);
                if (retValue == Device.FunctionErrorCode.Success)
                {
                    device.Password = textBoxPassword.Text;
                    device.UserName = textBoxID.Text;
                }
            }
            // The confirmation is shown however many devices were updated, including none.
            MessageBox.Show(MultilingualOperation.GetTransText("OK") + "!", MultilingualOperation.GetTransText(""), MessageBoxButtons.OK, MessageBoxIcon.Information);

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The warning tooltip appears while the password box is empty and is cleared once it has
        /// text.
        /// </summary>
        private void buttonApply_MouseHover(object sender, EventArgs e)
        {
            if (textBoxPassword.Text.Length == 0)
            {
                toolTipApply.SetToolTip(buttonApply, MultilingualOperation.GetTransText("Enter the password for selected devices"));
                return;
            }
            toolTipApply.SetToolTip(buttonApply, null);
        }

        /// <summary>
        /// Sets every row to the sender's checked state, so the sender must be a CheckBox.
        /// </summary>
        private void checkBoxHeader_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBoxHeader = sender as CheckBox;
            foreach (ListViewItem item in listViewLoginDevice.Items)
            {
                item.Checked = checkBoxHeader.Checked;
            }
        }

        private void listViewLoginDevice_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                // ItemChecked is detached while rows change so that it does not recompute the
                // header after each row. The state chosen here is then set once and not
                // overwritten partway through the loop.
                listViewLoginDevice.ItemChecked -= new ItemCheckedEventHandler(listViewLoginDevice_ItemChecked);
                // Any state other than AllUnchecked becomes AllUnchecked. For example, with 2 of 3
                // rows checked (HalfChecked), a click unchecks all rows, and a second click checks
                // them all.
                _allCheckIndex = (_allCheckIndex == AllCheckIndex.AllUnchecked) ? AllCheckIndex.AllChecked : AllCheckIndex.AllUnchecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);

                foreach (ListViewItem listViewItem in listViewLoginDevice.Items)
                {
                    listViewItem.Checked = (_allCheckIndex == AllCheckIndex.AllChecked) ? true : false;
                }
                listViewLoginDevice.ItemChecked += new ItemCheckedEventHandler(listViewLoginDevice_ItemChecked);
            }
        }

        private void listViewLoginDevice_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Locks the check box column at its designer width of 40.
            if (e.ColumnIndex == 0)
            {
                e.Cancel = true;
                e.NewWidth = listViewLoginDevice.Columns[e.ColumnIndex].Width;
            }
        }

        private void listViewLoginDevice_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            int checkedCount = listViewLoginDevice.CheckedItems.Count;
            int itemCount = listViewLoginDevice.Items.Count;

            // Example with 3 rows: 2 checked gives HalfChecked, 0 gives AllUnchecked and 3 gives
            // AllChecked. With no rows, the count is 0 and the header shows AllUnchecked.
            if (checkedCount > 0 && checkedCount < itemCount)
            {
                _allCheckIndex = AllCheckIndex.HalfChecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
            else if (checkedCount == 0)
            {
                _allCheckIndex = AllCheckIndex.AllUnchecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
            else if (checkedCount == itemCount)
            {
                _allCheckIndex = AllCheckIndex.AllChecked;
                this.columnCheckBox.ImageIndex = Convert.ToInt32(_allCheckIndex);
            }
        }

        private void DeviceLogin_Form_Resize(object sender, EventArgs e)
        {
            int height, width;
            height = this.ClientSize.Height;
            // Layout is worked out from the client size. For a 534x350 client, the list becomes
            // 507x235. The ID row sits at y 270 and the password row at y 300. Apply sits at x 354
            // and Cancel at x 444, both on the password row.
            width = this.ClientSize.Width - 27;
     
            Size lViewTheme = this.listViewLoginDevice.Size;
            lViewTheme.Height = height - 115;
            lViewTheme.Width = width;
            this.listViewLoginDevice.Size = lViewTheme;

            this.labelID.Location = new Point(12, this.ClientSize.Height - 80);
            this.textBoxID.Location = new Point(144, this.ClientSize.Height - 80);

            this.labelPassword.Location = new Point(12, this.ClientSize.Height - 50);
            this.textBoxPassword.Location = new Point(144, this.ClientSize.Height - 50);

            this.buttonApply.Location = new Point(this.ClientSize.Width - 180, this.ClientSize.Height - 50);
            this.buttonCancel.Location = new Point(this.ClientSize.Width - 90, this.ClientSize.Height - 50);
        }

        private void TranslateFormLanguage()
        {
            // The Device column is labeled with the "Model" text key. Composite labels join
            // separately translated words with a space.
            columnDevice.Text = MultilingualOperation.GetTransText("Model");
            columnMacAddress.Text = MultilingualOperation.GetTransText("MAC Address");
            columnIpAddress.Text = MultilingualOperation.GetTransText("IP Address");
            columnUserID.Text = MultilingualOperation.GetTransText("User") + " " + MultilingualOperation.GetTransText("ID"); 

            labelPassword.Text = MultilingualOperation.GetTransText("User") + " " + MultilingualOperation.GetTransText("PW") + " : ";
            labelID.Text = MultilingualOperation.GetTransText("User") + " " + MultilingualOperation.GetTransText("ID") + " : ";
 
            buttonApply.Text = MultilingualOperation.GetTransText("Apply");
            buttonCancel.Text = MultilingualOperation.GetTransText("Cancel");

            toolTipApply.ToolTipTitle = MultilingualOperation.GetTransText("Password is not entered");
            this.Text = MultilingualOperation.GetTransText("Device Credential ");
        }
    }
}
