/*
 * Sets the date, time, time zone and daylight-saving flag on cameras chosen in the main window,
 * and shows a result for each device. The constructor copies the qualifying checked rows, fills
 * the zone combo and builds a zone Id to city-name dictionary that the start code reads back by
 * display name. Start gathers the chosen settings and calls UpdateTimeAsync for each row. Each
 * completion returns through UpdateListViewCallback, which turns a completion count into a
 * percentage and updates the row and the bar on the UI thread. A run ends when that percentage
 * reaches 100. A BackgroundWorker path instead snapshots the rows and settings into WorkArgs and
 * calls UpdateTime for each device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using IP_Installer.Common;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;

namespace IP_Installer
{
	/// <summary>
	/// Sets date, time and time zone on the selected cameras. Rows come from the main list's
	/// checked items; each row's result and the overall progress are shown as devices answer.
	/// </summary>
	public class SystemTimeSetup_Form : Form
	{
		#region Local member 
        /// <summary>
        /// Used both as a stored dictionary value and as a translation key, so its text must match
        /// the translation table.
        /// </summary>
        private const string UnknownCityName = "UnKnownCity";
            
        /// <summary>
        /// Maps a Windows time zone Id to the city-name string sent with the time. It is filled
        /// once while the combo is built.
        /// </summary>
        private Dictionary<string, string> _timeZoneDictionary = new Dictionary<string, string>();   
     
        /// <summary>
        /// Shared device registry. Every lookup in this form goes through GetDevice with the row's
        /// MAC text and Form_Type.TIME_SETUP. This happens in the constructor, in StartWorkAsync
        /// and in DoWork, so a device must still be registered under the same MAC when Start is
        /// pressed.
        /// </summary>
        DeviceManagerSingleton _deviceManager = DeviceManagerSingleton.Instance;
        /// <summary>
        /// Row index to MAC address, copied before the background worker starts so the worker never
        /// touches the ListView.
        /// </summary>
        Dictionary<int, string> _listMacAddressOfSelectedItems = new Dictionary<int, string>();     

        /// <summary>
        /// Kept in the same order as the combo items; both the index lookup and the display-name
        /// lookups rely on it.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<TimeZoneInfo> _timeZones;
        
        /// <summary>
        /// The Win32 call writes the PC's local time into the out struct. The uint return value is
        /// not read by the managed GetLocalTime wrapper below.
        /// </summary>
        [DllImport("kernel32.DLL", EntryPoint = "GetLocalTime")]
        public static extern uint GetLocalTime(out SYSTEMTIME st);

        /// <summary>
        /// Sequential layout keeps the eight 16-bit fields in the order the Win32 call writes them.
        /// Reordering, adding or retyping a field would misplace every value after it.
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            /// <summary>
            /// Full year as the Win32 call reports it, for example 2024, so it can be passed
            /// straight to the DateTime constructor.
            /// </summary>
            public UInt16 wYear;
            /// <summary>
            /// Month in 1..12, the same range the DateTime constructor accepts.
            /// </summary>
            public UInt16 wMonth;
            /// <summary>
            /// Day of week, with Sunday as 0. It must keep its place so that wDay and the fields
            /// after it land at the right offsets.
            /// </summary>
            public UInt16 wDayOfWeek;
            /// <summary>
            /// Day of month in 1..31.
            /// </summary>
            public UInt16 wDay;
            /// <summary>
            /// Hour in 0..23.
            /// </summary>
            public UInt16 wHour;
            /// <summary>
            /// Minute in 0..59.
            /// </summary>
            public UInt16 wMinute;
            /// <summary>
            /// Second in 0..59.
            /// </summary>
            public UInt16 wSecond;
            /// <summary>
            /// Milliseconds in 0..999, which matches the millisecond argument range of the DateTime
            /// constructor.
            /// </summary>
            public UInt16 wMilliseconds;
        }

        /// <summary>
        /// Returns the PC's local wall-clock time through the Win32 call rather than DateTime.Now.
        /// </summary>
        public static DateTime GetLocalTime()
        {
            // The struct is a value type on the stack. The out call below assigns all eight fields
            // before any of them is read.
            SYSTEMTIME st;
            // The return value of the native call is not checked. The fields are read as filled.
            GetLocalTime(out st);
            // Builds the DateTime from the PC's wall-clock fields, so its Kind is Unspecified and
            // no zone offset is attached. wDayOfWeek is not used. Milliseconds are kept, for
            // example 10:15:07.250.
            DateTime dateTime = new DateTime(st.wYear, st.wMonth, st.wDay, st.wHour, st.wMinute, st.wSecond, st.wMilliseconds);
            // Every PC-time value in this form comes through this method: the display boxes, the
            // Synchronize-with-PC mode, the server mode and the worker's per-device reread.
            return dateTime;
        }
	#endregion Local member
     
		// required designer variable.
		private System.ComponentModel.Container components = null;
		#region Control member 
		private System.Windows.Forms.ComboBox comboBoxTimeZone;
		private System.Windows.Forms.Button buttonStartStop;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.CheckBox checkBoxTimeZone;
		private System.Windows.Forms.ListView listViewDevice;
		private System.Windows.Forms.ColumnHeader columnDevice;
		private System.Windows.Forms.ColumnHeader columnIpAddress;
		private System.Windows.Forms.ColumnHeader columnMacAddress;
		private System.Windows.Forms.ColumnHeader columnResult;
        /// <summary>
        /// Reference to the caller's list, stored before InitializeComponent. The constructor reads
        /// its checked rows through the parameter directly.
        /// </summary>
        private ListView _listViewfromMain;
		/// <summary>
		/// The designer enables this timer with a 1000 ms interval. FormClosing stops and disposes
		/// it.
		/// </summary>
		private Timer timerTick;
        /// <summary>
        /// The designer turns on progress reporting and cancellation and wires DoWork,
        /// ProgressChanged and RunWorkerCompleted to the handlers below.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Its Enabled and Checked states are both set by the zone combo handler. They are then
        /// read as the DST-support and DST-on flags sent to each device.
        /// </summary>
        private CheckBox checkBoxDstEnable;
        /// <summary>
        /// Checked in the designer. So at startup the date and time pickers are enabled and the
        /// five address boxes, which the designer disables, stay disabled.
        /// </summary>
        private RadioButton radioButtonManual;
        private Label Label_DateManual;
        private DateTimePicker dateTimePickerManualDate;
        private Label Label_TimeManual;
        private DateTimePicker dateTimePickerManualTime;
        /// <summary>
        /// This button and the other two modes sit in the same group box, so WinForms unchecks the
        /// others when one is checked. Each handler then runs for both the old and the new button.
        /// </summary>
        private RadioButton radioButtonLocalTime;
        private Label Label_DateSync;
        private Label Label_TimeSync;
        private TextBox textBoxLocalDate;
        private TextBox textBoxLocalTime;
        private GroupBox groupDate;
        private GroupBox groupTimeZone;
        /// <summary>
        /// Hidden by the designer. StartWorkAsync shows it and zeroes it, and the 100 percent
        /// update hides it again.
        /// </summary>
        private ProgressBar progressBarStart;
        private Label Label_Timezone;
        private TextBox textBoxAddress5;
        private TextBox textBoxAddress3;
        private TextBox textBoxAddress4;
        private TextBox textBoxAddress2;
        /// <summary>
        /// The first of five server boxes. StartWorkAsync joins them in the order 1 to 5, not in
        /// their on-screen order.
        /// </summary>
        private TextBox textBoxAddress1;
        private Label Label_Address5;
        private Label Label_Address4;
        private Label Label_Address3;
        private Label Label_Address2;
        private Label Label_Address1;
        /// <summary>
        /// Selecting this mode makes StartWorkAsync send the joined address list and a true server
        /// flag with the PC time.
        /// </summary>
        private RadioButton radioButtonNtpServer;
		  #endregion Control member
        
        /// <summary>
        /// Guards against starting a second async run. It is cleared only when progress reaches
        /// 100.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Callbacks received in the current async run. StartWorkAsync resets it to 0, and each
        /// call to UpdateListViewCallback adds one.
        /// </summary>
        private int runningCount;
        /// <summary>
        /// The divisor for the async percentage. It holds the row count at the start of the run, so
        /// it is at least 1 whenever callbacks are counted.
        /// </summary>
        private int totalCount;
        /// <summary>
        /// Builds the device list from the main window's checked rows. It translates labels and
        /// fills the time zones first, so the DST box state is set before any row is shown.
        /// </summary>
        public SystemTimeSetup_Form(ListView listViewFromMain)
        {		
            // Stored before the controls are built. Nothing here depends on the controls.
            _listViewfromMain = listViewFromMain;
			// Must run first, because the translation, the combo fill and the row copy below all
			// write to controls it creates.
			InitializeComponent();

            // Overwrites the designer's English texts with translated ones before the form is
            // shown.
            TranslateFormLanguage();

	        // Fills the combo and the city dictionary together. Setting the selection here raises
	        // the combo handler, which sets the DST box before any row is added.
	        InitTimeZoneComboBox();
	        // Fills the PC date and time boxes at once, so they are not blank until the first
	        // timer tick one second later.
	        UpdateCurrentTime();
		 
            // Reused for each row's lookup. Only NO_ERROR lets the row go on to the protocol
            // check.
            FunctionErrorCode ret;
		    // Rows keep the main list's checked order. If nothing is checked or nothing qualifies,
		    // the list stays empty and StartWorkAsync returns without starting.
		    foreach (ListViewItem item in listViewFromMain.CheckedItems)
		    {
				// Exact, case-sensitive comparison with the main list's status text. Only rows
				// whose status reads exactly "Login OK" are offered.
				if (!item.SubItems["Status"].Text.Equals("Login OK"))
					continue;
                  
                RemoteDevice remoteDevice;
                // A row whose device cannot be found is skipped. No row or message is shown for
                // it.
                ret = _deviceManager.GetDevice(item.SubItems["MacAddress"].Text, out remoteDevice, Form_Type.TIME_SETUP);
                if (ret != FunctionErrorCode.NO_ERROR)
                    continue;

			    // Only devices with the device_ipcam2 protocol are listed. Any other device is
			    // left out without a message.
			    if (!remoteDevice.DeviceProtocol.Equals(DeviceProtocolType.device_ipcam2))
					continue;

                // Sub-items are added in the order Device, MacAddress, IpAddress, Status to match
                // the column order. Later code finds them by Name, so the "Status" name on the new
                // sub-item must stay.
                ListViewItem added = new ListViewItem(item.SubItems["Device"].Text);
                // Later code finds this sub-item by the name "MacAddress", and it carries that
                // name from the main list's row.
                added.SubItems.Add(item.SubItems["MacAddress"]);
                added.SubItems.Add(item.SubItems["IpAddress"]);
                // The result column starts blank. UpdateListViewItem writes the translated result
                // into it by the name "Status".
                added.SubItems.Add(new ListViewItem.ListViewSubItem()
                                        {
                                            Name = "Status",
                                            Text = ""
                                         });                                                                         
               
                // Each added row becomes one UpdateTimeAsync call, and one unit of totalCount,
                // when Start is pressed.
                this.listViewDevice.Items.Add(added);		        
            }		 		 
		}

	    /// <summary>
	    /// Shows the PC's wall-clock time in the two read-only boxes. It is called once at
	    /// construction and then on each timer tick.
	    /// </summary>
	    private void UpdateCurrentTime()
        {
            DateTime dateTime = GetLocalTime();
            // Formatted with the current culture's long date pattern, so the text follows the PC's
            // regional settings.
            textBoxLocalDate.Text = dateTime.ToLongDateString();
            // Long time pattern of the current culture, with seconds, which is why the box visibly
            // updates every tick.
            textBoxLocalTime.Text = dateTime.ToLongTimeString();
        }
        
        /// <summary>
        /// Keeps the zone combo's Enabled state equal to this box's Checked state. The designer
        /// starts the box checked, so the combo starts enabled.
        /// </summary>
        private void checkBoxTimeZone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTimeZone.Checked)
                comboBoxTimeZone.Enabled = true;
            else
                comboBoxTimeZone.Enabled = false;
        }

        /// <summary>
        /// Runs on every selection change, including the first selection set in
        /// InitTimeZoneComboBox, so the DST box always reflects the shown zone.
        /// </summary>
        private void comboBoxTimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the framework's cached zone data before the lookup. The zones searched are
            // still the ones stored in _timeZones when the combo was built.
            TimeZoneInfo.ClearCachedData();
            // Combo items were added as display-name strings, so SelectedItem is a string. With no
            // selection it is null, no zone equals it, and the DST box keeps its state.
            string displayName = (string)comboBoxTimeZone.SelectedItem;
            foreach (TimeZoneInfo timeZone in _timeZones)
            {
                // Matching is by DisplayName and the first equal zone wins. The DST box is both
                // enabled and checked exactly when that zone supports daylight saving time.
                if (timeZone.DisplayName.Equals(displayName))
                {
                    // For example, a zone without daylight saving disables the box and unchecks
                    // it. StartWorkAsync then sends both DST flags as false.
                    bool support = timeZone.SupportsDaylightSavingTime;
                    checkBoxDstEnable.Enabled = support;
                    checkBoxDstEnable.Checked = support;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Clears cached zone data first so the list and TimeZoneInfo.Local reflect the PC's
        /// current settings.
        /// </summary>
        private void InitTimeZoneComboBox()
        {
            // Clearing first makes TimeZoneInfo.Local and the system list below reflect the PC's
            // current settings, not data cached earlier in the process.
            TimeZoneInfo.ClearCachedData();
            // Stored for later use: combo positions, the DST lookup and the city-name lookup all
            // search this same collection.
            _timeZones = TimeZoneInfo.GetSystemTimeZones();

            // Stays 0 if the PC's zone Id is not in the list, so the first entry is selected.
            int index = 0;
            foreach (TimeZoneInfo timeZone in _timeZones)
            {
                // The combo shows the display name, and lookups later go from that text back to a
                // zone by DisplayName.
                comboBoxTimeZone.Items.Add(timeZone.DisplayName);
                // Adds an entry only for Ids listed under the zone's whole-hour offset. Other
                // zones stay out of the dictionary.
                AddTimeZoneId(timeZone);

                // Zone Ids are compared exactly. IndexOf returns the zone's position in
                // _timeZones, which is also its combo position.
                if (timeZone.Id == TimeZoneInfo.Local.Id)
                    index = _timeZones.IndexOf(timeZone);
            }

            // Combo items were added in the same order as _timeZones, so this index selects the
            // PC's own zone, or the first entry if none matched. The assignment changes the
            // selection from -1 and raises SelectedIndexChanged, which sets the DST box for that
            // zone.
            comboBoxTimeZone.SelectedIndex = index;
        }

        /// <summary>
        /// Each radio handler acts only when its button becomes checked. The newly checked button
        /// sets the enabled state of both the pickers and the address boxes.
        /// </summary>
        private void radioButtonManual_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts. The handler for the button being unchecked sees
            // Checked false and changes nothing.
            if (radioButtonManual.Checked)
            {
                // The date and time pickers are read only in manual mode, so they are enabled only
                // here.
                dateTimePickerManualDate.Enabled = true;
                dateTimePickerManualTime.Enabled = true;

                // Server addresses are not sent in manual mode, so their boxes are disabled to
                // match.
                textBoxAddress1.Enabled = false;
                textBoxAddress2.Enabled = false;
                textBoxAddress3.Enabled = false;
                textBoxAddress4.Enabled = false;
                textBoxAddress5.Enabled = false;                
            }
        }

		/// <summary>
		/// In PC mode both pickers and all address boxes are disabled. The read-only PC time boxes
		/// are not changed by this handler.
		/// </summary>
		private void radioButtonLocalTime_CheckedChanged(object sender, EventArgs e)
		{
			// Acts only when this button becomes checked, the same guard as in the other two mode
			// handlers.
			if (radioButtonLocalTime.Checked)
			{
				dateTimePickerManualDate.Enabled = false;
				dateTimePickerManualTime.Enabled = false;

				textBoxAddress1.Enabled = false;
				textBoxAddress2.Enabled = false;
				textBoxAddress3.Enabled = false;
				textBoxAddress4.Enabled = false;
				textBoxAddress5.Enabled = false;                
			}
		}

        /// <summary>
        /// Server mode disables the pickers and enables the five address boxes that StartWorkAsync
        /// joins.
        /// </summary>
        private void radioButtonNtpServer_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this mode is handled by whichever mode handler becomes checked.
            if (radioButtonNtpServer.Checked)
            {
                dateTimePickerManualDate.Enabled = false;
                dateTimePickerManualTime.Enabled = false;

                textBoxAddress1.Enabled = true;
                textBoxAddress2.Enabled = true;
                textBoxAddress3.Enabled = true;
                textBoxAddress4.Enabled = true;
                textBoxAddress5.Enabled = true;                
            }
        }
        
        /// <summary>
        /// Fires every 1000 ms from the designer settings, so the PC-time boxes lag the clock by
        /// under a second.
        /// </summary>
        private void timerTick_Tick(object sender, EventArgs e)
        {
            // Each tick rereads the PC clock through the Win32 call and rewrites both boxes.
            UpdateCurrentTime();            
        }        
                
		/// <summary>
		/// Start button handler. It both clears results and starts a run; the running guard is
		/// inside StartWorkAsync.
		/// </summary>
		private void Button_Start_Click(object sender, System.EventArgs e)
		{
            // Results from a previous run are blanked so each row shows only the outcome of this
            // run; a click while a run is in progress keeps the results it has given.
            if (!isRunning)
                for (int i = 0; i < listViewDevice.Items.Count; i++)
                    listViewDevice.Items[i].SubItems["Status"].Text = "";

			// While a run is in progress this call returns at once, so a second click neither
			// restarts nor cancels anything.
			StartWorkAsync(sender, e);
		}

		/// <summary>
		/// Close button handler. Whether the form actually closes depends on isRunning.
		/// </summary>
		private void Button_Close_Click(object sender, System.EventArgs e)
		{
			// Closing is decided inside StopWorkAsync from isRunning and the bar value.
			StopWorkAsync(sender, e);
		}
     
		/// <summary>
		/// Must match UpdateListViewItem's parameters exactly, because Invoke passes the four
		/// arguments positionally to that method on the UI thread.
		/// </summary>
		private delegate void SetUpdateItemCallback(RemoteDevice device, ListViewItem item, string resultMessage, int percentage);

        /// <summary>
        /// Safe to call from any thread, because it moves itself to the UI thread before touching
        /// controls.
        /// </summary>
        public void UpdateListViewItem(RemoteDevice device, ListViewItem item, string resultMessage, int percentage )
        {
            // True when called from a thread other than the one that created the list, for example
            // a completion raised by a device call.
            if (listViewDevice.InvokeRequired)
            {
                // Wraps this same method, so the second call runs on the UI thread and takes the
                // branch below.
                SetUpdateItemCallback d = new SetUpdateItemCallback(UpdateListViewItem);
                // Invoke blocks the calling thread until the UI thread has run the update.
                // Callbacks from other threads are therefore applied one at a time, and the method
                // returns here so the UI work is not done twice.
                listViewDevice.Parent.Invoke(d, device, item, resultMessage, percentage);
                // Without this return, the control writes below would also run on the calling
                // thread.
                return;
            }

            // The result text is passed through translation again on the UI thread before it is
            // shown in the row's "Status" cell.
            item.SubItems["Status"].Text = MultilingualOperation.GetTransText(resultMessage);
            // The progress bar keeps its default 0..100 range, so percentage must stay inside it
            // or setting Value throws.
            progressBarStart.Value = percentage;
            // Reaching 100 is the only place an async run is marked finished. It clears isRunning,
            // restores the Start text and hides the bar.
            if (percentage == 100)
            {
                // Clearing this lets the next Start click begin a new run and lets Close close the
                // form.
                isRunning = false;
                // Restores the translated Start label that StartWorkAsync replaced with Cancel.
                buttonStartStop.Text = MultilingualOperation.GetTransText("Start");
                // The bar is hidden, but its Value stays at 100. StopWorkAsync reads that value to
                // choose DialogResult.OK.
                progressBarStart.Visible = false;
            }
        }

        /// <summary>
        /// This is passed to UpdateTimeAsync as the per-device callback. The row comes back through
        /// arg, so arg must be the ListViewItem given with that call.
        /// </summary>
        public void UpdateListViewCallback(RemoteDevice device, string resultMessage, object arg)
        {
            // One increment per callback, whether the device succeeded or the row was skipped in
            // StartWorkAsync.
            this.runningCount++;
            // Float division, then a truncating cast at the call. With 3 rows, the first callback
            // gives 33, the second 66, and the third 100, which ends the run.
            float p = (float)this.runningCount / (float)this.totalCount * 100;

            // The row comes back as the object given to UpdateTimeAsync or passed directly by the
            // skip path.
            ListViewItem item = arg as ListViewItem;
            // The message is translated here and again in UpdateListViewItem. The cast truncates,
            // so only the last callback of a run yields exactly 100.
            UpdateListViewItem(device, item, MultilingualOperation.GetTransText( resultMessage), (int)p);    
        }
        
        /// <summary>
        /// Close handler logic. While isRunning is true nothing happens, so the form stays open
        /// until the run reaches 100.
        /// </summary>
        private void StopWorkAsync(object sender, EventArgs e)
        {
            if (!isRunning)
            {
                // Close is refused while a run is in progress. A finished run, with the bar at
                // 100, closes with OK; closing without one closes with Cancel.
                if (progressBarStart.Value == 100)
                {
                    // Tells the code that opened this dialog that a run finished.
                    DialogResult = DialogResult.OK;
                    progressBarStart.Visible = false;
                }
                else
                {
                    // No finished run was seen, for example Close pressed before any Start, so the
                    // caller gets Cancel.
                    DialogResult = DialogResult.Cancel;
                }
                // Closing raises FormClosing, which stops and disposes the timer.
                Close();
            }
        }

        /// <summary>
        /// Starts one asynchronous update per listed row, then returns. Results arrive later
        /// through UpdateListViewCallback.
        /// </summary>
        private void StartWorkAsync(object sender, EventArgs e)
        {
            // A click while a run is in progress leaves its counters alone, and with no listed row
            // there is no run to start.
            if (isRunning || listViewDevice.Items.Count == 0)                
            {
                return;
            }

            // Reset before any call, so callbacks from this run count from 1.
            runningCount = 0;
            // totalCount counts every listed row, and completion at 100 needs one callback per
            // counted row.
            totalCount = listViewDevice.Items.Count;

            // This is set before any device call, so a second Start click returns early instead of
            // starting another run.
            isRunning = true;
            // Shown at 0 before the loop, because a row that fails lookup reports progress
            // synchronously inside the loop.
            progressBarStart.Visible = true;
            // Clears the 100 left by a previous run, which would otherwise still read as finished.
            progressBarStart.Value = 0;

            // Filled by each lookup and passed to UpdateTimeAsync, or to the callback when the
            // lookup fails.
            RemoteDevice remoteDevice;
            FunctionErrorCode ret;
            // Iterates the form's own rows, so rows from the main list that were filtered out in
            // the constructor are never sent.
            foreach (ListViewItem viewItem in listViewDevice.Items)
            {
                // Looked up again at Start time, because the device registry can change after the
                // form was built.
                ret = _deviceManager.GetDevice(viewItem.SubItems["MacAddress"].Text, out remoteDevice, Form_Type.TIME_SETUP);
                if (ret != FunctionErrorCode.NO_ERROR)
                {
                    // Writes the failing MAC to the trace output before the row reports the error
                    // code as its result.
                    Trace.WriteLine("GetDevice() fail, item mac=" + viewItem.SubItems["MacAddress"].Text);
                    // The skipped row still counts, so it reports its error as its callback.
                    UpdateListViewCallback(remoteDevice, ret.ToString(), viewItem);
                    // Skips the UpdateTimeAsync call and the button text change for this row.
                    continue;
                }
                               
                // The designer keeps this box checked, so true is sent for every row.
                bool isChangeTimeZone = checkBoxTimeZone.Checked;
                // The Enabled state is read, not Checked, because the combo handler sets Enabled
                // to whether the chosen zone supports daylight saving time.
                bool dstSupport = checkBoxDstEnable.Enabled;
                // Checked as the combo handler left it, or as the user changed it if the chosen
                // zone supports DST.
                bool dstOn = checkBoxDstEnable.Checked;
                // Used if the lookup below finds no dictionary entry for the selected zone.
                string cityName = UnknownCityName;
                // Stays empty in manual and PC modes, so those calls pass an empty address list.
                string address = string.Empty;

                // The designer leaves this box checked, hidden and disabled, and nothing here
                // changes it, so the city name is always looked up.
                if (checkBoxTimeZone.Checked)
                {
                    // The combo's Text is the selected zone's display name, which
                    // GetCityNameFormDictionary matches against _timeZones.
                    cityName = GetCityNameFormDictionary(comboBoxTimeZone.Text);
                }

                if (radioButtonNtpServer.Checked)
                {
                    // The five addresses are joined with '/' in box order. An empty box leaves an
                    // empty segment, for example "pool.ntp.org//europe.pool.ntp.org".
                    address = textBoxAddress1.Text + "/" + textBoxAddress2.Text + "/" + textBoxAddress3.Text + "/" + textBoxAddress4.Text + "/" + textBoxAddress5.Text;
                    // In server mode the PC time is still passed, together with the joined address
                    // list.
                    remoteDevice.UpdateTimeAsync(GetLocalTime(), isChangeTimeZone, cityName, dstSupport, dstOn, UpdateListViewCallback, viewItem, radioButtonNtpServer.Checked, address);
                } 
                else
                {
                    // PC time is the default. Manual mode replaces it below.
                    DateTime time = GetLocalTime();
                    // Exactly one mode radio is checked, and server mode was handled above, so
                    // this branch covers manual mode.
                    if (radioButtonManual.Checked)
                     {                             
                         // Manual time is the date part of one picker plus the time of day of the
                         // other. For example, the date picker at day D 14:00 and the time picker
                         // at 09:30:15 give day D 09:30:15.
                         time = dateTimePickerManualDate.Value.Date;
                         // TimeOfDay keeps hours, minutes, seconds and milliseconds of the time
                         // picker. The date picker contributes only its date at midnight.
                         time += dateTimePickerManualTime.Value.TimeOfDay;
                     }                                                                             
                     else if (radioButtonLocalTime.Checked)
                    {
                        // Rereads the clock, so the time sent is as close as possible to this
                        // call.
                        time = GetLocalTime();                                                        
                    }
                    
                    // Here the server flag is false and the address is empty, so the device gets
                    // only the chosen time, zone and DST flags.
                    remoteDevice.UpdateTimeAsync(time, isChangeTimeZone, cityName, dstSupport, dstOn, UpdateListViewCallback, viewItem, radioButtonNtpServer.Checked, address);
                }
                // Set for each row that reached UpdateTimeAsync. If every row failed lookup, the
                // Start text left by the 100 percent update stays.
                buttonStartStop.Text = MultilingualOperation.GetTransText("Cancel");                
            }
        }
		
        /// <summary>
        /// Close path for the worker-based run. It closes only when the worker is idle, otherwise
        /// it ignores the request.
        /// </summary>
        private void StopWorkSync(object sender, EventArgs e)
        {
            if (!backgroundWorker.IsBusy)
            {
                Close();
            }
        }

        /// <summary>
        /// Worker-based Start that acts as a toggle. When idle it snapshots and starts the worker;
        /// when busy it requests cancellation.
        /// </summary>
        private void StartWorkSync(object sender, EventArgs e)
        {          
            if (!backgroundWorker.IsBusy)
            {
                // Cleared so the snapshot holds exactly the current rows, keyed from 0 to Count-1.
                _listMacAddressOfSelectedItems.Clear();
                for (int i = 0; i < listViewDevice.Items.Count; i++)
                {
                    ListViewItem item = listViewDevice.Items[i];
                    // Key is the row index, so ProgressChanged can find the same row with
                    // Items[index].
                    _listMacAddressOfSelectedItems.Add(i, item.SubItems["MacAddress"].Text);
                }
                                           
                DateTime timeFromStart = new DateTime();
                // Starts as PC time. The branch below replaces it with picker values in every mode
                // except PC mode.
                DateTime timeForChange = GetLocalTime();
                
                // Server mode is not handled separately here. Any mode other than PC mode takes
                // the picker date and time.
                if (!radioButtonLocalTime.Checked)
                {    
                    timeForChange = dateTimePickerManualDate.Value.Date;
                    timeForChange += dateTimePickerManualTime.Value.TimeOfDay;
                }                                                                                 
                else
                {
                    timeForChange = GetLocalTime();                                                    
                }
                // Same default and lookup as StartWorkAsync, taken on the UI thread before the
                // worker starts.
                string cityName = UnknownCityName;
                if (checkBoxTimeZone.Checked)
                {
                    cityName = GetCityNameFormDictionary(comboBoxTimeZone.Text);
                }
               
                // Captures the DST Enabled and Checked states and the zone box state now, so the
                // worker never reads these controls.
                WorkArgs arg = new WorkArgs(radioButtonLocalTime.Checked, timeFromStart, timeForChange, cityName, checkBoxDstEnable.Enabled, checkBoxDstEnable.Checked, checkBoxTimeZone.Checked);
                // DoWork runs on a thread-pool thread with this WorkArgs as e.Argument.
                backgroundWorker.RunWorkerAsync(arg);                

                // Cancel is shown while the worker is busy, because the next click in this method
                // cancels.
                buttonStartStop.Text = MultilingualOperation.GetTransText("Cancel");
            }
            else
            {
                // Only sets CancellationPending. DoWork checks it before each device, so the
                // device being updated finishes first.
                backgroundWorker.CancelAsync();
                // Set at the cancel request. RunWorkerCompleted sets it again when the worker
                // actually stops.
                buttonStartStop.Text = MultilingualOperation.GetTransText("Start");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It updates devices one after another in snapshot order and
        /// reports each result.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker that raised this event, used for the cancellation check and progress
            // reports.
            System.ComponentModel.BackgroundWorker bw = sender as System.ComponentModel.BackgroundWorker;

            // Denominator for the percentage. Rows whose lookup fails still count here.
            int itemCount = _listMacAddressOfSelectedItems.Count;
            // Counts only devices that reached UpdateTime, successful or not.
            int completeCount = 0;

            // The settings snapshot built in StartWorkSync. Its TimeForChange is rewritten in PC
            // mode.
            WorkArgs arg = e.Argument as WorkArgs;

            // This runs on the worker thread, so MACs come from the index-to-MAC snapshot rather
            // than the ListView. The key is the row index that ProgressChanged uses to find the
            // row.
            foreach (var bindedMac in _listMacAddressOfSelectedItems)
            {
                // Checked before each device, never during one.
                if (bw.CancellationPending)
                {
                    // Marks the run cancelled, so RunWorkerCompleted sees Cancelled as true and
                    // logs it.
                    e.Cancel = true;
                    break;
                }

                RemoteDevice remoteDevice;                
                // Looked up by the snapshot MAC, without touching the ListView.
                FunctionErrorCode ret = _deviceManager.GetDevice(bindedMac.Value, out remoteDevice, Form_Type.TIME_SETUP);
                if (ret != FunctionErrorCode.NO_ERROR)
                {
                    // A failed lookup reports no progress, so that row's result cell stays blank.
                    Trace.WriteLine("GetDevice() fail, Mac=" + bindedMac.Value);
                    continue;
                }

                // In PC-clock mode the clock is read again for each device, so a later camera gets
                // a later time rather than the moment the run started.
                if (arg.IsUseLocalTime)
                {
                    // Overwrites the snapshot value with the current PC time before this device's
                    // call.
                    arg.TimeForChange = GetLocalTime();
                }
                else
                {
                    DateTime currentTime = GetLocalTime();
                    Int64 elapsedTime = currentTime.Ticks - arg.TimeFromStart.Ticks;                  
                    arg.TimeForChange.AddTicks(elapsedTime);
                }


                // Blocking call on the worker thread. Its result code decides Success or Fail in
                // ProgressChanged.
                ret = remoteDevice.UpdateTime(arg.TimeForChange, arg.IsChangeTimeZone, arg.CityName, arg.IsDstSupport, arg.IsDstOn);
                
                // Incremented for each attempted device, whatever the result.
                completeCount ++;
                if (itemCount > 0)
                {
                    // Completed over total, times 100. For example, 2 of 4 devices gives 50.
                    float p = (float)completeCount / (float)itemCount * 100;
                    // Convert.ToInt32 rounds rather than truncates. With 3 devices, reports are
                    // 33, 67 and 100. ReportProgress raises ProgressChanged on the thread that
                    // started the worker.
                    bw.ReportProgress(Convert.ToInt32(p), new ProgressChangedEventArgument(bindedMac.Key, remoteDevice, ret));
                }
                
            }
        }

        /// <summary>
        /// Carries the row index, device and result from the worker thread to ProgressChanged.
        /// </summary>
        private class ProgressChangedEventArgument
        {
            /// <summary>
            /// Result code from UpdateTime. ProgressChanged treats anything but NO_ERROR as a
            /// failure.
            /// </summary>
            FunctionErrorCode _result;
            /// <summary>
            /// Snapshot key, meaning the row position at the time the worker started.
            /// </summary>
            int _listViewIndex;
            /// <summary>
            /// The device that was updated. It is passed on to UpdateListViewItem.
            /// </summary>
            RemoteDevice _device;

            /// <summary>
            /// Built on the worker thread for each device and carried to the UI thread as the
            /// report's UserState.
            /// </summary>
            public ProgressChangedEventArgument(int index, RemoteDevice device, FunctionErrorCode result)
            {
                _listViewIndex = index;
                _device = device;
                _result = result;
            }

            /// <summary>
            /// Used to index listViewDevice.Items. It is valid only while the rows are unchanged
            /// since the snapshot.
            /// </summary>
            public int ListViewIndex
            {
                get { return _listViewIndex; }
                set { _listViewIndex = value; }
            }

            /// <summary>
            /// The device object from the registry lookup.
            /// </summary>
            public RemoteDevice Device
            {
                get { return _device; }
                set { _device = value; }
            }

            /// <summary>
            /// The raw code. It is translated to Success or Fail on the UI thread.
            /// </summary>
            public FunctionErrorCode Result
            {
                get { return _result; }
                set { _result = value; }
            }
        }

        /// <summary>
        /// ProgressChanged is raised on the UI thread, so the row can be looked up by index here.
        /// Any result other than NO_ERROR is shown as the translated "Fail".
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The UserState set by DoWork, always a ProgressChangedEventArgument in this form.
            ProgressChangedEventArgument arg = e.UserState as ProgressChangedEventArgument;

            // One of the two translated words below. A successful and a failed device differ only
            // by this text.
            string resultStr = string.Empty;
            // Only NO_ERROR counts as success.
            if (arg.Result == FunctionErrorCode.NO_ERROR)
            {
                resultStr = MultilingualOperation.GetTransText("Success");
            }
            else
            {
                resultStr = MultilingualOperation.GetTransText("Fail");
            }

            // Already on the UI thread, so UpdateListViewItem writes directly. A percentage of 100
            // also clears isRunning and hides the bar.
            UpdateListViewItem( arg.Device, listViewDevice.Items[arg.ListViewIndex], resultStr, e.ProgressPercentage); 
        }

        /// <summary>
        /// Logs how the worker ended and puts the button back to Start in every case.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // True only when DoWork set e.Cancel after a cancel request.
            if (e.Cancelled)
            {
                Trace.WriteLine("Canceled!");
            }
            else if (e.Error != null)
            {
                // Set when DoWork threw. The exception is reported here on the UI thread instead
                // of escaping the worker.
                Trace.WriteLine("Error: " + e.Error.Message);
            }
            else
            {
                Trace.WriteLine("Done!");                
            }           
            // Every outcome ends with the Start label, so the next click starts a new run.
            buttonStartStop.Text = MultilingualOperation.GetTransText("Start");                    
        }

        /// <summary>
        /// Snapshot of the form's settings taken on the UI thread, so the worker does not read
        /// controls. Only TimeForChange can be changed after construction.
        /// </summary>
        private class WorkArgs
        {
            /// <summary>
            /// Start moment of the run as given by StartWorkSync.
            /// </summary>
            DateTime _timeFromStart;
            /// <summary>
            /// The time to send. In PC mode DoWork replaces it before each device.
            /// </summary>
            DateTime _timeForChange;
            /// <summary>
            /// City name resolved on the UI thread, or the unknown-city value.
            /// </summary>
            string _cityName;
            bool _isDstSupport;
            bool _isDstOn;
            bool _isChangeTimeZone;
            bool _isUseLocalTime;

            /// <summary>
            /// isDstSupport and isDstOn are adjacent bool parameters, so swapping them at a call
            /// site still compiles and silently exchanges the two flags.
            /// </summary>
            public WorkArgs(bool isUseLocalTime, DateTime timeFromStart, DateTime timeForChange, string cityName, bool isDstSupport, bool isDstOn, bool isChangeTimeZone)
            {
                _isUseLocalTime = isUseLocalTime;
                _timeFromStart = timeFromStart;
                _timeForChange = timeForChange;
                _cityName = cityName;
                _isDstOn = isDstOn;
                _isDstSupport = isDstSupport;
                _isChangeTimeZone = isChangeTimeZone;
            }

            public DateTime TimeFromStart
            {
                get { return _timeFromStart; }
            }

            /// <summary>
            /// The only settable property, because DoWork updates the time for each device.
            /// </summary>
            public DateTime TimeForChange
            {
                get { return _timeForChange; }
                set { _timeForChange = value;}
            }

            /// <summary>
            /// Passed unchanged to every device in the run.
            /// </summary>
            public string CityName
            {
                get { return _cityName; }
            }

            /// <summary>
            /// True when the PC-clock mode was selected at start, which makes DoWork reread the
            /// clock for each device.
            /// </summary>
            public bool IsUseLocalTime
            {
                get { return _isUseLocalTime; }
            }

            /// <summary>
            /// The DST box's Checked state at start.
            /// </summary>
            public bool IsDstOn
            {
                get { return _isDstOn; }
            }

            /// <summary>
            /// The DST box's Enabled state at start, that is, whether the chosen zone supports DST.
            /// </summary>
            public bool IsDstSupport
            {
                get { return _isDstSupport; }
            }

            /// <summary>
            /// The zone box's Checked state at start, passed to UpdateTime with each device.
            /// </summary>
            public bool IsChangeTimeZone
            {
                get { return _isChangeTimeZone; }
            }
        }

        #region Convert timezone information
        /// <summary>
        /// Called once for each system zone while the combo is built. It adds the city name sent
        /// for that zone's Id.
        /// </summary>
        private void AddTimeZoneId(TimeZoneInfo timeZone)
        {
            // Windows zone Ids are unique, so each key is written at most once during the fill. A
            // repeat write would just replace the value.
            string id = timeZone.Id;

            // Rows are picked by the whole-hour part of BaseUtcOffset and then by Windows zone Id.
            // For negative offsets TimeSpan.Hours and Minutes are both negative, so -4:30 gives
            // Hours -4 and Minutes -30, and -3:30 gives -3 and -30. An Id not listed under its
            // hour gets no entry at all; only an hour outside -12..13 stores UnknownCityName.
            if (timeZone.BaseUtcOffset.Hours == -12)
            {
                // At -12 only this Id gets a name. Any other -12 zone has no entry.
                if (id.Equals("Dateline Standard Time"))
                {
                    _timeZoneDictionary[id] = "International Date Line West";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -11)
            {
                if (id.Equals("UTC-11"))
                {
                    _timeZoneDictionary[id] = "Coordinated Universal Time-11";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -10)
            {
                if (id.Equals("Hawaiian Standard Time"))
                {
                    _timeZoneDictionary[id] = "Hawaii";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -9)
            {
                if (id.Equals("Alaskan Standard Time"))
                {
                    _timeZoneDictionary[id] = "Alaska";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -8)
            {
                // -8 has two listed Ids. Because Ids are distinct, the order of these checks does
                // not change the result.
                if (id.Equals("Pacific Standard Time (Mexico)"))
                {
                    _timeZoneDictionary[id] = "Baja California";
                }
                else if (id.Equals("Pacific Standard Time"))
                {
                    _timeZoneDictionary[id] = "Pacific Time (US & Canada)";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -7)
            {
                // At -7, three Ids map to three different names. Minutes are not checked at this
                // hour.
                if (id.Equals("US Mountain Standard Time"))
                {
                    _timeZoneDictionary[id] = "Arizona";
                }
                else if (id.Equals("Mountain Standard Time (Mexico)"))
                {
                    _timeZoneDictionary[id] = "Chihuahua, La Paz, Mazatlan";
                }
                else if (id.Equals("Mountain Standard Time"))
                {
                    _timeZoneDictionary[id] = "Mountain Time (US & Canada)";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -6)
            {
                // At -6, four Ids are listed. Any other -6 zone falls through all of them and gets
                // no entry.
                if (id.Equals("Central Standard Time (Mexico)"))
                {
                    _timeZoneDictionary[id] = "Guadalajara, Mexico City, Monterrey";
                }
                else if (id.Equals("Canada Central Standard Time"))
                {
                    _timeZoneDictionary[id] = "Saskatchewan";
                }
                else if (id.Equals("Central Standard Time"))
                {
                    _timeZoneDictionary[id] = "Central Time (US & Canada)";
                }
                else if (id.Equals("Central America Standard Time"))
                {
                    _timeZoneDictionary[id] = "Central America";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -5)
            {
                // At -5, three Ids are listed, and minutes are not checked.
                if (id.Equals("Eastern Standard Time"))
                {
                    _timeZoneDictionary[id] = "Eastern Time (US & Canada)";
                }
                else if (id.Equals("SA Pacific Standard Time"))
                {
                    _timeZoneDictionary[id] = "Bogota, Lima, Quito";
                }
                else if (id.Equals("US Eastern Standard Time"))
                {
                    _timeZoneDictionary[id] = "Indiana (East)";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -4)
            {
                // Minutes is compared as -30, not 30, because a negative offset makes both
                // TimeSpan parts negative.
                if (timeZone.BaseUtcOffset.Minutes == -30)
                {
                    if (id.Equals("Venezuela Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Caracas";
                    }
                }
                else
                {
                    // The whole-hour -4 zones, meaning any minutes other than -30. Five Ids are
                    // listed.
                    if (id.Equals("Atlantic Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Atlantic Time (Canada)";
                    }
                    else if (id.Equals("Pacific SA Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Santiago";
                    }
                    else if (id.Equals("Paraguay Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Asuncion";
                    }
                    else if (id.Equals("SA Western Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Georgetown, La Paz, Manaus, San Juan";
                    }
                    else if (id.Equals("Central Brazilian Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Cuiaba";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -3)
            {
                // -3:30 gives Hours -3 and Minutes -30, so only a -3:30 zone reaches this check.
                if (timeZone.BaseUtcOffset.Minutes == -30)
                {
                    if (id.Equals("Newfoundland Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Newfoundland";
                    }
                }
                else
                {
                    // The whole-hour -3 zones, with six Ids listed.
                    if (id.Equals("Greenland Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Greenland";
                    }
                    else if (id.Equals("Montevideo Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Montevideo";
                    }
                    else if (id.Equals("Argentina Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Buenos Aires";
                    }
                    else if (id.Equals("E. South America Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Brasilia";
                    }
                    else if (id.Equals("Bahia Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Salvador";
                    }
                    else if (id.Equals("SA Eastern Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Cayenne, Fortaleza";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -2)
            {
                // At -2, two Ids are listed, and minutes are not checked.
                if (id.Equals("Mid-Atlantic Standard Time"))
                {
                    _timeZoneDictionary[id] = "Mid-Atlantic";
                }
                else if (id.Equals("UTC-02"))
                {
                    _timeZoneDictionary[id] = "Coordinated Universal Time-02";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == -1)
            {
                if (id.Equals("Azores Standard Time"))
                {
                    _timeZoneDictionary[id] = "Azores";
                }
                else if (id.Equals("Cape Verde Standard Time"))
                {
                    _timeZoneDictionary[id] = "Cape Verde Is";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 0)
            {
                // Offset 0 covers four listed Ids, including plain UTC.
                if (id.Equals("GMT Standard Time"))
                {
                    _timeZoneDictionary[id] = "Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London";
                }
                else if (id.Equals("Greenwich Standard Time"))
                {
                    _timeZoneDictionary[id] = "Monrovia, Reykjavik";
                }
                else if (id.Equals("Morocco Standard Time"))
                {
                    _timeZoneDictionary[id] = "Casablanca";
                }
                else if (id.Equals("UTC"))
                {
                    _timeZoneDictionary[id] = "Coordinated Universal Time";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 1)
            {
                // At +1, six Ids are listed, with no minutes check.
                if (id.Equals("Central Europe Standard Time"))
                {
                    _timeZoneDictionary[id] = "Belgrade, Bratislava, Budapest, Ljubljana, Prague";
                }
                else if (id.Equals("Romance Standard Time"))
                {
                    _timeZoneDictionary[id] = "Brussels, Copenhagen, Madrid, Paris";
                }
                else if (id.Equals("Namibia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Windhoek";
                }
                else if (id.Equals("Central European Standard Time"))
                {
                    _timeZoneDictionary[id] = "Sarajevo, Skopje, Warsaw, Zagreb";
                }
                else if (id.Equals("W. Central Africa Standard Time"))
                {
                    _timeZoneDictionary[id] = "West Central Africa";
                }
                else if (id.Equals("W. Europe Standard Time"))
                {
                    _timeZoneDictionary[id] = "Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 2)
            {
                // At +2, ten Ids are listed. All of them fall under this one hour branch.
                if (id.Equals("E. Europe Standard Time"))
                {
                    _timeZoneDictionary[id] = "Nicosia";
                }
                else if (id.Equals("Syria Standard Time"))
                {
                    _timeZoneDictionary[id] = "Damascus";
                }
                else if (id.Equals("Middle East Standard Time"))
                {
                    _timeZoneDictionary[id] = "Beirut";
                }
                else if (id.Equals("GTB Standard Time"))
                {
                    _timeZoneDictionary[id] = "Athens, Bucharest";
                }
                else if (id.Equals("Jordan Standard Time"))
                {
                    _timeZoneDictionary[id] = "Amman";
                }
                else if (id.Equals("Israel Standard Time"))
                {
                    _timeZoneDictionary[id] = "Jerusalem";
                }
                else if (id.Equals("Turkey Standard Time"))
                {
                    _timeZoneDictionary[id] = "Istanbul";
                }
                else if (id.Equals("Egypt Standard Time"))
                {
                    _timeZoneDictionary[id] = "Cairo";
                }
                else if (id.Equals("South Africa Standard Time"))
                {
                    _timeZoneDictionary[id] = "Harare, Pretoria";
                }
                else if (id.Equals("FLE Standard Time"))
                {
                    _timeZoneDictionary[id] = "Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 3)
            {
                // A +3 zone with zero minutes is matched against four Ids.
                if (timeZone.BaseUtcOffset.Minutes == 0)
                {
                    if (id.Equals("E. Africa Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Nairobi";
                    }
                    else if (id.Equals("Arabic Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Baghdad";
                    }
                    else if (id.Equals("Kaliningrad Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Kaliningrad";
                    }
                    else if (id.Equals("Arab Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Kuwait, Riyadh";
                    }
                }
                else if (id.Equals("Iran Standard Time"))
                {
                    _timeZoneDictionary[id] = "Tehran";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 4)
            {
                // The whole-hour +4 zones, with six Ids listed.
                if (timeZone.BaseUtcOffset.Minutes == 0)
                {
                    if (id.Equals("Russian Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Moscow, St. Petersburg, Volgograd";
                    }
                    else if (id.Equals("Azerbaijan Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Baku";
                    }
                    else if (id.Equals("Arabian Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Abu Dhabi, Muscat";
                    }
                    else if (id.Equals("Caucasus Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Yerevan";
                    }
                    else if (id.Equals("Georgian Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Tbilisi";
                    }
                    else if (id.Equals("Mauritius Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Port Louis";
                    }
                }
                else
                {
                    // Any non-zero minutes at +4 land here. For example, +4:30 is matched only
                    // against this Id.
                    if (id.Equals("Afghanistan Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Kabul";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 5)
            {
                // +5 has three minute cases, 0, 30 and 45. A +5 zone with other minutes gets no
                // entry.
                if (timeZone.BaseUtcOffset.Minutes == 0)
                {
                    if (id.Equals("Pakistan Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Islamabad, Karachi";
                    }
                    else if (id.Equals("West Asia Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Tashkent";
                    }
                }
                else if (timeZone.BaseUtcOffset.Minutes == 30)
                {
                    // For example, +5:30 gives Hours 5 and Minutes 30 and is matched here.
                    if (id.Equals("Sri Lanka Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Sri Jayawardenepura";
                    }
                    else if (id.Equals("India Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Chennai, Kolkata, Mumbai, New Delhi";
                    }
                }
                else if (timeZone.BaseUtcOffset.Minutes == 45)
                {
                    // +5:45 gives Minutes 45, so only this Id is checked.
                    if (id.Equals("Nepal Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Kathmandu";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 6)
            {
                // The whole-hour +6 zones, with three Ids listed.
                if (timeZone.BaseUtcOffset.Minutes == 0)
                {
                    if (id.Equals("Bangladesh Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Dhaka";
                    }
                    else if (id.Equals("Central Asia Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Astana";
                    }
                    else if (id.Equals("Ekaterinburg Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Ekaterinburg";
                    }
                }
                else if (timeZone.BaseUtcOffset.Minutes == 30)
                {
                    // +6:30 gives Minutes 30, so only this Id is checked.
                    if (id.Equals("Myanmar Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Yangon (Rangoon)";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 7)
            {
                // At +7, minutes are not checked, so any +7 zone with one of these two Ids is
                // named.
                if (id.Equals("N. Central Asia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Novosibirsk";
                }
                else if (id.Equals("SE Asia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Bangkok, Hanoi, Jakarta";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 8)
            {
                // At +8, six Ids are listed, with no minutes check.
                if (id.Equals("China Standard Time"))
                {
                    _timeZoneDictionary[id] = "Beijing, Chongqing, Hong Kong, Urumqi";
                }
                else if (id.Equals("Ulaanbaatar Standard Time"))
                {
                    _timeZoneDictionary[id] = "Ulaanbaatar";
                }
                else if (id.Equals("Singapore Standard Time"))
                {
                    _timeZoneDictionary[id] = "Kuala Lumpur, Singapore";
                }
                else if (id.Equals("North Asia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Krasnoyarsk";
                }
                else if (id.Equals("Taipei Standard Time"))
                {
                    _timeZoneDictionary[id] = "Taipei";
                }
                else if (id.Equals("W. Australia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Perth";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 9)
            {
                if (timeZone.BaseUtcOffset.Minutes == 0)
                {
                    // The whole-hour +9 zones, with three Ids listed.
                    if (id.Equals("Korea Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Seoul";
                    }
                    else if (id.Equals("Tokyo Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Osaka, Sapporo, Tokyo";
                    }
                    else if (id.Equals("North Asia East Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Irkutsk";
                    }
                }
                else
                {
                    // Any non-zero minutes at +9 land here. For example, +9:30 gives Hours 9 and
                    // Minutes 30.
                    if (id.Equals("Cen. Australia Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Adelaide";
                    }
                    else if (id.Equals("AUS Central Standard Time"))
                    {
                        _timeZoneDictionary[id] = "Darwin";
                    }
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 10)
            {
                // At +10, five Ids are listed, with no minutes check.
                if (id.Equals("West Pacific Standard Time"))
                {
                    _timeZoneDictionary[id] = "Guam, Port Moresby";
                }
                else if (id.Equals("E. Australia Standard Time"))
                {
                    _timeZoneDictionary[id] = "Brisbane";
                }
                else if (id.Equals("Yakutsk Standard Time"))
                {
                    _timeZoneDictionary[id] = "Yakutsk";
                }
                else if (id.Equals("AUS Eastern Standard Time"))
                {
                    _timeZoneDictionary[id] = "Canberra, Melbourne, Sydney";
                }
                else if (id.Equals("Tasmania Standard Time"))
                {
                    _timeZoneDictionary[id] = "Hobart";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 11)
            {
                // At +11, two Ids are listed.
                if (id.Equals("Vladivostok Standard Time"))
                {
                    _timeZoneDictionary[id] = "Vladivostok";
                }
                else if (id.Equals("Central Pacific Standard Time"))
                {
                    _timeZoneDictionary[id] = "Solomon Is., New Caledonia";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 12)
            {
                // At +12, five Ids are listed.
                if (id.Equals("Magadan Standard Time"))
                {
                    _timeZoneDictionary[id] = "Magadan";
                }
                else if (id.Equals("New Zealand Standard Time"))
                {
                    _timeZoneDictionary[id] = "Auckland, Wellington";
                }
                else if (id.Equals("Kamchatka Standard Time"))
                {
                    _timeZoneDictionary[id] = "Petropavlovsk-Kamchatskiy";
                }
                else if (id.Equals("Fiji Standard Time"))
                {
                    _timeZoneDictionary[id] = "Fiji";
                }
                else if (id.Equals("UTC+12"))
                {
                    _timeZoneDictionary[id] = "Coordinated Universal Time+12";
                }
            }
            else if (timeZone.BaseUtcOffset.Hours == 13)
            {
                // At +13, two Ids are listed. A zone at +14 falls to the else branch below.
                if (id.Equals("Tonga Standard Time"))
                {
                    _timeZoneDictionary[id] = "Nuku'alofa";
                }
                else if (id.Equals("Samoa Standard Time"))
                {
                    _timeZoneDictionary[id] = "Samoa";
                }
            }
            else
            {
                // This stores the constant as written, while the fallback in
                // GetCityNameFormDictionary passes the same constant through GetTransText.
                _timeZoneDictionary[id] = UnknownCityName;
            }
        }

        /// <summary>
        /// Returns the city name for the first zone whose DisplayName equals the combo text and has
        /// a dictionary entry. A zone without an entry does not stop the loop. If nothing matches,
        /// it returns the translated UnknownCityName, never null.
        /// </summary>
        private string GetCityNameFormDictionary(string displayName)
        {
            // Searches the same collection the combo was built from, in the same order.
            foreach (TimeZoneInfo timezone in _timeZones)
            {
                // Exact match of the combo text against each zone's display name.
                if (displayName.Equals(timezone.DisplayName))
                {
                    string cityName;
                    // A zone with no dictionary entry fails here, and the search goes on to the
                    // next zone with the same display name.
                    if (_timeZoneDictionary.TryGetValue(timezone.Id, out cityName))
                    {
                        return cityName;
                    }
                }
            }

            // Translated here, whereas a value read from the dictionary is returned untranslated.
            return MultilingualOperation.GetTransText(SystemTimeSetup_Form.UnknownCityName);
        }
        #endregion Convert timezone information

        #region Resize form
        /// <summary>
        /// Recomputes widths and positions from the client size after any resize. Heights of the
        /// two groups are kept as they were.
        /// </summary>
        private void SystemTimeSetup_Form_Resize(object sender, EventArgs e)
        {
            //adjust timezone group box width 
            
            int height = groupTimeZone.Height;  //자동으로 설정된 값을 유지하기 위한 코드 
           
            // Keeps a 27-pixel margin against the client width. At the designer's 494 client
            // width, the groups get 467, the combo 447, the DST box x is 364, and the buttons land
            // at x 314 and 404.
            int width = this.ClientSize.Width - 27;
            // Size is a struct, so reusing this local for several controls copies the value each
            // time and does not link the controls.
            Size size = groupTimeZone.Size;
            
            //group box
            size.Height = height; 
            // The time zone group gets the full computed width.
            size.Width = width;
            // Writing Size back is needed, because the local is a copy of the struct.
            groupTimeZone.Size = size;

            // combo box
            size.Width = width - 20;
            // The combo is 20 pixels narrower than its group.
            comboBoxTimeZone.Size = size; 

            //dst checkbox 
            checkBoxDstEnable.Location = new Point( ClientSize.Width - 130, 24 );

            // adjust date box 
           height = groupDate.Height; //자동으로 설정된 값을 유지하기 위한 코드 
           // The date group gets the same width as the zone group and keeps its own height.
           size.Width = width;
           size.Height = height;
           // Assigned as a copy, so the later edits to the local do not affect this group.
           groupDate.Size = size;
            
            // adjust list height
            listViewDevice.Location = new Point(16, 343);
            // The list gets the full width, and its height fills the space down to the buttons.
            size.Width = width;
            // Uses the outer form Height, not ClientSize, so the 50 pixels also absorb the border
            // and title bar.
            size.Height = this.Height - listViewDevice.Location.Y - buttonStartStop.Height - 50;            
            // Applied after the height computed from the outer form height.
            listViewDevice.Size = size;
            
            // Properly align buttons in bottom
            
            progressBarStart.Location = new Point(17, ClientSize.Height - 40);

            // 180 from the right edge. With 80-pixel buttons, Start ends at width-100, leaving a
            // 10-pixel gap before Close.
            buttonStartStop.Location = new Point(ClientSize.Width - 180, ClientSize.Height - 40);
            // 90 from the right edge, so the 80-pixel Close button ends 10 pixels from the client
            // edge.
            buttonClose.Location = new Point(ClientSize.Width - 90, ClientSize.Height - 40);
            
        }
        #endregion Resize form
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // true when called from Dispose(), as opposed to a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    // The container holds the timer, which was created with it as its owner.
                    components.Dispose();
                }
            }
            // Lets the Form base class release its own handle and child controls.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemTimeSetup_Form));
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.buttonStartStop = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkBoxTimeZone = new System.Windows.Forms.CheckBox();
            this.listViewDevice = new System.Windows.Forms.ListView();
            this.columnDevice = new System.Windows.Forms.ColumnHeader();
            this.columnMacAddress = new System.Windows.Forms.ColumnHeader();
            this.columnIpAddress = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            this.timerTick = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.checkBoxDstEnable = new System.Windows.Forms.CheckBox();
            this.radioButtonManual = new System.Windows.Forms.RadioButton();
            this.Label_DateManual = new System.Windows.Forms.Label();
            this.dateTimePickerManualDate = new System.Windows.Forms.DateTimePicker();
            this.Label_TimeManual = new System.Windows.Forms.Label();
            this.dateTimePickerManualTime = new System.Windows.Forms.DateTimePicker();
            this.radioButtonLocalTime = new System.Windows.Forms.RadioButton();
            this.Label_DateSync = new System.Windows.Forms.Label();
            this.Label_TimeSync = new System.Windows.Forms.Label();
            this.textBoxLocalDate = new System.Windows.Forms.TextBox();
            this.textBoxLocalTime = new System.Windows.Forms.TextBox();
            this.groupDate = new System.Windows.Forms.GroupBox();
            this.textBoxAddress5 = new System.Windows.Forms.TextBox();
            this.textBoxAddress3 = new System.Windows.Forms.TextBox();
            this.textBoxAddress4 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.Label_Address5 = new System.Windows.Forms.Label();
            this.Label_Address4 = new System.Windows.Forms.Label();
            this.Label_Address3 = new System.Windows.Forms.Label();
            this.Label_Address2 = new System.Windows.Forms.Label();
            this.Label_Address1 = new System.Windows.Forms.Label();
            this.radioButtonNtpServer = new System.Windows.Forms.RadioButton();
            this.groupTimeZone = new System.Windows.Forms.GroupBox();
            this.Label_Timezone = new System.Windows.Forms.Label();
            this.progressBarStart = new System.Windows.Forms.ProgressBar();
            this.groupDate.SuspendLayout();
            this.groupTimeZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeZone.Location = new System.Drawing.Point(13, 44);
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            this.comboBoxTimeZone.Size = new System.Drawing.Size(445, 21);
            this.comboBoxTimeZone.TabIndex = 1;
            this.comboBoxTimeZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeZone_SelectedIndexChanged);
            // 
            // buttonStartStop
            // 
            this.buttonStartStop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartStop.Location = new System.Drawing.Point(315, 504);
            this.buttonStartStop.Name = "buttonStartStop";
            this.buttonStartStop.Size = new System.Drawing.Size(80, 30);
            this.buttonStartStop.TabIndex = 13;
            this.buttonStartStop.Text = "Start";
            this.buttonStartStop.UseVisualStyleBackColor = true;
            this.buttonStartStop.Click += new System.EventHandler(this.Button_Start_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(401, 504);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // checkBoxTimeZone
            // 
            this.checkBoxTimeZone.AutoSize = true;
            this.checkBoxTimeZone.Checked = true;
            this.checkBoxTimeZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTimeZone.Enabled = false;
            this.checkBoxTimeZone.Location = new System.Drawing.Point(202, 20);
            this.checkBoxTimeZone.Name = "checkBoxTimeZone";
            this.checkBoxTimeZone.Size = new System.Drawing.Size(109, 17);
            this.checkBoxTimeZone.TabIndex = 14;
            this.checkBoxTimeZone.Text = "Change timezone";
            this.checkBoxTimeZone.UseVisualStyleBackColor = true;
            this.checkBoxTimeZone.Visible = false;
            this.checkBoxTimeZone.CheckedChanged += new System.EventHandler(this.checkBoxTimeZone_CheckedChanged);
            // 
            // listViewDevice
            // 
            this.listViewDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDevice,
            this.columnMacAddress,
            this.columnIpAddress,
            this.columnResult});
            this.listViewDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewDevice.GridLines = true;
            this.listViewDevice.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDevice.Location = new System.Drawing.Point(16, 343);
            this.listViewDevice.Name = "listViewDevice";
            this.listViewDevice.Size = new System.Drawing.Size(465, 155);
            this.listViewDevice.TabIndex = 15;
            this.listViewDevice.UseCompatibleStateImageBehavior = false;
            this.listViewDevice.View = System.Windows.Forms.View.Details;
            // 
            // columnDevice
            // 
            this.columnDevice.Text = "Device";
            this.columnDevice.Width = 78;
            // 
            // columnMacAddress
            // 
            this.columnMacAddress.Text = "MAC Address";
            this.columnMacAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnMacAddress.Width = 120;
            // 
            // columnIpAddress
            // 
            this.columnIpAddress.Text = "IP Address";
            this.columnIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnIpAddress.Width = 120;
            // 
            // columnResult
            // 
            this.columnResult.Text = "Time sync result";
            this.columnResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnResult.Width = 110;
            // 
            // timerTick
            // 
            this.timerTick.Enabled = true;
            this.timerTick.Interval = 1000;
            this.timerTick.Tick += new System.EventHandler(this.timerTick_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // checkBoxDstEnable
            // 
            this.checkBoxDstEnable.AutoSize = true;
            this.checkBoxDstEnable.Location = new System.Drawing.Point(369, 21);
            this.checkBoxDstEnable.Name = "checkBoxDstEnable";
            this.checkBoxDstEnable.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDstEnable.TabIndex = 16;
            this.checkBoxDstEnable.Text = "DST enable";
            this.checkBoxDstEnable.UseVisualStyleBackColor = true;
            // 
            // radioButtonManual
            // 
            this.radioButtonManual.AutoSize = true;
            this.radioButtonManual.Checked = true;
            this.radioButtonManual.Location = new System.Drawing.Point(7, 20);
            this.radioButtonManual.Name = "radioButtonManual";
            this.radioButtonManual.Size = new System.Drawing.Size(59, 17);
            this.radioButtonManual.TabIndex = 2;
            this.radioButtonManual.TabStop = true;
            this.radioButtonManual.Text = "Manual";
            this.radioButtonManual.UseVisualStyleBackColor = true;
            this.radioButtonManual.CheckedChanged += new System.EventHandler(this.radioButtonManual_CheckedChanged);
            // 
            // Label_DateManual
            // 
            this.Label_DateManual.AutoSize = true;
            this.Label_DateManual.Location = new System.Drawing.Point(16, 51);
            this.Label_DateManual.Name = "Label_DateManual";
            this.Label_DateManual.Size = new System.Drawing.Size(30, 13);
            this.Label_DateManual.TabIndex = 3;
            this.Label_DateManual.Text = "Date";
            // 
            // dateTimePickerManualDate
            // 
            this.dateTimePickerManualDate.Location = new System.Drawing.Point(52, 45);
            this.dateTimePickerManualDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerManualDate.Name = "dateTimePickerManualDate";
            this.dateTimePickerManualDate.Size = new System.Drawing.Size(171, 21);
            this.dateTimePickerManualDate.TabIndex = 4;
            // 
            // Label_TimeManual
            // 
            this.Label_TimeManual.AutoSize = true;
            this.Label_TimeManual.Location = new System.Drawing.Point(238, 51);
            this.Label_TimeManual.Name = "Label_TimeManual";
            this.Label_TimeManual.Size = new System.Drawing.Size(29, 13);
            this.Label_TimeManual.TabIndex = 5;
            this.Label_TimeManual.Text = "Time";
            // 
            // dateTimePickerManualTime
            // 
            this.dateTimePickerManualTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerManualTime.Location = new System.Drawing.Point(278, 45);
            this.dateTimePickerManualTime.Name = "dateTimePickerManualTime";
            this.dateTimePickerManualTime.ShowUpDown = true;
            this.dateTimePickerManualTime.Size = new System.Drawing.Size(171, 21);
            this.dateTimePickerManualTime.TabIndex = 6;
            // 
            // radioButtonLocalTime
            // 
            this.radioButtonLocalTime.AutoSize = true;
            this.radioButtonLocalTime.Location = new System.Drawing.Point(6, 187);
            this.radioButtonLocalTime.Name = "radioButtonLocalTime";
            this.radioButtonLocalTime.Size = new System.Drawing.Size(122, 17);
            this.radioButtonLocalTime.TabIndex = 7;
            this.radioButtonLocalTime.Text = "Synchronize with PC";
            this.radioButtonLocalTime.UseVisualStyleBackColor = true;
            this.radioButtonLocalTime.CheckedChanged += new System.EventHandler(this.radioButtonLocalTime_CheckedChanged);
            // 
            // Label_DateSync
            // 
            this.Label_DateSync.AutoSize = true;
            this.Label_DateSync.Location = new System.Drawing.Point(15, 219);
            this.Label_DateSync.Name = "Label_DateSync";
            this.Label_DateSync.Size = new System.Drawing.Size(30, 13);
            this.Label_DateSync.TabIndex = 8;
            this.Label_DateSync.Text = "Date";
            // 
            // Label_TimeSync
            // 
            this.Label_TimeSync.AutoSize = true;
            this.Label_TimeSync.Location = new System.Drawing.Point(237, 219);
            this.Label_TimeSync.Name = "Label_TimeSync";
            this.Label_TimeSync.Size = new System.Drawing.Size(29, 13);
            this.Label_TimeSync.TabIndex = 9;
            this.Label_TimeSync.Text = "Time";
            // 
            // textBoxLocalDate
            // 
            this.textBoxLocalDate.Enabled = false;
            this.textBoxLocalDate.Location = new System.Drawing.Point(51, 213);
            this.textBoxLocalDate.Name = "textBoxLocalDate";
            this.textBoxLocalDate.ReadOnly = true;
            this.textBoxLocalDate.Size = new System.Drawing.Size(170, 21);
            this.textBoxLocalDate.TabIndex = 10;
            // 
            // textBoxLocalTime
            // 
            this.textBoxLocalTime.Enabled = false;
            this.textBoxLocalTime.Location = new System.Drawing.Point(277, 213);
            this.textBoxLocalTime.Name = "textBoxLocalTime";
            this.textBoxLocalTime.ReadOnly = true;
            this.textBoxLocalTime.Size = new System.Drawing.Size(172, 21);
            this.textBoxLocalTime.TabIndex = 11;
            // 
            // groupDate
            // 
            this.groupDate.Controls.Add(this.textBoxAddress5);
            this.groupDate.Controls.Add(this.textBoxAddress3);
            this.groupDate.Controls.Add(this.textBoxAddress4);
            this.groupDate.Controls.Add(this.textBoxAddress2);
            this.groupDate.Controls.Add(this.textBoxAddress1);
            this.groupDate.Controls.Add(this.Label_Address5);
            this.groupDate.Controls.Add(this.Label_Address4);
            this.groupDate.Controls.Add(this.Label_Address3);
            this.groupDate.Controls.Add(this.Label_Address2);
            this.groupDate.Controls.Add(this.Label_Address1);
            this.groupDate.Controls.Add(this.radioButtonNtpServer);
            this.groupDate.Controls.Add(this.textBoxLocalTime);
            this.groupDate.Controls.Add(this.textBoxLocalDate);
            this.groupDate.Controls.Add(this.Label_TimeSync);
            this.groupDate.Controls.Add(this.Label_DateSync);
            this.groupDate.Controls.Add(this.radioButtonLocalTime);
            this.groupDate.Controls.Add(this.dateTimePickerManualTime);
            this.groupDate.Controls.Add(this.Label_TimeManual);
            this.groupDate.Controls.Add(this.dateTimePickerManualDate);
            this.groupDate.Controls.Add(this.Label_DateManual);
            this.groupDate.Controls.Add(this.radioButtonManual);
            this.groupDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupDate.Location = new System.Drawing.Point(16, 93);
            this.groupDate.Name = "groupDate";
            this.groupDate.Size = new System.Drawing.Size(465, 244);
            this.groupDate.TabIndex = 17;
            this.groupDate.TabStop = false;
            this.groupDate.Text = "Time setup";
            // 
            // textBoxAddress5
            // 
            this.textBoxAddress5.Enabled = false;
            this.textBoxAddress5.Location = new System.Drawing.Point(72, 158);
            this.textBoxAddress5.Name = "textBoxAddress5";
            this.textBoxAddress5.Size = new System.Drawing.Size(151, 21);
            this.textBoxAddress5.TabIndex = 27;
            this.textBoxAddress5.Text = "Time.nist.gov";
            // 
            // textBoxAddress3
            // 
            this.textBoxAddress3.Enabled = false;
            this.textBoxAddress3.Location = new System.Drawing.Point(72, 131);
            this.textBoxAddress3.Name = "textBoxAddress3";
            this.textBoxAddress3.Size = new System.Drawing.Size(151, 21);
            this.textBoxAddress3.TabIndex = 26;
            this.textBoxAddress3.Text = "europe.pool.ntp.org";
            // 
            // textBoxAddress4
            // 
            this.textBoxAddress4.Enabled = false;
            this.textBoxAddress4.Location = new System.Drawing.Point(295, 131);
            this.textBoxAddress4.Name = "textBoxAddress4";
            this.textBoxAddress4.Size = new System.Drawing.Size(154, 21);
            this.textBoxAddress4.TabIndex = 25;
            this.textBoxAddress4.Text = "north-america.pool.ntp.org";
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.Enabled = false;
            this.textBoxAddress2.Location = new System.Drawing.Point(295, 101);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(154, 21);
            this.textBoxAddress2.TabIndex = 24;
            this.textBoxAddress2.Text = "asia.pool.ntp.org";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.Enabled = false;
            this.textBoxAddress1.Location = new System.Drawing.Point(72, 104);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(151, 21);
            this.textBoxAddress1.TabIndex = 23;
            this.textBoxAddress1.Text = "pool.ntp.org";
            // 
            // Label_Address5
            // 
            this.Label_Address5.AutoSize = true;
            this.Label_Address5.Location = new System.Drawing.Point(16, 161);
            this.Label_Address5.Name = "Label_Address5";
            this.Label_Address5.Size = new System.Drawing.Size(52, 13);
            this.Label_Address5.TabIndex = 21;
            this.Label_Address5.Text = "Address5";
            // 
            // Label_Address4
            // 
            this.Label_Address4.AutoSize = true;
            this.Label_Address4.Location = new System.Drawing.Point(238, 134);
            this.Label_Address4.Name = "Label_Address4";
            this.Label_Address4.Size = new System.Drawing.Size(52, 13);
            this.Label_Address4.TabIndex = 19;
            this.Label_Address4.Text = "Address4";
            // 
            // Label_Address3
            // 
            this.Label_Address3.AutoSize = true;
            this.Label_Address3.Location = new System.Drawing.Point(16, 134);
            this.Label_Address3.Name = "Label_Address3";
            this.Label_Address3.Size = new System.Drawing.Size(52, 13);
            this.Label_Address3.TabIndex = 17;
            this.Label_Address3.Text = "Address3";
            // 
            // Label_Address2
            // 
            this.Label_Address2.AutoSize = true;
            this.Label_Address2.Location = new System.Drawing.Point(238, 104);
            this.Label_Address2.Name = "Label_Address2";
            this.Label_Address2.Size = new System.Drawing.Size(52, 13);
            this.Label_Address2.TabIndex = 14;
            this.Label_Address2.Text = "Address2";
            // 
            // Label_Address1
            // 
            this.Label_Address1.AutoSize = true;
            this.Label_Address1.Location = new System.Drawing.Point(16, 107);
            this.Label_Address1.Name = "Label_Address1";
            this.Label_Address1.Size = new System.Drawing.Size(52, 13);
            this.Label_Address1.TabIndex = 13;
            this.Label_Address1.Text = "Address1";
            // 
            // radioButtonNtpServer
            // 
            this.radioButtonNtpServer.AutoSize = true;
            this.radioButtonNtpServer.Location = new System.Drawing.Point(6, 78);
            this.radioButtonNtpServer.Name = "radioButtonNtpServer";
            this.radioButtonNtpServer.Size = new System.Drawing.Size(163, 17);
            this.radioButtonNtpServer.TabIndex = 12;
            this.radioButtonNtpServer.Text = "Synchronize with NTP Server";
            this.radioButtonNtpServer.UseVisualStyleBackColor = true;
            this.radioButtonNtpServer.CheckedChanged += new System.EventHandler(this.radioButtonNtpServer_CheckedChanged);
            // 
            // groupTimeZone
            // 
            this.groupTimeZone.Controls.Add(this.Label_Timezone);
            this.groupTimeZone.Controls.Add(this.checkBoxDstEnable);
            this.groupTimeZone.Controls.Add(this.checkBoxTimeZone);
            this.groupTimeZone.Controls.Add(this.comboBoxTimeZone);
            this.groupTimeZone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTimeZone.Location = new System.Drawing.Point(16, 12);
            this.groupTimeZone.Name = "groupTimeZone";
            this.groupTimeZone.Size = new System.Drawing.Size(466, 75);
            this.groupTimeZone.TabIndex = 18;
            this.groupTimeZone.TabStop = false;
            this.groupTimeZone.Text = "Timezone";
            // 
            // Label_Timezone
            // 
            this.Label_Timezone.AutoSize = true;
            this.Label_Timezone.Location = new System.Drawing.Point(16, 21);
            this.Label_Timezone.Name = "Label_Timezone";
            this.Label_Timezone.Size = new System.Drawing.Size(90, 13);
            this.Label_Timezone.TabIndex = 17;
            this.Label_Timezone.Text = "Change timezone";
            // 
            // progressBarStart
            // 
            this.progressBarStart.Location = new System.Drawing.Point(16, 504);
            this.progressBarStart.Name = "progressBarStart";
            this.progressBarStart.Size = new System.Drawing.Size(204, 24);
            this.progressBarStart.Step = 11;
            this.progressBarStart.TabIndex = 12;
            this.progressBarStart.Visible = false;
            // 
            // SystemTimeSetup_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 542);
            this.Controls.Add(this.progressBarStart);
            this.Controls.Add(this.groupTimeZone);
            this.Controls.Add(this.groupDate);
            this.Controls.Add(this.listViewDevice);
            this.Controls.Add(this.buttonStartStop);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemTimeSetup_Form";
            this.Text = "Time Sync";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemTimeSetup_Form_FormClosing);
            this.Resize += new System.EventHandler(this.SystemTimeSetup_Form_Resize);
            this.groupDate.ResumeLayout(false);
            this.groupDate.PerformLayout();
            this.groupTimeZone.ResumeLayout(false);
            this.groupTimeZone.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
        /// <summary>
        /// Runs for every close path, including the Close button and closing the dialog by setting
        /// DialogResult.
        /// </summary>
        private void SystemTimeSetup_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the one-second clock so no tick writes to the date and time boxes while the
            // form is closing.
            timerTick.Stop();
            // After disposal the timer raises no more ticks.
            timerTick.Dispose();
        }

        /// <summary>
        /// Called once in the constructor after InitializeComponent. Each text is looked up by its
        /// English key.
        /// </summary>
        private void TranslateFormLanguage()
        {
            // Overrides the designer's English label for the server mode.
            radioButtonNtpServer.Text = MultilingualOperation.GetTransText("Synchronize with NTP Server");
            // The digit is appended after translation, so only the word "Address" needs a
            // translation entry.
            Label_Address1.Text = MultilingualOperation.GetTransText("Address") + "1";
            Label_Address2.Text = MultilingualOperation.GetTransText("Address") + "2";
            Label_Address3.Text = MultilingualOperation.GetTransText("Address") + "3";
            Label_Address4.Text = MultilingualOperation.GetTransText("Address") + "4";
            Label_Address5.Text = MultilingualOperation.GetTransText("Address") + "5";

            // Start and Cancel use the same keys here as in the run code, so the button text stays
            // consistent.
            buttonStartStop.Text = MultilingualOperation.GetTransText("Start");            
            buttonClose.Text = MultilingualOperation.GetTransText("Close");
            checkBoxTimeZone.Text = MultilingualOperation.GetTransText("Change timezone");
            // The first column's header comes from the key "Model", not from its designer text
            // "Device".
            columnDevice.Text = MultilingualOperation.GetTransText("Model");
            columnMacAddress.Text = MultilingualOperation.GetTransText("MAC Address");
            columnIpAddress.Text = MultilingualOperation.GetTransText("IP Address");
            // Header for the column the result text is written into.
            columnResult.Text = MultilingualOperation.GetTransText("Time sync result");
            // Only the caption changes here. The box's Enabled and Checked states are set by the
            // combo handler.
            checkBoxDstEnable.Text = MultilingualOperation.GetTransText("DST enable");
            radioButtonManual.Text = MultilingualOperation.GetTransText("Manual");
            Label_DateManual.Text = MultilingualOperation.GetTransText("Date");
            Label_TimeManual.Text = MultilingualOperation.GetTransText("Time");
            radioButtonLocalTime.Text = MultilingualOperation.GetTransText("Synchronize with PC");
            Label_DateSync.Text = MultilingualOperation.GetTransText("Date");
            Label_TimeSync.Text = MultilingualOperation.GetTransText("Time");
            groupDate.Text = MultilingualOperation.GetTransText("Time setup");
            groupTimeZone.Text = MultilingualOperation.GetTransText("Timezone");
            // The zone label shares its key with the hidden zone checkbox.
            Label_Timezone.Text = MultilingualOperation.GetTransText("Change timezone");
            // The key includes a trailing space, so it matches only a translation entry written
            // with that space.
            this.Text = MultilingualOperation.GetTransText("Time Sync ");
        }
	}
}
