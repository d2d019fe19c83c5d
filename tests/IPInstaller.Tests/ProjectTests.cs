/*
 * Saves the searched devices to a password-protected project file and opens it again through the
 * Project menu handlers. Command answers the file and password dialogs that these handlers raise.
 * One test checks the reopened list, a kept IP address, and that a refresh logs the camera in
 * again. The other checks that cancelling keeps the current list, and that a wrong password adds
 * nothing to an emptied list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// A Project menu command that asks for a file and a project password; the texts of the
        /// dialogs shown.
        /// </summary>
        private static List<string> Command(MainWindow main, string handler, string file, string password)
        {
            // Every dialog other than the password form and message boxes is treated as a file
            // dialog and given the path.
            return WithDialogs(() => Call(main.Form, handler, null, null), dialog =>
            {
                if (dialog is ProjectPasswordForm)
                {
                    // Without a password the dialog is left to close, which cancels it.
                    if (password == null)
                        return;
                    Get<TextBox>(dialog, "TextBox_Password").Text = password;
                    Click(dialog, "Button_OK");
                }
                else if (dialog.GetType().Name != "MessageBoxForm")
                {
                    ChooseFile(dialog, file);
                }
            });
        }

        private static string[] Models(MainWindow main)
        {
            // Model/status pairs, sorted so that the comparison does not depend on the order of
            // the list.
            return main.List.Items.Cast<ListViewItem>().Select(i => i.SubItems["Device"].Text + "/" + i.SubItems["Status"].Text).OrderBy(m => m).ToArray();
        }

        [Fact]
        public void ASavedProjectOpensWithItsPasswordAndTheDevicesComeBackReady()
        {
            string file = Path.Combine(Path.GetTempPath(), "project.xml");
            // Starts without a file left from an earlier run.
            File.Delete(file);
            using (var main = new MainWindow())
            {
                main.Search();
                Command(main, "saveProjectToolStripMenuItem_Click", file, "proj1");
                // The model name must not appear as plain text in the file saved with a password.
                Assert.DoesNotContain("QNV-6012", File.ReadAllText(file));
                // Empties the list, so the devices that follow can only come from the file.
                Call(main.Form, "newProjectToolStripMenuItem_Click", null, null);
                Assert.Empty(main.List.Items);

                Command(main, "openProjectToolStripMenuItem_Click", file, "proj1");
                // All five devices come back with status Ready before any login.
                Assert.Equal(new[] { "QNC-1100/Ready", "QNO-7082/Ready", "QNV-6012/Ready", "QRN-410/Ready", "SRN-1000/Ready" }, Models(main));
                Assert.Equal("127.0.0.11", main.Row("QNV-6012").SubItems["IpAddress"].Text);

                main.Check("QNV-6012");
                Click(main.Form, "buttonRefresh");
                // A refresh of the checked camera must bring it to Login OK within the default
                // wait.
                Assert.True(PumpUntil(() => main.Status("QNV-6012") == "Login OK"));
            }
        }

        [Fact]
        public void AWrongProjectPasswordIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "project-wrong.xml");
            File.Delete(file);
            using (var main = new MainWindow())
            {
                main.Search();
                Command(main, "saveProjectToolStripMenuItem_Click", file, "proj1");
                // A null password lets the password dialog close unanswered, which cancels the
                // open, so the five searched devices remain.
                Command(main, "openProjectToolStripMenuItem_Click", file, null);
                Assert.Equal(5, main.List.Items.Count);
                Call(main.Form, "newProjectToolStripMenuItem_Click", null, null);
                List<string> texts = Command(main, "openProjectToolStripMenuItem_Click", file, "other");
                Assert.Contains(texts, t => t.Contains("The entered password does not match."));
                // The refused open must add nothing to the emptied list.
                Assert.Empty(main.List.Items);
            }
        }
    }
}
