using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IP_Installer.Device;
using XnsSdkStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPInstaller.Tests
{
    /// <summary>
    /// Drives the program's own forms as a user would: private controls and handlers are reached by
    /// name, dialogs that a step opens are answered by a handler, and the message loop is pumped
    /// until the awaited result shows.
    /// </summary>
    static class ProgramHarness
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The stand-in Windows programs of stubs/bin are on PATH, and the stand-in time-zone ids
        /// in TZDIR, as the start command puts them. The file dialog's Desktop, where it falls back
        /// when the folder it remembers is gone, is a folder that exists.
        /// </summary>
        static ProgramHarness()
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "bin"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("TZDIR", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zoneinfo"));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Fresh stand-in devices, an empty device list and no saved program settings.
        /// </summary>
        public static void Reset()
        {
            StandInNetwork.Reset();
            DeviceManagerSingleton.Instance.ClearDeviceList();
            File.Delete(Path.Combine(Application.StartupPath, "UserConfig.xml"));
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return (T)field.GetValue(target is Type ? null : target);
                PropertyInfo property = type.GetProperty(name, Members);
                if (property != null)
                    return (T)property.GetValue(target is Type ? null : target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(Members).First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Types the keys into a text box at its caret or over its selection.
        /// </summary>
        public static void Type(TextBox box, string keys)
        {
            foreach (char key in keys)
                Call(box, "OnKeyPress", new KeyPressEventArgs(key));
        }

        /// <summary>
        /// Pumps the message loop until the condition holds; false when it does not within the time.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            PumpUntil(() => false, milliseconds);
        }

        /// <summary>
        /// Runs an action that opens modal dialogs (message boxes, forms shown with ShowDialog):
        /// each dialog that opens is handed to the handler, which acts on it and may close it;
        /// one still open afterwards is closed. The texts of the dialogs are returned.
        /// </summary>
        private static int _dialogLevel;

        public static List<string> WithDialogs(Action action, Action<Form> handler = null)
        {
            var texts = new List<string>();
            Exception failure = null;
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int level = ++_dialogLevel;
            var timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // A nested call answers the dialogs that open while it runs.
                if (level != _dialogLevel)
                    return;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(form) || !form.Visible)
                        continue;
                    seen.Add(form);
                    texts.Add(DialogText(form));
                    // The handler runs after this tick, so that a dialog it opens in turn meets
                    // the next ticks.
                    Form dialog = form;
                    dialog.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (failure == null)
                                handler?.Invoke(dialog);
                        }
                        catch (Exception exception)
                        {
                            failure = exception;
                        }
                        if (!dialog.IsDisposed && dialog.Visible && dialog.Modal)
                            dialog.Close();
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                _dialogLevel--;
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                throw new Exception("A dialog's handler failed", failure);
            return texts;
        }

        /// <summary>
        /// Clicks the button of a dialog or message box that carries this text.
        /// </summary>
        public static void Answer(Form dialog, string text)
        {
            Button button = dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        /// <summary>
        /// Answers an open or save file dialog with a path.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            var controls = new List<Control>();
            var stack = new Stack<Control>(dialog.Controls.Cast<Control>());
            while (stack.Count > 0)
            {
                Control control = stack.Pop();
                controls.Add(control);
                foreach (Control child in control.Controls)
                    stack.Push(child);
            }
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        }

        /// <summary>
        /// The title and every label of a dialog, for a message box its message.
        /// </summary>
        public static string DialogText(Form form)
        {
            var texts = new List<string> { form.Text };
            var stack = new Stack<Control>(form.Controls.Cast<Control>());
            while (stack.Count > 0)
            {
                Control control = stack.Pop();
                if (!(control is TextBoxBase))
                    texts.Add(control.Text);
                foreach (Control child in control.Controls)
                    stack.Push(child);
            }
            string message = form.GetType().GetField("msgbox_text", Members)?.GetValue(form) as string;
            if (message != null)
                texts.Add(message);
            return string.Join(" | ", texts.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}

namespace IPInstaller.Tests
{
    using IP_Installer;

    /// <summary>
    /// The main window as the program opens it, shown so that its SDK events and the devices'
    /// callbacks reach it.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        public readonly MainForm Form;

        public MainWindow()
        {
            ProgramHarness.Reset();
            Form = new MainForm();
            Form.Show();
        }

        public ListView List
        {
            get { return ProgramHarness.Get<ListView>(Form, "listViewDevice"); }
        }

        public ListViewItem Row(string model)
        {
            return List.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems["Device"].Text == model);
        }

        public string Status(string model)
        {
            ListViewItem row = Row(model);
            return row == null ? null : row.SubItems["Status"].Text;
        }

        /// <summary>
        /// Search, until every stand-in device is listed and the cameras have answered.
        /// </summary>
        public void Search()
        {
            ProgramHarness.Click(Form, "buttonSearch");
            Assert.True(ProgramHarness.PumpUntil(() => List.Items.Count == StandInNetwork.Devices.Count
                && StandInNetwork.Devices.Where(d => !d.IsNvr).All(d => Status(d.Model) != "Ready")));
        }

        public void Check(params string[] models)
        {
            foreach (ListViewItem item in List.Items)
                item.Checked = models.Contains(item.SubItems["Device"].Text);
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
