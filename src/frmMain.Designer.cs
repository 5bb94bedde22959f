namespace WindowsUpdater_Client
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tbMain = new System.Windows.Forms.TabControl();
            this.tbInstall = new System.Windows.Forms.TabPage();
            this.lblProgress = new System.Windows.Forms.Label();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnManage = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblDetected = new System.Windows.Forms.Label();
            this.lblDetect = new System.Windows.Forms.Label();
            this.lblToUpdate = new System.Windows.Forms.Label();
            this.lblToInstall = new System.Windows.Forms.Label();
            this.lstUpdates = new System.Windows.Forms.ListBox();
            this.cntList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbInstalled = new System.Windows.Forms.TabPage();
            this.lstInstalled = new System.Windows.Forms.ListBox();
            this.lblInstalled = new System.Windows.Forms.Label();
            this.cmbCat = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.tbHardware = new System.Windows.Forms.TabPage();
            this.lblPcInfo = new System.Windows.Forms.Label();
            this.lblPcInf = new System.Windows.Forms.Label();
            this.lblRamTitle = new System.Windows.Forms.Label();
            this.lblDVD = new System.Windows.Forms.Label();
            this.lblCPU = new System.Windows.Forms.Label();
            this.lblRAM = new System.Windows.Forms.Label();
            this.lblOpticalDrive = new System.Windows.Forms.Label();
            this.lblProcessor = new System.Windows.Forms.Label();
            this.lblHardDrive = new System.Windows.Forms.Label();
            this.lblHDD = new System.Windows.Forms.Label();
            this.lblOperatingSystem = new System.Windows.Forms.Label();
            this.lblOS = new System.Windows.Forms.Label();
            this.lblServicePack = new System.Windows.Forms.Label();
            this.lblSP = new System.Windows.Forms.Label();
            this.lblClockSpeed = new System.Windows.Forms.Label();
            this.lblCpuClock = new System.Windows.Forms.Label();
            this.lblCores = new System.Windows.Forms.Label();
            this.lblCore = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkConnected = new System.Windows.Forms.CheckBox();
            this.chkInternet = new System.Windows.Forms.CheckBox();
            this.prgInstall = new System.Windows.Forms.ProgressBar();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblBuild = new System.Windows.Forms.Label();
            this.tbMain.SuspendLayout();
            this.tbInstall.SuspendLayout();
            this.cntList.SuspendLayout();
            this.tbInstalled.SuspendLayout();
            this.tbHardware.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.Controls.Add(this.tbInstall);
            this.tbMain.Controls.Add(this.tbInstalled);
            this.tbMain.Controls.Add(this.tbHardware);
            this.tbMain.Location = new System.Drawing.Point(0, 27);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(792, 488);
            this.tbMain.TabIndex = 0;
            // 
            // tbInstall
            // 
            this.tbInstall.Controls.Add(this.lblProgress);
            this.tbInstall.Controls.Add(this.btnInfo);
            this.tbInstall.Controls.Add(this.btnUpdate);
            this.tbInstall.Controls.Add(this.btnManage);
            this.tbInstall.Controls.Add(this.btnCheck);
            this.tbInstall.Controls.Add(this.lblDetected);
            this.tbInstall.Controls.Add(this.lblDetect);
            this.tbInstall.Controls.Add(this.lblToUpdate);
            this.tbInstall.Controls.Add(this.lblToInstall);
            this.tbInstall.Controls.Add(this.lstUpdates);
            this.tbInstall.Location = new System.Drawing.Point(4, 22);
            this.tbInstall.Name = "tbInstall";
            this.tbInstall.Padding = new System.Windows.Forms.Padding(3);
            this.tbInstall.Size = new System.Drawing.Size(784, 462);
            this.tbInstall.TabIndex = 0;
            this.tbInstall.Text = "Updates to install";
            this.tbInstall.UseVisualStyleBackColor = true;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.Location = new System.Drawing.Point(6, 12);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(114, 13);
            this.lblProgress.TabIndex = 10;
            this.lblProgress.Text = "Updating progress:";
            // 
            // btnInfo
            // 
            this.btnInfo.Enabled = false;
            this.btnInfo.Location = new System.Drawing.Point(514, 416);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(128, 32);
            this.btnInfo.TabIndex = 7;
            this.btnInfo.Text = "Update info";
            this.btnInfo.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(574, 243);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(128, 32);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Install updates";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click_1);
            // 
            // btnManage
            // 
            this.btnManage.Enabled = false;
            this.btnManage.Location = new System.Drawing.Point(574, 193);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(128, 32);
            this.btnManage.TabIndex = 5;
            this.btnManage.Text = "Manage updates";
            this.btnManage.UseVisualStyleBackColor = true;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(574, 144);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(128, 32);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "Check for updates";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblDetected
            // 
            this.lblDetected.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDetected.Location = new System.Drawing.Point(625, 28);
            this.lblDetected.Name = "lblDetected";
            this.lblDetected.Size = new System.Drawing.Size(151, 23);
            this.lblDetected.TabIndex = 3;
            this.lblDetected.Text = "Checking...";
            // 
            // lblDetect
            // 
            this.lblDetect.AutoSize = true;
            this.lblDetect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetect.Location = new System.Drawing.Point(511, 28);
            this.lblDetect.Name = "lblDetect";
            this.lblDetect.Size = new System.Drawing.Size(108, 13);
            this.lblDetect.TabIndex = 2;
            this.lblDetect.Text = "Installed updates:";
            // 
            // lblToUpdate
            // 
            this.lblToUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblToUpdate.Location = new System.Drawing.Point(627, 61);
            this.lblToUpdate.Name = "lblToUpdate";
            this.lblToUpdate.Size = new System.Drawing.Size(149, 23);
            this.lblToUpdate.TabIndex = 2;
            this.lblToUpdate.Text = "Please check";
            // 
            // lblToInstall
            // 
            this.lblToInstall.AutoSize = true;
            this.lblToInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToInstall.Location = new System.Drawing.Point(511, 62);
            this.lblToInstall.Name = "lblToInstall";
            this.lblToInstall.Size = new System.Drawing.Size(110, 13);
            this.lblToInstall.TabIndex = 1;
            this.lblToInstall.Text = "Updates to install:";
            // 
            // lstUpdates
            // 
            this.lstUpdates.ContextMenuStrip = this.cntList;
            this.lstUpdates.FormattingEnabled = true;
            this.lstUpdates.HorizontalScrollbar = true;
            this.lstUpdates.Location = new System.Drawing.Point(6, 28);
            this.lstUpdates.Name = "lstUpdates";
            this.lstUpdates.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstUpdates.Size = new System.Drawing.Size(495, 420);
            this.lstUpdates.TabIndex = 0;
            // 
            // cntList
            // 
            this.cntList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.cntList.Name = "cntList";
            this.cntList.Size = new System.Drawing.Size(111, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // tbInstalled
            // 
            this.tbInstalled.Controls.Add(this.lstInstalled);
            this.tbInstalled.Controls.Add(this.lblInstalled);
            this.tbInstalled.Controls.Add(this.cmbCat);
            this.tbInstalled.Controls.Add(this.lblCategory);
            this.tbInstalled.Location = new System.Drawing.Point(4, 22);
            this.tbInstalled.Name = "tbInstalled";
            this.tbInstalled.Padding = new System.Windows.Forms.Padding(3);
            this.tbInstalled.Size = new System.Drawing.Size(784, 462);
            this.tbInstalled.TabIndex = 1;
            this.tbInstalled.Text = "Installed updates";
            this.tbInstalled.UseVisualStyleBackColor = true;
            // 
            // lstInstalled
            // 
            this.lstInstalled.FormattingEnabled = true;
            this.lstInstalled.Location = new System.Drawing.Point(7, 33);
            this.lstInstalled.Name = "lstInstalled";
            this.lstInstalled.Size = new System.Drawing.Size(739, 420);
            this.lstInstalled.TabIndex = 3;
            // 
            // lblInstalled
            // 
            this.lblInstalled.AutoSize = true;
            this.lblInstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstalled.Location = new System.Drawing.Point(6, 9);
            this.lblInstalled.Name = "lblInstalled";
            this.lblInstalled.Size = new System.Drawing.Size(108, 13);
            this.lblInstalled.TabIndex = 2;
            this.lblInstalled.Text = "Installed updates:";
            // 
            // cmbCat
            // 
            this.cmbCat.FormattingEnabled = true;
            this.cmbCat.Items.AddRange(new object[] {
            "All"});
            this.cmbCat.Location = new System.Drawing.Point(499, 6);
            this.cmbCat.Name = "cmbCat";
            this.cmbCat.Size = new System.Drawing.Size(247, 21);
            this.cmbCat.TabIndex = 1;
            this.cmbCat.Text = "All";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(388, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(109, 13);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Filter by category:";
            // 
            // tbHardware
            // 
            this.tbHardware.Controls.Add(this.lblPcInfo);
            this.tbHardware.Controls.Add(this.lblPcInf);
            this.tbHardware.Controls.Add(this.lblRamTitle);
            this.tbHardware.Controls.Add(this.lblDVD);
            this.tbHardware.Controls.Add(this.lblCPU);
            this.tbHardware.Controls.Add(this.lblRAM);
            this.tbHardware.Controls.Add(this.lblOpticalDrive);
            this.tbHardware.Controls.Add(this.lblProcessor);
            this.tbHardware.Controls.Add(this.lblHardDrive);
            this.tbHardware.Controls.Add(this.lblHDD);
            this.tbHardware.Controls.Add(this.lblOperatingSystem);
            this.tbHardware.Controls.Add(this.lblOS);
            this.tbHardware.Controls.Add(this.lblServicePack);
            this.tbHardware.Controls.Add(this.lblSP);
            this.tbHardware.Controls.Add(this.lblClockSpeed);
            this.tbHardware.Controls.Add(this.lblCpuClock);
            this.tbHardware.Controls.Add(this.lblCores);
            this.tbHardware.Controls.Add(this.lblCore);
            this.tbHardware.Location = new System.Drawing.Point(4, 22);
            this.tbHardware.Name = "tbHardware";
            this.tbHardware.Size = new System.Drawing.Size(784, 462);
            this.tbHardware.TabIndex = 2;
            this.tbHardware.Text = "Hardware";
            this.tbHardware.UseVisualStyleBackColor = true;
            // 
            // lblPcInfo
            // 
            this.lblPcInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPcInfo.Location = new System.Drawing.Point(160, 36);
            this.lblPcInfo.Name = "lblPcInfo";
            this.lblPcInfo.Size = new System.Drawing.Size(440, 23);
            this.lblPcInfo.TabIndex = 17;
            this.lblPcInfo.Text = "Awaiting Data";
            // 
            // lblPcInf
            // 
            this.lblPcInf.AutoSize = true;
            this.lblPcInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPcInf.Location = new System.Drawing.Point(57, 36);
            this.lblPcInf.Name = "lblPcInf";
            this.lblPcInf.Size = new System.Drawing.Size(96, 13);
            this.lblPcInf.TabIndex = 16;
            this.lblPcInf.Text = "Computer Type:";
            // 
            // lblRamTitle
            // 
            this.lblRamTitle.AutoSize = true;
            this.lblRamTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRamTitle.Location = new System.Drawing.Point(115, 217);
            this.lblRamTitle.Name = "lblRamTitle";
            this.lblRamTitle.Size = new System.Drawing.Size(38, 13);
            this.lblRamTitle.TabIndex = 15;
            this.lblRamTitle.Text = "RAM:";
            // 
            // lblDVD
            // 
            this.lblDVD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDVD.Location = new System.Drawing.Point(159, 299);
            this.lblDVD.Name = "lblDVD";
            this.lblDVD.Size = new System.Drawing.Size(242, 23);
            this.lblDVD.TabIndex = 14;
            this.lblDVD.Text = "Awaiting Data";
            // 
            // lblCPU
            // 
            this.lblCPU.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCPU.Location = new System.Drawing.Point(159, 161);
            this.lblCPU.Name = "lblCPU";
            this.lblCPU.Size = new System.Drawing.Size(242, 23);
            this.lblCPU.TabIndex = 13;
            this.lblCPU.Text = "Awaiting Data";
            // 
            // lblRAM
            // 
            this.lblRAM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRAM.Location = new System.Drawing.Point(159, 216);
            this.lblRAM.Name = "lblRAM";
            this.lblRAM.Size = new System.Drawing.Size(242, 23);
            this.lblRAM.TabIndex = 12;
            this.lblRAM.Text = "Awaiting Data";
            // 
            // lblOpticalDrive
            // 
            this.lblOpticalDrive.AutoSize = true;
            this.lblOpticalDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpticalDrive.Location = new System.Drawing.Point(82, 300);
            this.lblOpticalDrive.Name = "lblOpticalDrive";
            this.lblOpticalDrive.Size = new System.Drawing.Size(71, 13);
            this.lblOpticalDrive.TabIndex = 11;
            this.lblOpticalDrive.Text = "DVD-Drive:";
            // 
            // lblProcessor
            // 
            this.lblProcessor.AutoSize = true;
            this.lblProcessor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessor.Location = new System.Drawing.Point(86, 162);
            this.lblProcessor.Name = "lblProcessor";
            this.lblProcessor.Size = new System.Drawing.Size(67, 13);
            this.lblProcessor.TabIndex = 10;
            this.lblProcessor.Text = "Processor:";
            // 
            // lblHardDrive
            // 
            this.lblHardDrive.AutoSize = true;
            this.lblHardDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardDrive.Location = new System.Drawing.Point(115, 261);
            this.lblHardDrive.Name = "lblHardDrive";
            this.lblHardDrive.Size = new System.Drawing.Size(38, 13);
            this.lblHardDrive.TabIndex = 9;
            this.lblHardDrive.Text = "HDD:";
            // 
            // lblHDD
            // 
            this.lblHDD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHDD.Location = new System.Drawing.Point(159, 261);
            this.lblHDD.Name = "lblHDD";
            this.lblHDD.Size = new System.Drawing.Size(242, 23);
            this.lblHDD.TabIndex = 8;
            this.lblHDD.Text = "Awaiting Data";
            // 
            // lblOperatingSystem
            // 
            this.lblOperatingSystem.AutoSize = true;
            this.lblOperatingSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperatingSystem.Location = new System.Drawing.Point(43, 110);
            this.lblOperatingSystem.Name = "lblOperatingSystem";
            this.lblOperatingSystem.Size = new System.Drawing.Size(110, 13);
            this.lblOperatingSystem.TabIndex = 7;
            this.lblOperatingSystem.Text = "Operating System:";
            // 
            // lblOS
            // 
            this.lblOS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOS.Location = new System.Drawing.Point(159, 109);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(242, 23);
            this.lblOS.TabIndex = 6;
            this.lblOS.Text = "Awaiting Data";
            // 
            // lblServicePack
            // 
            this.lblServicePack.AutoSize = true;
            this.lblServicePack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePack.Location = new System.Drawing.Point(407, 110);
            this.lblServicePack.Name = "lblServicePack";
            this.lblServicePack.Size = new System.Drawing.Size(87, 13);
            this.lblServicePack.TabIndex = 5;
            this.lblServicePack.Text = "Service Pack:";
            // 
            // lblSP
            // 
            this.lblSP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSP.Location = new System.Drawing.Point(500, 110);
            this.lblSP.Name = "lblSP";
            this.lblSP.Size = new System.Drawing.Size(100, 23);
            this.lblSP.TabIndex = 4;
            this.lblSP.Text = "Awaiting Data";
            // 
            // lblClockSpeed
            // 
            this.lblClockSpeed.AutoSize = true;
            this.lblClockSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClockSpeed.Location = new System.Drawing.Point(407, 162);
            this.lblClockSpeed.Name = "lblClockSpeed";
            this.lblClockSpeed.Size = new System.Drawing.Size(83, 13);
            this.lblClockSpeed.TabIndex = 3;
            this.lblClockSpeed.Text = "Clock Speed:";
            // 
            // lblCpuClock
            // 
            this.lblCpuClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuClock.Location = new System.Drawing.Point(498, 162);
            this.lblCpuClock.Name = "lblCpuClock";
            this.lblCpuClock.Size = new System.Drawing.Size(100, 23);
            this.lblCpuClock.TabIndex = 2;
            this.lblCpuClock.Text = "Awaiting Data";
            // 
            // lblCores
            // 
            this.lblCores.AutoSize = true;
            this.lblCores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCores.Location = new System.Drawing.Point(605, 162);
            this.lblCores.Name = "lblCores";
            this.lblCores.Size = new System.Drawing.Size(43, 13);
            this.lblCores.TabIndex = 1;
            this.lblCores.Text = "Cores:";
            // 
            // lblCore
            // 
            this.lblCore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCore.Location = new System.Drawing.Point(655, 162);
            this.lblCore.Name = "lblCore";
            this.lblCore.Size = new System.Drawing.Size(29, 23);
            this.lblCore.TabIndex = 0;
            this.lblCore.Text = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click_1);
            // 
            // chkConnected
            // 
            this.chkConnected.AutoSize = true;
            this.chkConnected.Enabled = false;
            this.chkConnected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConnected.ForeColor = System.Drawing.Color.Red;
            this.chkConnected.Location = new System.Drawing.Point(16, 532);
            this.chkConnected.Name = "chkConnected";
            this.chkConnected.Size = new System.Drawing.Size(141, 17);
            this.chkConnected.TabIndex = 2;
            this.chkConnected.Text = "Not connected to server";
            this.chkConnected.UseVisualStyleBackColor = true;
            // 
            // chkInternet
            // 
            this.chkInternet.AutoSize = true;
            this.chkInternet.Enabled = false;
            this.chkInternet.ForeColor = System.Drawing.Color.Red;
            this.chkInternet.Location = new System.Drawing.Point(163, 532);
            this.chkInternet.Name = "chkInternet";
            this.chkInternet.Size = new System.Drawing.Size(147, 17);
            this.chkInternet.TabIndex = 3;
            this.chkInternet.Text = "Not connected to internet";
            this.chkInternet.UseVisualStyleBackColor = true;
            // 
            // prgInstall
            // 
            this.prgInstall.Location = new System.Drawing.Point(323, 531);
            this.prgInstall.Name = "prgInstall";
            this.prgInstall.Size = new System.Drawing.Size(457, 23);
            this.prgInstall.TabIndex = 4;
            this.prgInstall.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(657, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(79, 13);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Version: 0.1 B1";
            // 
            // lblBuild
            // 
            this.lblBuild.AutoSize = true;
            this.lblBuild.Location = new System.Drawing.Point(738, 9);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new System.Drawing.Size(48, 13);
            this.lblBuild.TabIndex = 6;
            this.lblBuild.Text = "Build: 51";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblBuild);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.prgInstall);
            this.Controls.Add(this.chkInternet);
            this.Controls.Add(this.chkConnected);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Windows Updater - Client software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tbMain.ResumeLayout(false);
            this.tbInstall.ResumeLayout(false);
            this.tbInstall.PerformLayout();
            this.cntList.ResumeLayout(false);
            this.tbInstalled.ResumeLayout(false);
            this.tbInstalled.PerformLayout();
            this.tbHardware.ResumeLayout(false);
            this.tbHardware.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbMain;
        private System.Windows.Forms.TabPage tbInstall;
        private System.Windows.Forms.TabPage tbInstalled;
        private System.Windows.Forms.TabPage tbHardware;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ListBox lstUpdates;
        private System.Windows.Forms.Label lblToUpdate;
        private System.Windows.Forms.Label lblToInstall;
        private System.Windows.Forms.Label lblDetected;
        private System.Windows.Forms.Label lblDetect;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnManage;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox chkConnected;
        private System.Windows.Forms.CheckBox chkInternet;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.ProgressBar prgInstall;
        private System.Windows.Forms.Label lblCores;
        private System.Windows.Forms.Label lblCore;
        private System.Windows.Forms.Label lblCpuClock;
        private System.Windows.Forms.Label lblClockSpeed;
        private System.Windows.Forms.Label lblServicePack;
        private System.Windows.Forms.Label lblSP;
        private System.Windows.Forms.Label lblOS;
        private System.Windows.Forms.Label lblOperatingSystem;
        private System.Windows.Forms.Label lblHDD;
        private System.Windows.Forms.Label lblHardDrive;
        private System.Windows.Forms.Label lblProcessor;
        private System.Windows.Forms.Label lblOpticalDrive;
        private System.Windows.Forms.Label lblRAM;
        private System.Windows.Forms.Label lblCPU;
        private System.Windows.Forms.Label lblDVD;
        private System.Windows.Forms.Label lblRamTitle;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ComboBox cmbCat;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblInstalled;
        private System.Windows.Forms.ListBox lstInstalled;
        private System.Windows.Forms.ContextMenuStrip cntList;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.Label lblPcInfo;
        private System.Windows.Forms.Label lblPcInf;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblBuild;
    }
}
