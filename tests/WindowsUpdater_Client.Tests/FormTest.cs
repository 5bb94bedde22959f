using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms wants one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsUpdater_Client.Tests
{
    //Opens frmMain as Program does, on WMI data and a scan package of the test's own.
    public abstract class FormTest : IDisposable
    {
        protected const string Win7 = "Win32_ComputerSystem|Name=TEST-PC|Manufacturer=Acme|Model=Box 1|TotalPhysicalMemory=8589934592\n" +
            "Win32_OperatingSystem|Caption=Microsoft Windows 7 Ultimate|CSDVersion=Service Pack 1\n" +
            "Win32_Processor|Name=Test CPU|NumberOfCores=4|MaxClockSpeed=2400\n" +
            "Win32_DiskDrive|Size=536870912000\n" +
            "Win32_CDROMDrive|Name=Test DVD Drive\n";
        protected const string Package = "1|0|Software|Installed A|http://u/ia\n" +
            "1|1|Software|Installed hidden|http://u/ih\n" +
            "1|0|Driver|Installed driver|http://u/id\n" +
            "0|0|Software|Missing A|http://u/a\n" +
            "0|0|Software|Missing B|http://u/b1|http://u/b2\n" +
            "0|0|Software|Missing C|http://u/c\n" +
            "0|1|Software|Missing hidden|http://u/h\n" +
            "0|0|Driver|Missing driver|http://u/d\n";

        // The stand-in reads wmi.txt beside the program (here the tests); the form looks for the package beside the running program.
        protected static readonly string testDir = AppDomain.CurrentDomain.BaseDirectory;
        protected static readonly string wmiFile = Path.Combine(testDir, "wmi.txt");
        protected static readonly string packageFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "wsusscn2.cab");
        private readonly string wmiSample = File.ReadAllText(wmiFile);
        protected frmMain form;
        protected Process server;
        protected List<string> serverLines = new List<string>();

        protected FormTest()
        {
            File.WriteAllText(wmiFile, Win7);
        }

        //Creates the form; a null package leaves none beside the program.
        protected void Create(string package = Package)
        {
            if (package == null) File.Delete(packageFile);
            else File.WriteAllText(packageFile, package);
            form = new frmMain();
        }

        //Shows the form so that its Load runs, and waits for the installed updates' search.
        protected void Open(string package = Package)
        {
            Create(package);
            form.Show();
            WaitFor(() => Items("lstInstalled").Count > 1);
        }

        protected void SetOS(string caption, string servicePack)
        {
            File.WriteAllText(wmiFile, Win7.Replace("Microsoft Windows 7 Ultimate|CSDVersion=Service Pack 1", caption + "|CSDVersion=" + servicePack));
        }

        //Starts the updater server stand-in on the port that App.config names.
        protected void StartServer()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(testDir, "UpdateServer.exe") + "\" " + ConfigurationManager.AppSettings["ServerPort"]);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            server = Process.Start(start);
            server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (serverLines) serverLines.Add(e.Data); };
            server.BeginOutputReadLine();
            WaitFor(() => ServerLines().Any(l => l.StartsWith("Listening")));
        }

        protected List<string> ServerLines()
        {
            lock (serverLines) return serverLines.ToList();
        }

        //Reads one of the form's private fields, such as a control.
        protected T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected List<string> Items(string listName)
        {
            return Field<ListBox>(listName).Items.Cast<object>().Select(item => item.ToString()).ToList();
        }

        protected void Click(string buttonName)
        {
            Field<Button>(buttonName).PerformClick();
        }

        //Pumps the UI thread while background threads post back, until the condition holds or the time is up.
        protected static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            File.Delete(packageFile);
            File.WriteAllText(wmiFile, wmiSample);
            if (server != null)
            {
                server.Kill();
                server.WaitForExit();
            }
        }
    }
}
