/*
 * Opens the single-channel live view of a searched camera through the main window's menu handler.
 * It waits until the frame-information label fills, then returns the status and frame texts. The
 * test opens it twice and expects the same result both times.
 */
using System.Windows.Forms;
using IP_Installer;
using Xunit;
using static IPInstaller.Tests.ProgramHarness;

namespace IPInstaller.Tests
{
    public class LiveViewTests
    {
        /// <summary>
        /// "1Ch Live Viewer" on a row, as the context menu opens it; the frame information shown
        /// once it has arrived.
        /// </summary>
        private static string[] OpenLiveView(MainWindow main, string model)
        {
            // A null row throws here, so the model must already be listed by a search.
            ListViewItem row = main.Row(model);
            main.List.FocusedItem = row;
            // Sets the menu's Tag to the row's MacAddress text before the click, as the menu holds
            // it when opened on that row.
            Get<ContextMenuStrip>(main.Form, "contextMenuStrip").Tag = row.SubItems["MacAddress"].Text;
            // Stays null when no live-view dialog opens, and the caller's comparison then fails.
            string[] shown = null;
            WithDialogs(() => Call(main.Form, "VideoView1Ch_ToolStripMenuItem_Click", null, null), dialog =>
            {
                // Other dialogs, message boxes among them, are only recorded and closed by
                // WithDialogs.
                if (!(dialog is LiveVideoView_Form))
                    return;
                Label status = Get<Label>(dialog, "Label_Status"), frameInfo = Get<Label>(dialog, "Label_FrameInfo");
                // The label starts as "-". The wait gives up after the default eight seconds, and
                // the texts are read either way.
                PumpUntil(() => frameInfo.Text != "-");
                shown = new[] { status.Text, frameInfo.Text };
            });
            return shown;
        }

        [Fact]
        public void TheLiveViewOfACameraReceivesItsFrameInfoAndOpensAgainAfterClosing()
        {
            using (var main = new MainWindow())
            {
                main.Search();
                // The expected frame text joins resolution, frame rate, bit rate and codec, each
                // separated by two spaces.
                Assert.Equal(new[] { "Success", "640x480  15 fps  4096 kbps  MJPEG" }, OpenLiveView(main, "QNV-6012"));
                Assert.Equal(new[] { "Success", "640x480  15 fps  4096 kbps  MJPEG" }, OpenLiveView(main, "QNV-6012"));
            }
        }
    }
}
