/*
 * Opens the form on a scan package written beside the program and checks the installed and missing
 * lists, the counts, the error lines when the package is absent, copying a selected line, and the
 * title;url string sent to the server. Of the package's eight lines only unhidden Software entries
 * count: one installed, Installed A, and three missing, A, B and C.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsUpdater_Client.Tests
{
    public class UpdateSearchTests : FormTest
    {
        //Clicks "Check for updates" and waits for the search to post its list.
        private void Check()
        {
            Click("btnCheck");
            // While the search runs the list holds one line starting "Checking"; a single result
            // line such as "No updates to install" or an extra error line under it ends the wait.
            WaitFor(() => !Items("lstUpdates")[0].StartsWith("Checking") || Items("lstUpdates").Count > 1);
        }

        [Fact]
        public void InstalledUpdatesListedAtStart()
        {
            Open();
            // The hidden and Driver entries are left out, leaving one installed update, so the
            // detected count is 1.
            Assert.Equal(new[] { "Installed updates:", "", "Installed A" }, Items("lstInstalled"));
            Assert.Equal("1", Field<Label>("lblDetected").Text);
        }

        [Fact]
        public void InstalledUpdatesWithoutPackageListError()
        {
            Open(null);
            Assert.Equal("Error C2: Unable to check for installed updates.", Items("lstInstalled")[1]);
            Assert.Contains("FileNotFoundException", Items("lstInstalled")[2]);
        }

        [Fact]
        public void CheckListsMissingSoftwareUpdates()
        {
            Open();
            Check();
            // Missing B is listed once though it has two bundled updates, and the list ends with a
            // blank line.
            Assert.Equal(new[] { "Updates to install:", "", "Missing A", "Missing B", "Missing C", "" }, Items("lstUpdates"));
            Assert.Equal("3", Field<Label>("lblToUpdate").Text);
            Assert.True(Field<Button>("btnUpdate").Enabled);
        }

        [Fact]
        public void CheckWithNothingMissingOrNoPackage()
        {
            Open("1|0|Software|Installed A|http://u/ia\n0|1|Software|Missing hidden|http://u/h\n");
            Check();
            // The only missing entry is hidden, so nothing qualifies.
            Assert.Equal(new[] { "No updates to install.  Your system is up-to-date." }, Items("lstUpdates"));
            File.Delete(packageFile);
            Check();
            // With the package deleted the search cannot run, and the error shows at index 1 with
            // the install button left off.
            Assert.Equal("Error C1: Unable to check for updates.", Items("lstUpdates")[1]);
            Assert.False(Field<Button>("btnUpdate").Enabled);
        }

        [Fact]
        public void CopyPutsSelectedLineOnClipboard()
        {
            Open();
            Check();
            ToolStripMenuItem copy = Field<ToolStripMenuItem>("copyToolStripMenuItem");
            Clipboard.SetText("earlier text");
            copy.PerformClick();
            // With no line selected the copy leaves no text on the clipboard, so the earlier text
            // must be gone.
            Assert.False(Clipboard.ContainsText());
            // Index 3 is Missing B, after the header, the blank line and Missing A.
            Field<ListBox>("lstUpdates").SelectedIndex = 3;
            copy.PerformClick();
            Assert.Equal("Missing B", Clipboard.GetText());
        }

        [Fact]
        public void InstallListPairsEachUrlWithItsTitleAfterEveryCheck()
        {
            // Missing D's bundled update has no download contents, so it has no URL to send.
            Open(Package + "0|0|Software|Missing D|\n");
            Check();
            // A second check must not add its pairs to the first one's.
            Check();
            Assert.Contains("Missing D", Items("lstUpdates"));
            string updates = (string)typeof(frmMain).GetMethod("UpdateText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            // The leading semicolon lets "INSTALL" plus this string form INSTALL;title;url..., and
            // Missing D, listed but with no URL, adds no pair.
            Assert.Equal(";Missing A;http://u/a;Missing B;http://u/b1;Missing B;http://u/b2;Missing C;http://u/c", updates);
        }
    }
}
