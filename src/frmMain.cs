using System;
using System.Collections.Generic;
using System.Management;
using System.Threading;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using WUApiLib;

namespace WindowsUpdater_Client
{
    public partial class frmMain : Form
    {
        public List<string> updateTitles = new List<string>();
        private List<string> updateURLs = new List<string>();
        private List<List<string>> updateInfo = new List<List<string>>();
        private int totalUpdates = 0;
        private Thread searchThread;
        private Thread installedThread;
        private string appDir; 
        private int closing = 0;
        private Hardware hw = new Hardware();
        NetConnection netCon = new NetConnection();
        WUApiLib.UpdateSession updSession = new WUApiLib.UpdateSession();
        ManagementObjectSearcher pcName = new ManagementObjectSearcher("SELECT Name FROM Win32_ComputerSystem");
        WUApiLib.UpdateCollection updatesDownload = new WUApiLib.UpdateCollection();
        WUApiLib.UpdateCollection installedUpdates = new WUApiLib.UpdateCollection();

        public frmMain()
        {
            InitializeComponent();
        }

        //Load software details on load.
        private void frmMain_Load(object sender, EventArgs e)
        {
            // appDir must be set before any search thread starts, because the offline scan file
            // path is built from it.
            appDir = Path.GetDirectoryName(Application.ExecutablePath);
            GetHardware();
            netCon.CheckServer(this);
            lstInstalled.Items.Add("Searching for installed updates.  Please be patient.");
            // Runs off the UI thread so the form shows while the search works. A background thread
            // does not keep the process alive after exit.
            installedThread = new Thread(InstalledUp);
            installedThread.IsBackground = true;
            installedThread.Start();
        }

        //Click "Check for updates" button to trigger update search.
        private void btnCheck_Click(object sender, EventArgs e)
        {
            lstUpdates.Items.Clear();
            // The lists hold the latest check's updates only.
            updateTitles.Clear();
            updateURLs.Clear();
            updatesDownload.Clear();
            lstUpdates.Items.Add("Checking for updates.  Please be patient.  The whole process may take a few minutes.");
            lblToUpdate.Text = "Checking...";
            // The service pack test is an exact string match on hw.GetSP(). An older XP or Vista
            // service pack lists only that pack and skips the online or offline search.
            if (hw.GetOS().Contains("XP") && hw.GetSP() != "Service Pack 3")
            {
                lstUpdates.Items.Clear();
                lstUpdates.Items.Add("Updates to install:");
                lstUpdates.Items.Add("");
                lstUpdates.Items.Add("Service Pack 3 for Windows XP");
            }
            else if( hw.GetOS().Contains("Vista") && hw.GetSP() != "Service Pack 2")
            {
                lstUpdates.Items.Clear();
                lstUpdates.Items.Add("Updates to install:");
                lstUpdates.Items.Add("");
                lstUpdates.Items.Add("Service Pack 2 for Windows Vista");
            }
            else
            {
                searchThread = new Thread(RetrieveUpdates);
                searchThread.IsBackground = true;
                searchThread.Start();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CreateConnection();
        }

        //Click "Install updates" and send the updates to install to the server.
        private void btnUpdate_Click_1(object sender, EventArgs e)
        {
            netCon.GetUpdates(UpdateText());
        }
        
        //All unique events which are not able to be simplified are specified within their own functions.
        //Exit the application from the file menu.
        private void exitToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            CloseApp();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The clipboard is cleared first. If nothing is selected, SelectedItem is null and
                // the exception is swallowed, leaving the clipboard empty.
                Clipboard.Clear();
                Clipboard.SetText(lstUpdates.SelectedItem.ToString());
            }
            catch { }
        }

        //Catch "form close" button to execute code.
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseApp();
        }

        //Initiate the application closing again without exiting.
        private void CloseApp()
        {
            // Application.Exit raises FormClosing, which calls this method again. The flag keeps
            // the server from being told twice and stops a loop of exit calls.
            if (closing == 0)
            {
                //Server need to be informed.
                netCon.EndConnect();
                // Set before Application.Exit so the re-entrant call from FormClosing sees it.
                closing = 1;
                Application.Exit();
            }
        }

        //Code to get all Hardware information.
        private void GetHardware()
        {
            lblOS.Text = hw.GetOS();
            lblSP.Text = hw.GetSP();
            lblCPU.Text = hw.GetCPUName();
            lblRAM.Text = hw.GetRamSize() + " GB";
            lblCpuClock.Text = hw.GetCPUClock() + " GHz";
            lblDVD.Text = hw.GetDVDType();
            lblCore.Text = hw.GetCPUCores();
            lblHDD.Text = hw.GetHDDSize() + " GB";
            lblPcInfo.Text = hw.GetManu() + " " + hw.GetModel();
        }

        //Returns the client computer name.
        public string GetPCName()
        {
            string PCName = "";
            // If several rows are returned, the last one wins. If none are returned, an empty
            // string is returned.
            foreach (ManagementObject resultObject in pcName.Get())
            {
                PCName = (resultObject["Name"].ToString());
            }
            return PCName;
        }

        //Returns the client computer operating system, correct syntax for update programme.
        public string GetOS()
        {
            string operatingSys = hw.GetOS();
            string correctOs = "";
            // "7" matches anywhere in the name, so it is tested last. An OS that matches none of
            // the three gives an empty string.
            if (operatingSys.Contains("XP")) correctOs = "Windows XP";
            else if (operatingSys.Contains("Vista")) correctOs = "Windows Vista";
            else if (operatingSys.Contains("7")) correctOs = "Windows 7";
            return correctOs;
        }
        
        private void CreateConnection()
        {
        }

        //Display error in updates list at any time.
        public void GenerateError(string message)
        {
            // A blank line follows each message to separate it from later entries.
            lstUpdates.Items.Add(message);
            lstUpdates.Items.Add("");
        }

        //Update server connection status at any time.
        public void UpdateCheckServ(bool checkType)
        {
            // Only a true value changes the text and tick. A false value only turns the text red
            // and leaves the existing text as it is.
            if (checkType)
            {
                chkConnected.Text = "Connected to server";
                chkConnected.Checked = checkType;
                chkConnected.ForeColor = Color.Green;
            }
            else
            {
                chkConnected.ForeColor = Color.Red;
            }
        }

        //Update internet connection status at any time.
        public void UpdateCheckInt(bool checkType)
        {
            if (checkType)
            {
                chkInternet.Text = "Connected to internet";
                chkInternet.Checked = checkType;
                chkInternet.ForeColor = Color.Green;
            }
            else
            {
                chkInternet.ForeColor = Color.Red;
            }
        }

        //Generate a list of updates to install based off a delimiter.
        private string UpdateText()
        {
            string updates = "";
            for (int i = 0; i < updateTitles.Count; i++)
            {
                // Each title is followed by the URL at the same index, and every entry starts with
                // ";". For titles ["A","B"] and URLs ["u1","u2"] the result is ";A;u1;B;u2"; with
                // no titles it is an empty string.
                updates += ";" + updateTitles[i];
                updates += ";" + updateURLs[i];
            }        
            return updates;
        }

        //Set data into a textbox and also trigger a thread to update it.
        private string formControl;
        private object formControlLock = new object();
        private delegate void SetTextCallback(string text);
        private void SetData(string text)
        {
            // formControl must be set before each call. When Invoke re-enters this method on the
            // UI thread, the switch reads the field again, so it must not change in between: both
            // search threads set it and call this method under formControlLock. Any
            // other value does nothing. Each label is invoked on itself: while the form's handle is
            // still being made at load, the form alone may not know it needs an Invoke.
            switch (formControl)
            {
                case "lblDetected":
                    if (this.lblDetected.InvokeRequired)
                    {
                        SetTextCallback d = new SetTextCallback(SetData);
                        this.lblDetected.Invoke(d, new object[] { text });
                    }
                    else lblDetected.Text = text;
                    break;
                case "lblToUpdate":
                    if (this.lblToUpdate.InvokeRequired)
                    {
                        SetTextCallback d = new SetTextCallback(SetData);
                        this.lblToUpdate.Invoke(d, new object[] { text });
                    }
                    else lblToUpdate.Text = text;
                    break;
                //Do nothing and stop the program from crashing if this thread is called incorrectly,
            }
        }

        //Enable and disable the thread when necessary and also trigger a thread to update it.
        private delegate void setProgressBarCallback(bool b);
        public void EnableProgress(bool show)
        {
            if (this.prgInstall.InvokeRequired)
            {
                setProgressBarCallback d = new setProgressBarCallback(EnableProgress);
                this.Invoke(d, new object[] { show });
            }
            else prgInstall.Visible = show;
        }

        //Update progress bar maximum and also trigger a thread to update it.
        private delegate void setProgressStepCallback(int step);
        /// <summary>
        /// Sets the bar's Maximum, not its value. The parameterless overload advances the bar by
        /// one step.
        /// </summary>
        public void UpdateProgress(int steps)
        {
            if (this.prgInstall.InvokeRequired)
            {
                setProgressStepCallback d = new setProgressStepCallback(UpdateProgress);
                this.Invoke(d, new object[] { steps });
            }
            else prgInstall.Maximum = steps;
        }

        //Update progress bar by an increment of 1 and also trigger a thread to update it.
        private delegate void setProgressUpdCallback();
        public void UpdateProgress()
        {
            if (this.prgInstall.InvokeRequired)
            {
                setProgressUpdCallback d = new setProgressUpdCallback(UpdateProgress);
                this.Invoke(d,new object[] {});
            }
            else prgInstall.Increment(1);
        }

        //Thread to search for avaliable updates.
        private void RetrieveUpdates()
        {
            try
            {
                // The session identifies this program to the update agent before any search.
                updSession.ClientApplicationID = "Dortero's Computers custom updater";
                UpdateSearcher searcher = updSession.CreateUpdateSearcher();
                //Re-adding windows update offline scan if required.
                if (netCon.updCon == false)
                {
                    UpdateServiceManager svcMgr = updSession.CreateUpdateServiceManager();
                    IUpdateService scanService = ((IUpdateServiceManager2)svcMgr).AddScanPackageService("Offline Sync Service", appDir + "/wsusscn2.cab", 0);
                    // The searcher must select the offline scan service to search it.
                    searcher.ServerSelection = ServerSelection.ssOthers;
                    searcher.ServiceID = scanService.ServiceID;
                }
                // Only updates that are not installed, not hidden and of type Software are listed,
                // so driver updates are left out.
                ISearchResult searchResult = searcher.Search("IsInstalled=0 AND IsHidden=0 AND Type='Software'");
                if (searchResult.Updates.Count == 0)
                {
                    lstUpdates.BeginInvoke((Action)delegate()
                    {
                        lstUpdates.Items.Clear();
                        lstUpdates.Items.Add("No updates to install.  Your system is up-to-date.");
                    });
                }
                else
                {
                    lock (formControlLock)
                    {
                        formControl = "lblToUpdate";
                        SetData(searchResult.Updates.Count.ToString());
                    }
                    // All list and collection work runs on the UI thread, which reads searchResult
                    // captured from this thread.
                    lstUpdates.BeginInvoke((Action)delegate()
                    {
                        lstUpdates.BeginUpdate();
                        lstUpdates.Items.Clear();
                        lstUpdates.Items.Add("Updates to install:");
                        lstUpdates.Items.Add("");
                        for (int i = 0; i < searchResult.Updates.Count; i++)
                        {
                            IUpdate update = searchResult.Updates[i];
                            WUApiLib.UpdateCollection bundledUpdates = update.BundledUpdates;
                            // Adds one URL per bundled update, taken from its first download
                            // content only, with the update's title beside each URL, so
                            // UpdateText pairs every URL with its own title. A bundled update
                            // without download contents has no URL to send.
                            for (int j = 0; j < bundledUpdates.Count; j++)
                            {
                                if (bundledUpdates[j].DownloadContents.Count == 0) continue;
                                updateTitles.Add(update.Title);
                                updateURLs.Add(bundledUpdates[j].DownloadContents[0].DownloadUrl);
                            }
                            lstUpdates.Items.Add(update.Title);
                            updatesDownload.Add(searchResult.Updates[i]);                           
                        }
                        lstUpdates.Items.Add("");
                        lstUpdates.EndUpdate();
                    });
                    this.BeginInvoke((Action)delegate()
                    {
                        // The designer starts this button disabled, so it is enabled only after a
                        // search finds updates.
                        btnUpdate.Enabled = true;
                    });
                }
            }
            catch (Exception ex)
            {
                lstUpdates.BeginInvoke((Action)delegate()
                {
                    lstUpdates.Items.Add("Error C1: Unable to check for updates.");
                    lstUpdates.Items.Add(ex);
                });
            }
        }

        //Thread to search for installed updates.
        private void InstalledUp()
        {
            try
            {
                updSession.ClientApplicationID = "Dortero's Computers custom updater";
                UpdateSearcher searcher = updSession.CreateUpdateSearcher();
                //Re-adding windows update offline scan if required.
                if (netCon.updCon == false)
                {
                    UpdateServiceManager svcMgr = updSession.CreateUpdateServiceManager();
                    IUpdateService scanService = ((IUpdateServiceManager2)svcMgr).AddScanPackageService("Offline Sync Service", appDir + "/wsusscn2.cab", 0);
                    // The searcher must select the offline scan service to search it.
                    searcher.ServerSelection = ServerSelection.ssOthers;
                    searcher.ServiceID = scanService.ServiceID;
                }
                // The same criteria as the missing-update search, but for installed updates. The
                // count is added to totalUpdates, which is never reset here.
                ISearchResult searchResult = searcher.Search("IsInstalled=1 AND IsHidden=0 AND Type='Software'");
                if (searchResult.Updates.Count == 0)
                {
                    lstInstalled.BeginInvoke((Action)delegate()
                    {
                        lstInstalled.Items.Clear();
                        lstInstalled.Items.Add("No installed updates detected.");                        
                    });
                    // The running total is left as is, so the label shows any count from
                    // earlier runs.
                    lock (formControlLock)
                    {
                        formControl = "lblDetected";
                        SetData(totalUpdates.ToString());
                    }
                }
                else
                {
                    totalUpdates += searchResult.Updates.Count;
                    lock (formControlLock)
                    {
                        formControl = "lblDetected";
                        SetData(totalUpdates.ToString());
                    }
                    lstInstalled.BeginInvoke((Action)delegate()
                    {
                        lstInstalled.BeginUpdate();
                        // searchResult is non-empty in this branch, so the list always gets a
                        // header and titles.
                        if (searchResult.Updates.Count == 0)
                        {
                            lstInstalled.Items.Clear();
                            lstInstalled.Items.Add("No installed updates detected.");
                        }
                        else
                        {
                            lstInstalled.Items.Clear();
                            lstInstalled.Items.Add("Installed updates:");
                            lstInstalled.Items.Add("");
                            for (int i = 0; i < searchResult.Updates.Count; i++)
                            {
                                lstInstalled.Items.Add(searchResult.Updates[i].Title);
                                installedUpdates.Add(searchResult.Updates[i]);
                            }
                        }
                        lstInstalled.EndUpdate();
                    });             
                }
            }
            catch (Exception ex)
            {
                lstInstalled.BeginInvoke((Action)delegate()
                {
                    lstInstalled.Items.Add("Error C2: Unable to check for installed updates.");
                    lstInstalled.Items.Add(ex);
                });
            }
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
