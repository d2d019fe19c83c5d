/*
 * Exercises the program's own settings through its menu handlers. It changes the program password
 * and checks which password the login form then accepts. It switches to Korean and checks that the
 * choice survives a re-initialisation, and it deletes the ARP table through the command
 * interpreter. Each test writes a known configuration with DeviceConfig first, and LogsIn reads
 * the configuration back, so it sees whatever the dialogs stored.
 */
using System.Windows.Forms;
using IP_Installer;
using IP_Installer.Device;
using IP_Installer.MultiLanguage;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class ProgramSettingsTests
    {
        /// <summary>
        /// Loads the saved configuration anew on each call, so the password that a dialog stored
        /// earlier in the test is the one checked. An accepted OK leaves the boolean true in the
        /// form's Tag; any other Tag counts as a refused login.
        /// </summary>
        private static bool LogsIn(string password)
        {
            DeviceConfig config = new DeviceConfig();
            config.LoadConfiguration();
            using (ProgramLogin login = new ProgramLogin(config))
            {
                login.Show();
                Get<TextBox>(login, "TextBox_PW").Text = password;
                Click(login, "Button_OK");
                return true.Equals(login.Tag);
            }
        }

        [Fact]
        public void TheProgramPasswordIsChangedAndTheNextLoginAsksForTheNewOne()
        {
            using (var main = new MainWindow())
            {
                // Writes a known password first, because creating MainWindow ran Reset, which
                // deleted the saved settings.
                new DeviceConfig("ADMIN", "secret1", "False", "English").SaveConfiguration();
                var texts = WithDialogs(() => Call(main.Form, "passwordSettingToolStripMenuItem_Click", null, null), dialog =>
                {
                    if (!(dialog is ChangePasswordForm))
                        return;
                    // A wrong current password must leave the dialog open, as the Visible check
                    // below requires.
                    Get<TextBox>(dialog, "TextBox_Current").Text = "wrong";
                    Get<TextBox>(dialog, "TextBox_New").Text = "abcd";
                    Get<TextBox>(dialog, "TextBox_Confirm").Text = "abcd";
                    Click(dialog, "Button_OK");
                    Assert.True(dialog.Visible);
                    Get<TextBox>(dialog, "TextBox_Current").Text = "secret1";
                    // The current password is right now, but the confirmation differs from the new
                    // password, and that must be refused too.
                    Get<TextBox>(dialog, "TextBox_Confirm").Text = "abce";
                    Click(dialog, "Button_OK");
                    Assert.True(dialog.Visible);
                    Get<TextBox>(dialog, "TextBox_Confirm").Text = "abcd";
                    // Only this third attempt meets both rules. The dialog texts then include the
                    // change-password message checked below.
                    Click(dialog, "Button_OK");
                });
                Assert.Contains(texts, t => t.Contains("Change Password!"));
                // The old password must now fail and the new one succeed.
                Assert.False(LogsIn("secret1"));
                Assert.True(LogsIn("abcd"));
            }
        }

        [Fact]
        public void KoreanTranslatesTheMainWindowAndComesBackOnTheNextStart()
        {
            using (var main = new MainWindow())
            {
                try
                {
                    new DeviceConfig("ADMIN", "secret1", "False", "English").SaveConfiguration();
                    WithDialogs(() => Call(main.Form, "languageSettingToolStripMenuItem_Click", null, null), dialog =>
                    {
                        if (dialog is ChangeLanguageForm)
                        {
                            Get<ComboBox>(dialog, "ComboBox_Language").SelectedItem = "Korean";
                            Click(dialog, "Button_OK");
                        }
                    });
                    Assert.Equal("검색", Get<Button>(main.Form, "buttonSearch").Text);
                    Assert.Equal("시간 동기화", Get<Button>(main.Form, "buttonTimeSync").Text);

                    // Clears the in-memory language and runs Init again, as on the next start;
                    // Korean must be read back from the saved settings.
                    MultilingualOperation.Language = "English";
                    MultilingualOperation.Init();
                    Assert.Equal("Korean", MultilingualOperation.Language);
                    Assert.Equal("상태 갱신", MultilingualOperation.GetTransText("Status Update"));
                    // Changing the language must leave the saved password intact.
                    Assert.True(LogsIn("secret1"));
                }
                finally
                {
                    // Restores English for later tests, because the language is static state
                    // shared by every test in the process.
                    MultilingualOperation.Language = "English";
                }
            }
        }

        [Fact]
        public void DeleteArpSucceedsThroughTheCommandInterpreter()
        {
            using (var main = new MainWindow())
            {
                // With no handler, each dialog, the result message box included, is only recorded
                // and closed.
                var texts = WithDialogs(() => Call(main.Form, "deleteArpToolStripMenuItem_Click", null, null));
                Assert.Contains(texts, t => t.Contains("Success"));
            }
        }
    }
}
