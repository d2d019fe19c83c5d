using System;
using System.Linq;
using System.Windows.Forms;
using IP_Installer;
using XnsSdkStandIn;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class SetupTests
    {
        private static StandInDevice StandIn(string model)
        {
            return StandInNetwork.Devices.First(d => d.Model == model);
        }

        /// <summary>
        /// Opens a setup dialog from its main-window button and runs the steps in it; every
        /// confirmation it asks is answered Yes.
        /// </summary>
        private static void WithSetup(MainWindow main, string button, Action<Form> steps)
        {
            WithDialogs(() => Click(main.Form, button), dialog =>
            {
                // The inner WithDialogs raises the dialog level, so the outer timer skips
                // confirmations and leaves them to the inner call.
                if (dialog is DeviceSetupAdvance_Form || dialog is AdvanceForm)
                    WithDialogs(() => steps(dialog), confirmation => Answer(confirmation, "Yes"));
            });
        }

        /// <summary>
        /// Presses a button and waits for the result on the first device row.
        /// </summary>
        private static string Press(Form dialog, string button)
        {
            // The dialog shows each result in the fourth column of the first row, which holds the
            // single checked camera.
            ListViewItem row = Get<ListView>(dialog, "ListView_Device").Items[0];
            // Blanking the column first lets the wait see a new result even when it equals the
            // last one, such as BNC Off read twice.
            row.SubItems[3].Text = "-";
            Click(dialog, button);
            // After eight seconds without an answer, whatever text is left is returned, "-"
            // included.
            PumpUntil(() => row.SubItems[3].Text != "-");
            return row.SubItems[3].Text;
        }

        [Fact]
        public void BncIsTurnedOffAndReadBack()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                WithSetup(main, "buttonDeviceSetup", dialog =>
                {
                    Assert.Equal("BNC On", Press(dialog, "Button_GetCamera"));
                    Get<CheckBox>(dialog, "CheckBox_BNC").Checked = false;
                    Assert.Equal("BNC Off", Press(dialog, "Button_SetCamera"));
                    Assert.False(StandIn("QNV-6012").BncOn);
                    Assert.Equal("BNC Off", Press(dialog, "Button_GetCamera"));
                });
            }
        }

        [Fact]
        public void AFactoryResetRestoresTheDefaultsAndTheCameraComesBack()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                StandInDevice camera = StandIn("QNV-6012");
                // Moves the camera away from its defaults, turning BNC off and removing profile 2,
                // so the reset can be seen restoring both.
                camera.BncOn = false;
                camera.Profiles.Remove(2);
                WithSetup(main, "buttonDeviceSetup", dialog =>
                    Assert.Equal("Factory Reset Except Network", Press(dialog, "Button_FactoryResetExceptNetwork")));
                Assert.True(camera.BncOn);
                Assert.True(camera.Profiles.ContainsKey(2));
                // A reset that keeps the network settings leaves the address unchanged.
                Assert.Equal("127.0.0.11", camera.Ip);
                // Waits up to five seconds for the camera to answer again after the reset.
                Assert.True(PumpUntil(() => camera.Reachable, 5000));
            }
        }

        [Fact]
        public void TheCommandLineSendsAPathAndAnUnknownOneFails()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                main.Check("QNV-6012");
                WithSetup(main, "Button_Advance", dialog =>
                {
                    // A known path returns text containing the serial; an unknown path below must
                    // give Fail.
                    Get<TextBox>(dialog, "TextBox_Command").Text = "/cgi-bin/about.cgi?msubmenu=about&action=view3";
                    Assert.Equal("Success", Press(dialog, "Button_Send"));
                    Assert.Contains("serial:QA11C0011", Get<TextBox>(dialog, "TextBox_Reply").Text);
                    Get<TextBox>(dialog, "TextBox_Command").Text = "/cgi-bin/unknown.cgi";
                    Assert.Equal("Fail", Press(dialog, "Button_Send"));
                    // The current-users button sends its own request, and the reply lists the
                    // guest account.
                    Assert.Equal("Success", Press(dialog, "Button_CurrentUsers"));
                    Assert.Contains("guest:user", Get<TextBox>(dialog, "TextBox_Reply").Text);
                });
            }
        }
    }
}
