using System.Windows.Forms;
using Xunit;

namespace WindowsUpdater_Client.Tests
{
    public class HardwareTests : FormTest
    {
        [Fact]
        public void StartShowsHardwareFromWmi()
        {
            Open();
            Assert.Equal("Microsoft Windows 7 Ultimate", Field<Label>("lblOS").Text);
            Assert.Equal("Service Pack 1", Field<Label>("lblSP").Text);
            Assert.Equal("Test CPU", Field<Label>("lblCPU").Text);
            // TotalPhysicalMemory 8589934592 divided by 1073741824 gives 8.
            Assert.Equal("8 GB", Field<Label>("lblRAM").Text);
            // MaxClockSpeed 2400 MHz divided by 1000 gives 2.4.
            Assert.Equal("2.4 GHz", Field<Label>("lblCpuClock").Text);
            Assert.Equal("4", Field<Label>("lblCore").Text);
            // The disk Size 536870912000 divided by 1073741824 gives 500.
            Assert.Equal("500 GB", Field<Label>("lblHDD").Text);
            Assert.Equal("Test DVD Drive", Field<Label>("lblDVD").Text);
            Assert.Equal("Acme Box 1", Field<Label>("lblPcInfo").Text);
        }

        [Fact]
        public void PCNameAndOSForTheServer()
        {
            Open();
            Assert.Equal("TEST-PC", form.GetPCName());
            Assert.Equal("Windows 7", form.GetOS());
            SetOS("Microsoft Windows XP Professional", "Service Pack 3");
            Assert.Equal("Windows XP", form.GetOS());
            SetOS("Microsoft Windows Vista Business", "Service Pack 2");
            Assert.Equal("Windows Vista", form.GetOS());
            SetOS("Microsoft Windows 8.1 Pro", "");
            // A caption outside XP, Vista and 7 gives an empty name.
            Assert.Equal("", form.GetOS());
        }

        [Fact]
        public void CheckOnOlderServicePackListsOnlyTheServicePack()
        {
            Open();
            SetOS("Microsoft Windows XP Professional", "Service Pack 2");
            Click("btnCheck");
            // A search would replace the list; none may run.
            WaitFor(() => Items("lstUpdates").Count > 3, 1000);
            Assert.Equal(new[] { "Updates to install:", "", "Service Pack 3 for Windows XP" }, Items("lstUpdates"));
            SetOS("Microsoft Windows Vista Business", "Service Pack 1");
            Click("btnCheck");
            // Asserted straight after the click, with no WaitFor, so the line must be there
            // without pumping the UI thread.
            Assert.Equal(new[] { "Updates to install:", "", "Service Pack 2 for Windows Vista" }, Items("lstUpdates"));
            SetOS("Microsoft Windows XP Professional", "Service Pack 3");
            Click("btnCheck");
            // On Service Pack 3 a search does run and lists the package's missing updates.
            WaitFor(() => Items("lstUpdates").Contains("Missing A"));
            Assert.Contains("Missing A", Items("lstUpdates"));
        }
    }
}
