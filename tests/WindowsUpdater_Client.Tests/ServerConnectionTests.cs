using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsUpdater_Client.Tests
{
    public class ServerConnectionTests : FormTest
    {
        [Fact]
        public void StartGreetsServer()
        {
            StartServer();
            Open();
            CheckBox connected = Field<CheckBox>("chkConnected");
            Assert.Equal("Connected to server", connected.Text);
            Assert.True(connected.Checked);
            Assert.Equal(Color.Green, connected.ForeColor);
            WaitFor(() => ServerLines().Count > 1);
            Assert.Equal("Hello from TEST-PC (Windows 7)", ServerLines()[1]);
        }

        [Fact]
        public void StartWithoutServerOrInternet()
        {
            Open();
            CheckBox connected = Field<CheckBox>("chkConnected");
            Assert.Equal("Not connected to server", connected.Text);
            Assert.Equal(Color.Red, connected.ForeColor);
            Assert.StartsWith("Error N1: Unable to connect to the update server.", Items("lstUpdates")[0]);
            CheckBox internet = Field<CheckBox>("chkInternet");
            Assert.Equal("Not connected to internet", internet.Text);
            Assert.Equal(Color.Red, internet.ForeColor);
            // Offline, the installed updates come from the scan package beside the program.
            Assert.False(Field<NetConnection>("netCon").updCon);
            Assert.Contains("Installed A", Items("lstInstalled"));
        }

        [Fact]
        public void InstallSendsMissingUpdatesAndShowsProgress()
        {
            StartServer();
            Open();
            Click("btnCheck");
            WaitFor(() => Field<Button>("btnUpdate").Enabled);
            Click("btnUpdate");
            ProgressBar progress = Field<ProgressBar>("prgInstall");
            // Missing B has two URLs, so the server answers COUNT;4 and four DONE lines; after the
            // fourth DONE the remaining count reaches 0 and the bar is hidden.
            WaitFor(() => progress.Value == 4 && !progress.Visible);
            // Each bundled URL becomes its own title;url pair, so Missing B appears twice.
            Assert.Equal(new[] { "Install: Missing A | http://u/a", "Install: Missing B | http://u/b1", "Install: Missing B | http://u/b2", "Install: Missing C | http://u/c" },
                ServerLines().Where(line => line.StartsWith("Install:")));
            Assert.Equal(progress.Maximum, progress.Value);
        }

        [Fact]
        public void InstallWithoutServerListsError()
        {
            Open();
            Click("btnCheck");
            WaitFor(() => Field<Button>("btnUpdate").Enabled);
            Click("btnUpdate");
            // After a check the list holds six lines, indices 0 to 5, so the error is appended at
            // index 6.
            Assert.Equal("Error N2: Not connected to the update server.", Items("lstUpdates")[6]);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExitSaysGoodbyeOnce(bool fromMenu)
        {
            StartServer();
            Create();
            // A Windows Forms timer ticks on the UI thread inside Application.Run, so it can close
            // the form there after 500 ms and let Run return.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 500;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                if (fromMenu) Field<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
                else form.Close();
            };
            timer.Start();
            // Returns when the program ends, as Program.Main does.
            Application.Run(form);
            Thread.Sleep(500);
            // Exactly one line may equal the goodbye, so a second BYE from the same exit fails the
            // test in either exit path.
            Assert.Single(ServerLines(), "Goodbye from TEST-PC");
        }
    }
}
