namespace JALDETRO
{
    partial class formMain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileLoadLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrinterPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_User = new System.Windows.Forms.ToolStripMenuItem();
            this.LoggingLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_FileStop = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationConditionCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationConditionAutoSearchSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmHistoryAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HostclearYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HostnoClearNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.USBclearYToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.USBnoClearNToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setSynchronizationIToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enabledSynSet = new System.Windows.Forms.ToolStripMenuItem();
            this.DisabledSynSet = new System.Windows.Forms.ToolStripMenuItem();
            this.sIFFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationErrorMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelChangeOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataClearRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softwareUpdateUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.VersionInformationVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionInformationVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnOnlineOffline = new System.Windows.Forms.Button();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.lblQTC1Type = new System.Windows.Forms.Label();
            this.lblQTC1TypeInfo = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.lblErrDisp = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPageGraph = new System.Windows.Forms.TabPage();
            this.graph1 = new ShinkoTechChart.Graph();
            this.pnlCommCondition = new System.Windows.Forms.Panel();
            this.lblCommPort = new System.Windows.Forms.Label();
            this.cmbCommPort = new System.Windows.Forms.ComboBox();
            this.ckbAllPort = new System.Windows.Forms.CheckBox();
            this.lblCommSpeed = new System.Windows.Forms.Label();
            this.cmbCommSpeed = new System.Windows.Forms.ComboBox();
            this.lblCommDatabitParity = new System.Windows.Forms.Label();
            this.cmbCommDatabitParity = new System.Windows.Forms.ComboBox();
            this.lblCommStopbit = new System.Windows.Forms.Label();
            this.cmbCommStopbit = new System.Windows.Forms.ComboBox();
            this.lblCommNo = new System.Windows.Forms.Label();
            this.cmbCommNo = new System.Windows.Forms.ComboBox();
            this.lblCommProtocol = new System.Windows.Forms.Label();
            this.cmbCommProtocol = new System.Windows.Forms.ComboBox();
            this.lblMaxConnect = new System.Windows.Forms.Label();
            this.numMaxConnect = new System.Windows.Forms.NumericUpDown();
            this.ckbStartOnline = new System.Windows.Forms.CheckBox();
            this.USBmemolbl = new System.Windows.Forms.Label();
            this.btnDeviceMng = new System.Windows.Forms.Button();
            this.btnComSetting = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPageGraph.SuspendLayout();
            this.pnlCommCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(global::JALDETRO.Properties.Resources.Open);
            this.imageList1.Images.Add(global::JALDETRO.Properties.Resources.setting);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_File,
            this.mnu_User,
            this.mnu_Help});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1008, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "mnuMain";
            // 
            // mnu_File
            // 
            this.mnu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadUToolStripMenuItem,
            this.downloadDToolStripMenuItem,
            this.fileLoadLToolStripMenuItem,
            this.fileSaveSToolStripMenuItem,
            this.PrinterPToolStripMenuItem,
            this.EndEToolStripMenuItem});
            this.mnu_File.Name = "mnu_File";
            this.mnu_File.Size = new System.Drawing.Size(51, 20);
            this.mnu_File.Text = "File(&F)";
            // 
            // uploadUToolStripMenuItem
            // 
            this.uploadUToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.Upload;
            this.uploadUToolStripMenuItem.Name = "uploadUToolStripMenuItem";
            this.uploadUToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.uploadUToolStripMenuItem.Text = "Upload(&U)";
            this.uploadUToolStripMenuItem.Click += new System.EventHandler(this.uploadUToolStripMenuItem_Click);
            // 
            // downloadDToolStripMenuItem
            // 
            this.downloadDToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.Download;
            this.downloadDToolStripMenuItem.Name = "downloadDToolStripMenuItem";
            this.downloadDToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.downloadDToolStripMenuItem.Text = "Download(&D)";
            this.downloadDToolStripMenuItem.Click += new System.EventHandler(this.downloadDToolStripMenuItem_Click);
            // 
            // fileLoadLToolStripMenuItem
            // 
            this.fileLoadLToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.loadfile;
            this.fileLoadLToolStripMenuItem.Name = "fileLoadLToolStripMenuItem";
            this.fileLoadLToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.fileLoadLToolStripMenuItem.Text = "File Load(&L)";
            this.fileLoadLToolStripMenuItem.Click += new System.EventHandler(this.fileLoadLToolStripMenuItem_Click);
            // 
            // fileSaveSToolStripMenuItem
            // 
            this.fileSaveSToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.savefile;
            this.fileSaveSToolStripMenuItem.Name = "fileSaveSToolStripMenuItem";
            this.fileSaveSToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.fileSaveSToolStripMenuItem.Text = "File Save(&S)";
            this.fileSaveSToolStripMenuItem.Click += new System.EventHandler(this.fileSaveSToolStripMenuItem_Click);
            // 
            // PrinterPToolStripMenuItem
            // 
            this.PrinterPToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.Print;
            this.PrinterPToolStripMenuItem.Name = "PrinterPToolStripMenuItem";
            this.PrinterPToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.PrinterPToolStripMenuItem.Text = "Printer(&P)";
            this.PrinterPToolStripMenuItem.Click += new System.EventHandler(this.PrinterPToolStripMenuItem_Click);
            // 
            // EndEToolStripMenuItem
            // 
            this.EndEToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.exit;
            this.EndEToolStripMenuItem.Name = "EndEToolStripMenuItem";
            this.EndEToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.EndEToolStripMenuItem.Text = "End(&E)";
            this.EndEToolStripMenuItem.Click += new System.EventHandler(this.EndEToolStripMenuItem_Click);
            // 
            // mnu_User
            // 
            this.mnu_User.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoggingLToolStripMenuItem,
            this.CommunicationConditionCToolStripMenuItem,
            this.communicationConditionAutoSearchSToolStripMenuItem,
            this.AlarmHistoryAToolStripMenuItem,
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem,
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem,
            this.setSynchronizationIToolStripMenuItem1,
            this.sIFFunctionToolStripMenuItem,
            this.communicationErrorMToolStripMenuItem,
            this.modelChangeOToolStripMenuItem,
            this.dataClearRToolStripMenuItem,
            this.softwareUpdateUToolStripMenuItem});
            this.mnu_User.Name = "mnu_User";
            this.mnu_User.Size = new System.Drawing.Size(61, 20);
            this.mnu_User.Text = "Tools(&T)";
            // 
            // LoggingLToolStripMenuItem
            // 
            this.LoggingLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Start,
            this.mnu_FileStop});
            this.LoggingLToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.looging;
            this.LoggingLToolStripMenuItem.Name = "LoggingLToolStripMenuItem";
            this.LoggingLToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.LoggingLToolStripMenuItem.Text = "Logging(&L)";
            // 
            // mnu_Start
            // 
            this.mnu_Start.Name = "mnu_Start";
            this.mnu_Start.Size = new System.Drawing.Size(120, 22);
            this.mnu_Start.Text = "Start";
            this.mnu_Start.Click += new System.EventHandler(this.mnu_Start_Click);
            // 
            // mnu_FileStop
            // 
            this.mnu_FileStop.Name = "mnu_FileStop";
            this.mnu_FileStop.Size = new System.Drawing.Size(120, 22);
            this.mnu_FileStop.Text = "Stop";
            this.mnu_FileStop.Click += new System.EventHandler(this.mnu_FileStop_Click);
            // 
            // CommunicationConditionCToolStripMenuItem
            // 
            this.CommunicationConditionCToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.Port;
            this.CommunicationConditionCToolStripMenuItem.Name = "CommunicationConditionCToolStripMenuItem";
            this.CommunicationConditionCToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.CommunicationConditionCToolStripMenuItem.Text = "Communication Condition(&C)";
            this.CommunicationConditionCToolStripMenuItem.Click += new System.EventHandler(this.CommunicationConditionCToolStripMenuItem_Click);
            // 
            // communicationConditionAutoSearchSToolStripMenuItem
            // 
            this.communicationConditionAutoSearchSToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.searchportok;
            this.communicationConditionAutoSearchSToolStripMenuItem.Name = "communicationConditionAutoSearchSToolStripMenuItem";
            this.communicationConditionAutoSearchSToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.communicationConditionAutoSearchSToolStripMenuItem.Text = "Communication Condition Auto Search(&S)";
            this.communicationConditionAutoSearchSToolStripMenuItem.Click += new System.EventHandler(this.communicationConditionAutoSearchToolStripMenuItemToolStripMenuItem_Click);
            // 
            // AlarmHistoryAToolStripMenuItem
            // 
            this.AlarmHistoryAToolStripMenuItem.Name = "AlarmHistoryAToolStripMenuItem";
            this.AlarmHistoryAToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.AlarmHistoryAToolStripMenuItem.Text = "Alarm History(&A)";
            this.AlarmHistoryAToolStripMenuItem.Visible = false;
            // 
            // hostSetValueChangeFlagClearSelectionHToolStripMenuItem
            // 
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HostclearYToolStripMenuItem,
            this.HostnoClearNToolStripMenuItem});
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Name = "hostSetValueChangeFlagClearSelectionHToolStripMenuItem";
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.hostSetValueChangeFlagClearSelectionHToolStripMenuItem.Text = "Host Set Value Change Flag Clear Selection(&H)";
            // 
            // HostclearYToolStripMenuItem
            // 
            this.HostclearYToolStripMenuItem.Name = "HostclearYToolStripMenuItem";
            this.HostclearYToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.HostclearYToolStripMenuItem.Text = "Clear(&Y)";
            this.HostclearYToolStripMenuItem.Click += new System.EventHandler(this.HostclearYToolStripMenuItem_Click);
            // 
            // HostnoClearNToolStripMenuItem
            // 
            this.HostnoClearNToolStripMenuItem.Name = "HostnoClearNToolStripMenuItem";
            this.HostnoClearNToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.HostnoClearNToolStripMenuItem.Text = "No Clear(&N)";
            this.HostnoClearNToolStripMenuItem.Click += new System.EventHandler(this.HostnoClearNToolStripMenuItem_Click);
            // 
            // uSBSetValueChangeFlagClearSelectionUToolStripMenuItem
            // 
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.USBclearYToolStripMenuItem1,
            this.USBnoClearNToolStripMenuItem1});
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Name = "uSBSetValueChangeFlagClearSelectionUToolStripMenuItem";
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.uSBSetValueChangeFlagClearSelectionUToolStripMenuItem.Text = "USB Set Value Change Flag Clear Selection(&U)";
            // 
            // USBclearYToolStripMenuItem1
            // 
            this.USBclearYToolStripMenuItem1.Name = "USBclearYToolStripMenuItem1";
            this.USBclearYToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.USBclearYToolStripMenuItem1.Text = "Clear(&Y)";
            this.USBclearYToolStripMenuItem1.Click += new System.EventHandler(this.USBclearYToolStripMenuItem1_Click);
            // 
            // USBnoClearNToolStripMenuItem1
            // 
            this.USBnoClearNToolStripMenuItem1.Name = "USBnoClearNToolStripMenuItem1";
            this.USBnoClearNToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.USBnoClearNToolStripMenuItem1.Text = "No Clear(&N)";
            this.USBnoClearNToolStripMenuItem1.Click += new System.EventHandler(this.USBnoClearNToolStripMenuItem1_Click);
            // 
            // setSynchronizationIToolStripMenuItem1
            // 
            this.setSynchronizationIToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enabledSynSet,
            this.DisabledSynSet});
            this.setSynchronizationIToolStripMenuItem1.Name = "setSynchronizationIToolStripMenuItem1";
            this.setSynchronizationIToolStripMenuItem1.Size = new System.Drawing.Size(320, 22);
            this.setSynchronizationIToolStripMenuItem1.Text = "Set Synchronization(&I)";
            // 
            // enabledSynSet
            // 
            this.enabledSynSet.Name = "enabledSynSet";
            this.enabledSynSet.Size = new System.Drawing.Size(140, 22);
            this.enabledSynSet.Text = "Enabled";
            this.enabledSynSet.Click += new System.EventHandler(this.enabledToolStripMenuItem_Click);
            // 
            // DisabledSynSet
            // 
            this.DisabledSynSet.Name = "DisabledSynSet";
            this.DisabledSynSet.Size = new System.Drawing.Size(140, 22);
            this.DisabledSynSet.Text = "Disabled";
            this.DisabledSynSet.Click += new System.EventHandler(this.DisabledSynSet_Click);
            // 
            // sIFFunctionToolStripMenuItem
            // 
            this.sIFFunctionToolStripMenuItem.Name = "sIFFunctionToolStripMenuItem";
            this.sIFFunctionToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.sIFFunctionToolStripMenuItem.Text = "SIF Function";
            this.sIFFunctionToolStripMenuItem.Click += new System.EventHandler(this.sIFFunctionToolStripMenuItem_Click);
            // 
            // communicationErrorMToolStripMenuItem
            // 
            this.communicationErrorMToolStripMenuItem.Name = "communicationErrorMToolStripMenuItem";
            this.communicationErrorMToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.communicationErrorMToolStripMenuItem.Text = "Communication Error(&M)";
            this.communicationErrorMToolStripMenuItem.Click += new System.EventHandler(this.communicationErrorMToolStripMenuItem_Click);
            // 
            // modelChangeOToolStripMenuItem
            // 
            this.modelChangeOToolStripMenuItem.Name = "modelChangeOToolStripMenuItem";
            this.modelChangeOToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.modelChangeOToolStripMenuItem.Text = "Model Change(&O)";
            this.modelChangeOToolStripMenuItem.Click += new System.EventHandler(this.modelChangeOToolStripMenuItem_Click);
            // 
            // dataClearRToolStripMenuItem
            // 
            this.dataClearRToolStripMenuItem.Name = "dataClearRToolStripMenuItem";
            this.dataClearRToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.dataClearRToolStripMenuItem.Text = "Data Clear(&R)";
            this.dataClearRToolStripMenuItem.Click += new System.EventHandler(this.dataClearRToolStripMenuItem_Click);
            // 
            // softwareUpdateUToolStripMenuItem
            // 
            this.softwareUpdateUToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.dataupdate;
            this.softwareUpdateUToolStripMenuItem.Name = "softwareUpdateUToolStripMenuItem";
            this.softwareUpdateUToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.softwareUpdateUToolStripMenuItem.Text = "Software Update(&U)";
            this.softwareUpdateUToolStripMenuItem.Click += new System.EventHandler(this.softwareUpdateUToolStripMenuItem_Click);
            // 
            // mnu_Help
            // 
            this.mnu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMToolStripMenuItem,
            this.ToolStripSeparator7,
            this.VersionInformationVToolStripMenuItem,
            this.versionInformationVToolStripMenuItem1});
            this.mnu_Help.Name = "mnu_Help";
            this.mnu_Help.Size = new System.Drawing.Size(60, 20);
            this.mnu_Help.Text = "Help(&H)";
            // 
            // HelpMToolStripMenuItem
            // 
            this.HelpMToolStripMenuItem.Image = global::JALDETRO.Properties.Resources.Help;
            this.HelpMToolStripMenuItem.Name = "HelpMToolStripMenuItem";
            this.HelpMToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.HelpMToolStripMenuItem.Text = "Help(&M)";
            this.HelpMToolStripMenuItem.Click += new System.EventHandler(this.HelpMToolStripMenuItem_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(217, 6);
            // 
            // VersionInformationVToolStripMenuItem
            // 
            this.VersionInformationVToolStripMenuItem.Name = "VersionInformationVToolStripMenuItem";
            this.VersionInformationVToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.VersionInformationVToolStripMenuItem.Text = "Version Information(&V)";
            this.VersionInformationVToolStripMenuItem.Visible = false;
            this.VersionInformationVToolStripMenuItem.Click += new System.EventHandler(this.VersionInformationVToolStripMenuItem_Click);
            // 
            // versionInformationVToolStripMenuItem1
            // 
            this.versionInformationVToolStripMenuItem1.Image = global::JALDETRO.Properties.Resources.Information;
            this.versionInformationVToolStripMenuItem1.Name = "versionInformationVToolStripMenuItem1";
            this.versionInformationVToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.versionInformationVToolStripMenuItem1.Text = "Version Information(&V)";
            this.versionInformationVToolStripMenuItem1.Click += new System.EventHandler(this.versionInformationVToolStripMenuItem1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblQTC1TypeInfo);
            this.groupBox1.Controls.Add(this.lblQTC1Type);
            this.groupBox1.Controls.Add(this.lblReadStatus);
            this.groupBox1.Controls.Add(this.btnOnlineOffline);
            this.groupBox1.Location = new System.Drawing.Point(8, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 54);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnOnlineOffline
            // 
            this.btnOnlineOffline.BackColor = System.Drawing.Color.Transparent;
            this.btnOnlineOffline.Location = new System.Drawing.Point(10, 16);
            this.btnOnlineOffline.Name = "btnOnlineOffline";
            this.btnOnlineOffline.Size = new System.Drawing.Size(160, 30);
            this.btnOnlineOffline.TabIndex = 0;
            this.btnOnlineOffline.Text = "Online/Offline";
            this.btnOnlineOffline.UseVisualStyleBackColor = false;
            this.btnOnlineOffline.Click += new System.EventHandler(this.btnOnlineOffline_Click);
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblReadStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReadStatus.Location = new System.Drawing.Point(182, 18);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(260, 26);
            this.lblReadStatus.TabIndex = 1;
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQTC1Type
            // 
            this.lblQTC1Type.Location = new System.Drawing.Point(690, 18);
            this.lblQTC1Type.Name = "lblQTC1Type";
            this.lblQTC1Type.Size = new System.Drawing.Size(140, 26);
            this.lblQTC1Type.TabIndex = 2;
            this.lblQTC1Type.Text = "Model";
            this.lblQTC1Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQTC1TypeInfo
            // 
            this.lblQTC1TypeInfo.BackColor = System.Drawing.Color.White;
            this.lblQTC1TypeInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQTC1TypeInfo.Location = new System.Drawing.Point(836, 18);
            this.lblQTC1TypeInfo.Name = "lblQTC1TypeInfo";
            this.lblQTC1TypeInfo.Size = new System.Drawing.Size(140, 26);
            this.lblQTC1TypeInfo.TabIndex = 3;
            this.lblQTC1TypeInfo.Text = "QTC1-4";
            this.lblQTC1TypeInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQTC1TypeInfo.Click += new System.EventHandler(this.lblQTC1TypeInfo_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMain);
            this.tabControl1.Controls.Add(this.tabPageGraph);
            this.tabControl1.Location = new System.Drawing.Point(8, 85);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 636);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.lblErrDisp);
            this.tabPageMain.Controls.Add(this.splitContainer3);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(984, 607);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "Main";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // lblErrDisp
            // 
            this.lblErrDisp.BackColor = System.Drawing.Color.Red;
            this.lblErrDisp.ForeColor = System.Drawing.Color.White;
            this.lblErrDisp.Location = new System.Drawing.Point(400, 8);
            this.lblErrDisp.Name = "lblErrDisp";
            this.lblErrDisp.Size = new System.Drawing.Size(560, 28);
            this.lblErrDisp.TabIndex = 1;
            this.lblErrDisp.Text = "Communication error";
            this.lblErrDisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrDisp.Visible = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel1.Resize += new System.EventHandler(this.splitContainer3_Panel1_Resize);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer3.Panel2.Resize += new System.EventHandler(this.splitContainer3_Panel2_Resize);
            this.splitContainer3.Size = new System.Drawing.Size(978, 601);
            this.splitContainer3.SplitterDistance = 470;
            this.splitContainer3.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.treeView1);
            this.splitContainer4.Panel1.Resize += new System.EventHandler(this.splitContainer4_Panel1_Resize);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer4.Panel2.Resize += new System.EventHandler(this.splitContainer4_Panel2_Resize);
            this.splitContainer4.Size = new System.Drawing.Size(973, 465);
            this.splitContainer4.SplitterDistance = 210;
            this.splitContainer4.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(205, 460);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.Enter += new System.EventHandler(this.treeView1_Enter);
            this.treeView1.Leave += new System.EventHandler(this.treeView1_Leave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(754, 460);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseUp);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(973, 122);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPageGraph
            // 
            this.tabPageGraph.Controls.Add(this.graph1);
            this.tabPageGraph.Location = new System.Drawing.Point(4, 25);
            this.tabPageGraph.Name = "tabPageGraph";
            this.tabPageGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGraph.Size = new System.Drawing.Size(984, 607);
            this.tabPageGraph.TabIndex = 1;
            this.tabPageGraph.Text = "Chart";
            this.tabPageGraph.UseVisualStyleBackColor = true;
            // 
            // graph1
            // 
            this.graph1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph1.Location = new System.Drawing.Point(3, 3);
            this.graph1.Name = "graph1";
            this.graph1.Size = new System.Drawing.Size(978, 601);
            this.graph1.TabIndex = 0;
            // 
            // pnlCommCondition
            // 
            this.pnlCommCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCommCondition.Controls.Add(this.btnComSetting);
            this.pnlCommCondition.Controls.Add(this.btnDeviceMng);
            this.pnlCommCondition.Controls.Add(this.USBmemolbl);
            this.pnlCommCondition.Controls.Add(this.ckbStartOnline);
            this.pnlCommCondition.Controls.Add(this.numMaxConnect);
            this.pnlCommCondition.Controls.Add(this.lblMaxConnect);
            this.pnlCommCondition.Controls.Add(this.cmbCommProtocol);
            this.pnlCommCondition.Controls.Add(this.lblCommProtocol);
            this.pnlCommCondition.Controls.Add(this.cmbCommNo);
            this.pnlCommCondition.Controls.Add(this.lblCommNo);
            this.pnlCommCondition.Controls.Add(this.cmbCommStopbit);
            this.pnlCommCondition.Controls.Add(this.lblCommStopbit);
            this.pnlCommCondition.Controls.Add(this.cmbCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.lblCommDatabitParity);
            this.pnlCommCondition.Controls.Add(this.cmbCommSpeed);
            this.pnlCommCondition.Controls.Add(this.lblCommSpeed);
            this.pnlCommCondition.Controls.Add(this.ckbAllPort);
            this.pnlCommCondition.Controls.Add(this.cmbCommPort);
            this.pnlCommCondition.Controls.Add(this.lblCommPort);
            this.pnlCommCondition.Location = new System.Drawing.Point(262, 130);
            this.pnlCommCondition.Name = "pnlCommCondition";
            this.pnlCommCondition.Size = new System.Drawing.Size(484, 420);
            this.pnlCommCondition.TabIndex = 3;
            this.pnlCommCondition.Visible = false;
            // 
            // lblCommPort
            // 
            this.lblCommPort.Location = new System.Drawing.Point(20, 20);
            this.lblCommPort.Name = "lblCommPort";
            this.lblCommPort.Size = new System.Drawing.Size(170, 24);
            this.lblCommPort.TabIndex = 0;
            this.lblCommPort.Text = "Port";
            this.lblCommPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommPort
            // 
            this.cmbCommPort.Location = new System.Drawing.Point(200, 20);
            this.cmbCommPort.Name = "cmbCommPort";
            this.cmbCommPort.Size = new System.Drawing.Size(120, 24);
            this.cmbCommPort.TabIndex = 1;
            // 
            // ckbAllPort
            // 
            this.ckbAllPort.Location = new System.Drawing.Point(332, 20);
            this.ckbAllPort.Name = "ckbAllPort";
            this.ckbAllPort.Size = new System.Drawing.Size(140, 24);
            this.ckbAllPort.TabIndex = 2;
            this.ckbAllPort.Text = "All ports";
            this.ckbAllPort.UseVisualStyleBackColor = true;
            this.ckbAllPort.CheckedChanged += new System.EventHandler(this.ckbAllPort_CheckedChanged);
            // 
            // lblCommSpeed
            // 
            this.lblCommSpeed.Location = new System.Drawing.Point(20, 56);
            this.lblCommSpeed.Name = "lblCommSpeed";
            this.lblCommSpeed.Size = new System.Drawing.Size(170, 24);
            this.lblCommSpeed.TabIndex = 3;
            this.lblCommSpeed.Text = "Speed";
            this.lblCommSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommSpeed
            // 
            this.cmbCommSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommSpeed.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600"});
            this.cmbCommSpeed.Location = new System.Drawing.Point(200, 56);
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            this.cmbCommSpeed.Size = new System.Drawing.Size(120, 24);
            this.cmbCommSpeed.TabIndex = 4;
            // 
            // lblCommDatabitParity
            // 
            this.lblCommDatabitParity.Location = new System.Drawing.Point(20, 92);
            this.lblCommDatabitParity.Name = "lblCommDatabitParity";
            this.lblCommDatabitParity.Size = new System.Drawing.Size(170, 24);
            this.lblCommDatabitParity.TabIndex = 5;
            this.lblCommDatabitParity.Text = "Data bit / Parity";
            this.lblCommDatabitParity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommDatabitParity
            // 
            this.cmbCommDatabitParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommDatabitParity.Items.AddRange(new object[] {
            "8 none",
            "8 even",
            "8 odd"});
            this.cmbCommDatabitParity.Location = new System.Drawing.Point(200, 92);
            this.cmbCommDatabitParity.Name = "cmbCommDatabitParity";
            this.cmbCommDatabitParity.Size = new System.Drawing.Size(120, 24);
            this.cmbCommDatabitParity.TabIndex = 6;
            // 
            // lblCommStopbit
            // 
            this.lblCommStopbit.Location = new System.Drawing.Point(20, 128);
            this.lblCommStopbit.Name = "lblCommStopbit";
            this.lblCommStopbit.Size = new System.Drawing.Size(170, 24);
            this.lblCommStopbit.TabIndex = 7;
            this.lblCommStopbit.Text = "Stop bit";
            this.lblCommStopbit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommStopbit
            // 
            this.cmbCommStopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommStopbit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbCommStopbit.Location = new System.Drawing.Point(200, 128);
            this.cmbCommStopbit.Name = "cmbCommStopbit";
            this.cmbCommStopbit.Size = new System.Drawing.Size(120, 24);
            this.cmbCommStopbit.TabIndex = 8;
            // 
            // lblCommNo
            // 
            this.lblCommNo.Location = new System.Drawing.Point(20, 164);
            this.lblCommNo.Name = "lblCommNo";
            this.lblCommNo.Size = new System.Drawing.Size(170, 24);
            this.lblCommNo.TabIndex = 9;
            this.lblCommNo.Text = "Station No.";
            this.lblCommNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommNo
            // 
            this.cmbCommNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cmbCommNo.Location = new System.Drawing.Point(200, 164);
            this.cmbCommNo.Name = "cmbCommNo";
            this.cmbCommNo.Size = new System.Drawing.Size(120, 24);
            this.cmbCommNo.TabIndex = 10;
            // 
            // lblCommProtocol
            // 
            this.lblCommProtocol.Location = new System.Drawing.Point(20, 200);
            this.lblCommProtocol.Name = "lblCommProtocol";
            this.lblCommProtocol.Size = new System.Drawing.Size(170, 24);
            this.lblCommProtocol.TabIndex = 11;
            this.lblCommProtocol.Text = "Protocol";
            this.lblCommProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCommProtocol
            // 
            this.cmbCommProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommProtocol.Items.AddRange(new object[] {
            "Modbus RTU"});
            this.cmbCommProtocol.Location = new System.Drawing.Point(200, 200);
            this.cmbCommProtocol.Name = "cmbCommProtocol";
            this.cmbCommProtocol.Size = new System.Drawing.Size(120, 24);
            this.cmbCommProtocol.TabIndex = 12;
            // 
            // lblMaxConnect
            // 
            this.lblMaxConnect.Location = new System.Drawing.Point(20, 236);
            this.lblMaxConnect.Name = "lblMaxConnect";
            this.lblMaxConnect.Size = new System.Drawing.Size(170, 24);
            this.lblMaxConnect.TabIndex = 13;
            this.lblMaxConnect.Text = "Connections";
            this.lblMaxConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMaxConnect.Visible = false;
            // 
            // numMaxConnect
            // 
            this.numMaxConnect.Location = new System.Drawing.Point(200, 236);
            this.numMaxConnect.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxConnect.Name = "numMaxConnect";
            this.numMaxConnect.Size = new System.Drawing.Size(120, 22);
            this.numMaxConnect.TabIndex = 14;
            this.numMaxConnect.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxConnect.Visible = false;
            // 
            // ckbStartOnline
            // 
            this.ckbStartOnline.Location = new System.Drawing.Point(20, 272);
            this.ckbStartOnline.Name = "ckbStartOnline";
            this.ckbStartOnline.Size = new System.Drawing.Size(440, 24);
            this.ckbStartOnline.TabIndex = 15;
            this.ckbStartOnline.Text = "Go online at start";
            this.ckbStartOnline.UseVisualStyleBackColor = true;
            // 
            // USBmemolbl
            // 
            this.USBmemolbl.Location = new System.Drawing.Point(20, 304);
            this.USBmemolbl.Name = "USBmemolbl";
            this.USBmemolbl.Size = new System.Drawing.Size(341, 56);
            this.USBmemolbl.TabIndex = 16;
            this.USBmemolbl.Text = "USB";
            // 
            // btnDeviceMng
            // 
            this.btnDeviceMng.Location = new System.Drawing.Point(20, 370);
            this.btnDeviceMng.Name = "btnDeviceMng";
            this.btnDeviceMng.Size = new System.Drawing.Size(160, 34);
            this.btnDeviceMng.TabIndex = 17;
            this.btnDeviceMng.Text = "Device Manager";
            this.btnDeviceMng.UseVisualStyleBackColor = true;
            this.btnDeviceMng.Click += new System.EventHandler(this.btnDeviceMng_Click);
            // 
            // btnComSetting
            // 
            this.btnComSetting.Location = new System.Drawing.Point(360, 370);
            this.btnComSetting.Name = "btnComSetting";
            this.btnComSetting.Size = new System.Drawing.Size(103, 34);
            this.btnComSetting.TabIndex = 18;
            this.btnComSetting.Text = "OK";
            this.btnComSetting.UseVisualStyleBackColor = true;
            this.btnComSetting.Click += new System.EventHandler(this.btnComSetting_Click);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 200;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlCommCondition);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mnuMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::JALDETRO.Properties.Resources.icon_main;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "formMain";
            this.Text = "formMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPageGraph.ResumeLayout(false);
            this.pnlCommCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMaxConnect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
