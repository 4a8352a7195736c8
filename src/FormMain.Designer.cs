namespace ClockworkPDF {
	partial class FormMain {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			Manina.Windows.Forms.ImageListViewColor imageListViewColor1 = new Manina.Windows.Forms.ImageListViewColor();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSaveWorkspace = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLoadWorkspace = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.sbMain = new System.Windows.Forms.StatusStrip();
			this.statusbarTitle = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarMsg = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusbarPrg = new System.Windows.Forms.ToolStripProgressBar();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tabMain = new System.Windows.Forms.TabControl();
			this.Split = new System.Windows.Forms.TabPage();
			this.lblSplitFileInfo = new System.Windows.Forms.Label();
			this.cmdSplitAdd = new System.Windows.Forms.Button();
			this.txtSplitFile = new System.Windows.Forms.TextBox();
			this.groupSplitDst = new System.Windows.Forms.GroupBox();
			this.txtSplitPrefix = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbSplitVersion = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chkSplitCompress = new System.Windows.Forms.CheckBox();
			this.chkSplitOverwrite = new System.Windows.Forms.CheckBox();
			this.cmdSplitBrowse = new System.Windows.Forms.Button();
			this.txtSplitFolder = new System.Windows.Forms.TextBox();
			this.cmdSplitRun = new System.Windows.Forms.Button();
			this.groupSplitOpt = new System.Windows.Forms.GroupBox();
			this.udSplitNth = new System.Windows.Forms.NumericUpDown();
			this.udSplitAfter = new System.Windows.Forms.NumericUpDown();
			this.cmbSplitSize = new System.Windows.Forms.ComboBox();
			this.optSplitSize = new System.Windows.Forms.RadioButton();
			this.optSplitNth = new System.Windows.Forms.RadioButton();
			this.optSplitAfter = new System.Windows.Forms.RadioButton();
			this.optSplitOdd = new System.Windows.Forms.RadioButton();
			this.optSplitEven = new System.Windows.Forms.RadioButton();
			this.optSplitBurst = new System.Windows.Forms.RadioButton();
			this.Merge = new System.Windows.Forms.TabPage();
			this.groupMergeOpt = new System.Windows.Forms.GroupBox();
			this.chkMergeBlank = new System.Windows.Forms.CheckBox();
			this.chkMergeForm = new System.Windows.Forms.CheckBox();
			this.groupMergeDst = new System.Windows.Forms.GroupBox();
			this.cmbMergeVersion = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.chkMergeCompress = new System.Windows.Forms.CheckBox();
			this.chkMergeOverwrite = new System.Windows.Forms.CheckBox();
			this.cmdMergeBrowse = new System.Windows.Forms.Button();
			this.txtMergeOutput = new System.Windows.Forms.TextBox();
			this.cmdMergeRun = new System.Windows.Forms.Button();
			this.cmdMergeDown = new System.Windows.Forms.Button();
			this.cmdMergeUp = new System.Windows.Forms.Button();
			this.cmdMergeRemove = new System.Windows.Forms.Button();
			this.cmdMergeClear = new System.Windows.Forms.Button();
			this.cmdMergeAdd = new System.Windows.Forms.Button();
			this.lvMerge = new System.Windows.Forms.ListView();
			this.colPassword = new System.Windows.Forms.ColumnHeader();
			this.colFilename = new System.Windows.Forms.ColumnHeader();
			this.colPath = new System.Windows.Forms.ColumnHeader();
			this.colPages = new System.Windows.Forms.ColumnHeader();
			this.colSize = new System.Windows.Forms.ColumnHeader();
			this.colVersion = new System.Windows.Forms.ColumnHeader();
			this.colPageSel = new System.Windows.Forms.ColumnHeader();
			this.ilPassword = new System.Windows.Forms.ImageList(this.components);
			this.Rotate = new System.Windows.Forms.TabPage();
			this.cmdRotateDown = new System.Windows.Forms.Button();
			this.cmdRotateUp = new System.Windows.Forms.Button();
			this.cmdRotateRemove = new System.Windows.Forms.Button();
			this.groupRotateDst = new System.Windows.Forms.GroupBox();
			this.txtRotatePrefix = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbRotateVersion = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chkRotateCompress = new System.Windows.Forms.CheckBox();
			this.chkRotateOverwrite = new System.Windows.Forms.CheckBox();
			this.cmdRotateBrowse = new System.Windows.Forms.Button();
			this.txtRotateFolder = new System.Windows.Forms.TextBox();
			this.groupRotateOpt = new System.Windows.Forms.GroupBox();
			this.cmbRotatePages = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmbRotateDegrees = new System.Windows.Forms.ComboBox();
			this.cmdRotateRun = new System.Windows.Forms.Button();
			this.cmdRotateClear = new System.Windows.Forms.Button();
			this.cmdRotateAdd = new System.Windows.Forms.Button();
			this.lvRotate = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.Reorder = new System.Windows.Forms.TabPage();
			this.cmdReorderRotate = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ilvReorder = new Manina.Windows.Forms.ImageListView();
			this.cmdReorderOpen = new System.Windows.Forms.Button();
			this.groupReorderDst = new System.Windows.Forms.GroupBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.tbMain = new System.Windows.Forms.ToolStrip();
			this.tbSave = new System.Windows.Forms.ToolStripButton();
			this.tbOpen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tbExit = new System.Windows.Forms.ToolStripButton();
			this.menuStrip1.SuspendLayout();
			this.sbMain.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.Split.SuspendLayout();
			this.groupSplitDst.SuspendLayout();
			this.groupSplitOpt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udSplitNth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udSplitAfter)).BeginInit();
			this.Merge.SuspendLayout();
			this.groupMergeOpt.SuspendLayout();
			this.groupMergeDst.SuspendLayout();
			this.Rotate.SuspendLayout();
			this.groupRotateDst.SuspendLayout();
			this.groupRotateOpt.SuspendLayout();
			this.Reorder.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupReorderDst.SuspendLayout();
			this.tbMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1151, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuSaveWorkspace,
			this.mnuLoadWorkspace,
			this.toolStripSeparator2,
			this.mnuSettings,
			this.toolStripSeparator1,
			this.mnuExit});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// mnuSaveWorkspace
			// 
			this.mnuSaveWorkspace.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveWorkspace.Image")));
			this.mnuSaveWorkspace.Name = "mnuSaveWorkspace";
			this.mnuSaveWorkspace.ShortcutKeyDisplayString = "Alt+S";
			this.mnuSaveWorkspace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
			this.mnuSaveWorkspace.Size = new System.Drawing.Size(197, 22);
			this.mnuSaveWorkspace.Text = "&Save Workspace";
			this.mnuSaveWorkspace.Click += new System.EventHandler(this.mnuSaveWorkspace_Click);
			// 
			// mnuLoadWorkspace
			// 
			this.mnuLoadWorkspace.Image = ((System.Drawing.Image)(resources.GetObject("mnuLoadWorkspace.Image")));
			this.mnuLoadWorkspace.Name = "mnuLoadWorkspace";
			this.mnuLoadWorkspace.ShortcutKeyDisplayString = "Alt+L";
			this.mnuLoadWorkspace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
			this.mnuLoadWorkspace.Size = new System.Drawing.Size(197, 22);
			this.mnuLoadWorkspace.Text = "&Load Workspace";
			this.mnuLoadWorkspace.Click += new System.EventHandler(this.mnuLoadWorkspace_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(194, 6);
			// 
			// mnuSettings
			// 
			this.mnuSettings.Image = ((System.Drawing.Image)(resources.GetObject("mnuSettings.Image")));
			this.mnuSettings.Name = "mnuSettings";
			this.mnuSettings.Size = new System.Drawing.Size(197, 22);
			this.mnuSettings.Text = "Settings...";
			this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.ShortcutKeyDisplayString = "Ctrl+Q";
			this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.mnuExit.Size = new System.Drawing.Size(197, 22);
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuCheckUpdate,
			this.toolStripSeparator4,
			this.mnuAbout});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// mnuCheckUpdate
			// 
			this.mnuCheckUpdate.Name = "mnuCheckUpdate";
			this.mnuCheckUpdate.Size = new System.Drawing.Size(196, 22);
			this.mnuCheckUpdate.Text = "Check for Updates..";
			this.mnuCheckUpdate.Visible = false;
			this.mnuCheckUpdate.Click += new System.EventHandler(this.mnuCheckUpdate_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(193, 6);
			this.toolStripSeparator4.Visible = false;
			// 
			// mnuAbout
			// 
			this.mnuAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbout.Image")));
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(196, 22);
			this.mnuAbout.Text = "About ClockworkPDF...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// sbMain
			// 
			this.sbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusbarTitle,
			this.statusbarMsg,
			this.statusbarPrg});
			this.sbMain.Location = new System.Drawing.Point(0, 620);
			this.sbMain.Name = "sbMain";
			this.sbMain.Size = new System.Drawing.Size(1151, 22);
			this.sbMain.TabIndex = 1;
			this.sbMain.Text = "statusStrip1";
			// 
			// statusbarTitle
			// 
			this.statusbarTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusbarTitle.Image = ((System.Drawing.Image)(resources.GetObject("statusbarTitle.Image")));
			this.statusbarTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusbarTitle.Name = "statusbarTitle";
			this.statusbarTitle.Size = new System.Drawing.Size(46, 17);
			this.statusbarTitle.Text = "Split";
			// 
			// statusbarMsg
			// 
			this.statusbarMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.statusbarMsg.Name = "statusbarMsg";
			this.statusbarMsg.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.statusbarMsg.Size = new System.Drawing.Size(888, 17);
			this.statusbarMsg.Spring = true;
			this.statusbarMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusbarPrg
			// 
			this.statusbarPrg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.statusbarPrg.Name = "statusbarPrg";
			this.statusbarPrg.Size = new System.Drawing.Size(200, 16);
			this.statusbarPrg.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "split");
			this.imageList1.Images.SetKeyName(1, "merge");
			this.imageList1.Images.SetKeyName(2, "rotate.png");
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.Split);
			this.tabMain.Controls.Add(this.Merge);
			this.tabMain.Controls.Add(this.Rotate);
			this.tabMain.Controls.Add(this.Reorder);
			this.tabMain.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabMain.ImageList = this.imageList1;
			this.tabMain.Location = new System.Drawing.Point(0, 52);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(1152, 562);
			this.tabMain.TabIndex = 4;
			this.tabMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabMain_Selected);
			// 
			// Split
			// 
			this.Split.BackColor = System.Drawing.SystemColors.Control;
			this.Split.Controls.Add(this.lblSplitFileInfo);
			this.Split.Controls.Add(this.cmdSplitAdd);
			this.Split.Controls.Add(this.txtSplitFile);
			this.Split.Controls.Add(this.groupSplitDst);
			this.Split.Controls.Add(this.cmdSplitRun);
			this.Split.Controls.Add(this.groupSplitOpt);
			this.Split.ImageIndex = 0;
			this.Split.Location = new System.Drawing.Point(4, 23);
			this.Split.Name = "Split";
			this.Split.Padding = new System.Windows.Forms.Padding(3);
			this.Split.Size = new System.Drawing.Size(1144, 535);
			this.Split.TabIndex = 0;
			this.Split.Text = "Split";
			// 
			// lblSplitFileInfo
			// 
			this.lblSplitFileInfo.AutoSize = true;
			this.lblSplitFileInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSplitFileInfo.Location = new System.Drawing.Point(8, 49);
			this.lblSplitFileInfo.Name = "lblSplitFileInfo";
			this.lblSplitFileInfo.Size = new System.Drawing.Size(0, 13);
			this.lblSplitFileInfo.TabIndex = 8;
			// 
			// cmdSplitAdd
			// 
			this.cmdSplitAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSplitAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdSplitAdd.Image")));
			this.cmdSplitAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSplitAdd.Location = new System.Drawing.Point(1049, 10);
			this.cmdSplitAdd.Name = "cmdSplitAdd";
			this.cmdSplitAdd.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSplitAdd.Size = new System.Drawing.Size(88, 29);
			this.cmdSplitAdd.TabIndex = 7;
			this.cmdSplitAdd.Text = "Browse";
			this.cmdSplitAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSplitAdd.UseVisualStyleBackColor = true;
			this.cmdSplitAdd.Click += new System.EventHandler(this.cmdSplitAdd_Click);
			// 
			// txtSplitFile
			// 
			this.txtSplitFile.Location = new System.Drawing.Point(8, 15);
			this.txtSplitFile.Name = "txtSplitFile";
			this.txtSplitFile.Size = new System.Drawing.Size(1030, 22);
			this.txtSplitFile.TabIndex = 6;
			// 
			// groupSplitDst
			// 
			this.groupSplitDst.Controls.Add(this.txtSplitPrefix);
			this.groupSplitDst.Controls.Add(this.label2);
			this.groupSplitDst.Controls.Add(this.cmbSplitVersion);
			this.groupSplitDst.Controls.Add(this.label1);
			this.groupSplitDst.Controls.Add(this.chkSplitCompress);
			this.groupSplitDst.Controls.Add(this.chkSplitOverwrite);
			this.groupSplitDst.Controls.Add(this.cmdSplitBrowse);
			this.groupSplitDst.Controls.Add(this.txtSplitFolder);
			this.groupSplitDst.Location = new System.Drawing.Point(8, 197);
			this.groupSplitDst.Name = "groupSplitDst";
			this.groupSplitDst.Size = new System.Drawing.Size(1129, 209);
			this.groupSplitDst.TabIndex = 5;
			this.groupSplitDst.TabStop = false;
			this.groupSplitDst.Text = "Destination options:";
			// 
			// txtSplitPrefix
			// 
			this.txtSplitPrefix.Location = new System.Drawing.Point(148, 165);
			this.txtSplitPrefix.Name = "txtSplitPrefix";
			this.txtSplitPrefix.Size = new System.Drawing.Size(191, 22);
			this.txtSplitPrefix.TabIndex = 11;
			this.txtSplitPrefix.Text = "pdfclock_";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 168);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(127, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Output filename prefix:";
			// 
			// cmbSplitVersion
			// 
			this.cmbSplitVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSplitVersion.FormattingEnabled = true;
			this.cmbSplitVersion.Items.AddRange(new object[] {
			"Same as input document",
			"Version 1.5",
			"Version 1.6",
			"Version 1.7"});
			this.cmbSplitVersion.Location = new System.Drawing.Point(132, 120);
			this.cmbSplitVersion.Name = "cmbSplitVersion";
			this.cmbSplitVersion.Size = new System.Drawing.Size(207, 21);
			this.cmbSplitVersion.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(111, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Output PDF version:";
			// 
			// chkSplitCompress
			// 
			this.chkSplitCompress.AutoSize = true;
			this.chkSplitCompress.Checked = true;
			this.chkSplitCompress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSplitCompress.Location = new System.Drawing.Point(18, 91);
			this.chkSplitCompress.Name = "chkSplitCompress";
			this.chkSplitCompress.Size = new System.Drawing.Size(145, 17);
			this.chkSplitCompress.TabIndex = 7;
			this.chkSplitCompress.Text = "Compress output file(s)";
			this.chkSplitCompress.UseVisualStyleBackColor = true;
			this.chkSplitCompress.Visible = false;
			// 
			// chkSplitOverwrite
			// 
			this.chkSplitOverwrite.AutoSize = true;
			this.chkSplitOverwrite.Checked = true;
			this.chkSplitOverwrite.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSplitOverwrite.Location = new System.Drawing.Point(18, 68);
			this.chkSplitOverwrite.Name = "chkSplitOverwrite";
			this.chkSplitOverwrite.Size = new System.Drawing.Size(157, 17);
			this.chkSplitOverwrite.TabIndex = 6;
			this.chkSplitOverwrite.Text = "Overwrite if already exists";
			this.chkSplitOverwrite.UseVisualStyleBackColor = true;
			// 
			// cmdSplitBrowse
			// 
			this.cmdSplitBrowse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSplitBrowse.Image = ((System.Drawing.Image)(resources.GetObject("cmdSplitBrowse.Image")));
			this.cmdSplitBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSplitBrowse.Location = new System.Drawing.Point(1034, 16);
			this.cmdSplitBrowse.Name = "cmdSplitBrowse";
			this.cmdSplitBrowse.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdSplitBrowse.Size = new System.Drawing.Size(88, 29);
			this.cmdSplitBrowse.TabIndex = 5;
			this.cmdSplitBrowse.Text = "Browse";
			this.cmdSplitBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSplitBrowse.UseVisualStyleBackColor = true;
			this.cmdSplitBrowse.Click += new System.EventHandler(this.cmdSplitBrowse_Click);
			// 
			// txtSplitFolder
			// 
			this.txtSplitFolder.Location = new System.Drawing.Point(16, 21);
			this.txtSplitFolder.Name = "txtSplitFolder";
			this.txtSplitFolder.Size = new System.Drawing.Size(1013, 22);
			this.txtSplitFolder.TabIndex = 2;
			// 
			// cmdSplitRun
			// 
			this.cmdSplitRun.Image = ((System.Drawing.Image)(resources.GetObject("cmdSplitRun.Image")));
			this.cmdSplitRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSplitRun.Location = new System.Drawing.Point(1044, 493);
			this.cmdSplitRun.Name = "cmdSplitRun";
			this.cmdSplitRun.Size = new System.Drawing.Size(94, 36);
			this.cmdSplitRun.TabIndex = 4;
			this.cmdSplitRun.Text = "Run";
			this.cmdSplitRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSplitRun.UseVisualStyleBackColor = true;
			this.cmdSplitRun.Click += new System.EventHandler(this.cmdSplitRun_Click);
			// 
			// groupSplitOpt
			// 
			this.groupSplitOpt.Controls.Add(this.udSplitNth);
			this.groupSplitOpt.Controls.Add(this.udSplitAfter);
			this.groupSplitOpt.Controls.Add(this.cmbSplitSize);
			this.groupSplitOpt.Controls.Add(this.optSplitSize);
			this.groupSplitOpt.Controls.Add(this.optSplitNth);
			this.groupSplitOpt.Controls.Add(this.optSplitAfter);
			this.groupSplitOpt.Controls.Add(this.optSplitOdd);
			this.groupSplitOpt.Controls.Add(this.optSplitEven);
			this.groupSplitOpt.Controls.Add(this.optSplitBurst);
			this.groupSplitOpt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupSplitOpt.Location = new System.Drawing.Point(8, 76);
			this.groupSplitOpt.Name = "groupSplitOpt";
			this.groupSplitOpt.Size = new System.Drawing.Size(1129, 115);
			this.groupSplitOpt.TabIndex = 3;
			this.groupSplitOpt.TabStop = false;
			this.groupSplitOpt.Text = "Split settings:";
			// 
			// udSplitNth
			// 
			this.udSplitNth.Enabled = false;
			this.udSplitNth.Location = new System.Drawing.Point(364, 50);
			this.udSplitNth.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udSplitNth.Name = "udSplitNth";
			this.udSplitNth.Size = new System.Drawing.Size(66, 22);
			this.udSplitNth.TabIndex = 10;
			this.udSplitNth.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udSplitNth.ValueChanged += new System.EventHandler(this.udSplitNth_ValueChanged);
			// 
			// udSplitAfter
			// 
			this.udSplitAfter.Enabled = false;
			this.udSplitAfter.Location = new System.Drawing.Point(364, 22);
			this.udSplitAfter.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udSplitAfter.Name = "udSplitAfter";
			this.udSplitAfter.Size = new System.Drawing.Size(66, 22);
			this.udSplitAfter.TabIndex = 9;
			this.udSplitAfter.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.udSplitAfter.ValueChanged += new System.EventHandler(this.udSplitAfter_ValueChanged);
			// 
			// cmbSplitSize
			// 
			this.cmbSplitSize.Enabled = false;
			this.cmbSplitSize.FormattingEnabled = true;
			this.cmbSplitSize.Items.AddRange(new object[] {
			"500 KB",
			"1 MB",
			"2 MB",
			"3 MB",
			"4 MB",
			"5 MB",
			"10 MB"});
			this.cmbSplitSize.Location = new System.Drawing.Point(364, 81);
			this.cmbSplitSize.Name = "cmbSplitSize";
			this.cmbSplitSize.Size = new System.Drawing.Size(100, 21);
			this.cmbSplitSize.TabIndex = 8;
			// 
			// optSplitSize
			// 
			this.optSplitSize.AutoSize = true;
			this.optSplitSize.Location = new System.Drawing.Point(218, 81);
			this.optSplitSize.Name = "optSplitSize";
			this.optSplitSize.Size = new System.Drawing.Size(105, 17);
			this.optSplitSize.TabIndex = 7;
			this.optSplitSize.TabStop = true;
			this.optSplitSize.Tag = "SIZE";
			this.optSplitSize.Text = "Split at this size";
			this.optSplitSize.UseVisualStyleBackColor = true;
			this.optSplitSize.CheckedChanged += new System.EventHandler(this.optSplitSize_CheckedChanged);
			// 
			// optSplitNth
			// 
			this.optSplitNth.AutoSize = true;
			this.optSplitNth.Location = new System.Drawing.Point(218, 50);
			this.optSplitNth.Name = "optSplitNth";
			this.optSplitNth.Size = new System.Drawing.Size(128, 17);
			this.optSplitNth.TabIndex = 5;
			this.optSplitNth.TabStop = true;
			this.optSplitNth.Tag = "NSPLIT";
			this.optSplitNth.Text = "Split every Nth page";
			this.optSplitNth.UseVisualStyleBackColor = true;
			this.optSplitNth.CheckedChanged += new System.EventHandler(this.optSplitNth_CheckedChanged);
			// 
			// optSplitAfter
			// 
			this.optSplitAfter.AutoSize = true;
			this.optSplitAfter.Location = new System.Drawing.Point(218, 21);
			this.optSplitAfter.Name = "optSplitAfter";
			this.optSplitAfter.Size = new System.Drawing.Size(140, 17);
			this.optSplitAfter.TabIndex = 3;
			this.optSplitAfter.TabStop = true;
			this.optSplitAfter.Tag = "SPLIT";
			this.optSplitAfter.Text = "Split after these pages";
			this.optSplitAfter.UseVisualStyleBackColor = true;
			this.optSplitAfter.CheckedChanged += new System.EventHandler(this.optSplitAfter_CheckedChanged);
			// 
			// optSplitOdd
			// 
			this.optSplitOdd.AutoSize = true;
			this.optSplitOdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optSplitOdd.Location = new System.Drawing.Point(18, 67);
			this.optSplitOdd.Name = "optSplitOdd";
			this.optSplitOdd.Size = new System.Drawing.Size(106, 17);
			this.optSplitOdd.TabIndex = 2;
			this.optSplitOdd.Tag = "ODD";
			this.optSplitOdd.Text = "Split odd pages";
			this.optSplitOdd.UseVisualStyleBackColor = true;
			this.optSplitOdd.CheckedChanged += new System.EventHandler(this.optSplitOdd_CheckedChanged);
			// 
			// optSplitEven
			// 
			this.optSplitEven.AutoSize = true;
			this.optSplitEven.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optSplitEven.Location = new System.Drawing.Point(18, 44);
			this.optSplitEven.Name = "optSplitEven";
			this.optSplitEven.Size = new System.Drawing.Size(109, 17);
			this.optSplitEven.TabIndex = 1;
			this.optSplitEven.Tag = "EVEN";
			this.optSplitEven.Text = "Split even pages";
			this.optSplitEven.UseVisualStyleBackColor = true;
			this.optSplitEven.CheckedChanged += new System.EventHandler(this.optSplitEven_CheckedChanged);
			// 
			// optSplitBurst
			// 
			this.optSplitBurst.AutoSize = true;
			this.optSplitBurst.Checked = true;
			this.optSplitBurst.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optSplitBurst.Location = new System.Drawing.Point(18, 21);
			this.optSplitBurst.Name = "optSplitBurst";
			this.optSplitBurst.Size = new System.Drawing.Size(175, 17);
			this.optSplitBurst.TabIndex = 0;
			this.optSplitBurst.TabStop = true;
			this.optSplitBurst.Tag = "BURST";
			this.optSplitBurst.Text = "Burst (split into single pages)";
			this.optSplitBurst.UseVisualStyleBackColor = true;
			this.optSplitBurst.CheckedChanged += new System.EventHandler(this.optSplitBurst_CheckedChanged);
			// 
			// Merge
			// 
			this.Merge.BackColor = System.Drawing.SystemColors.Control;
			this.Merge.Controls.Add(this.groupMergeOpt);
			this.Merge.Controls.Add(this.groupMergeDst);
			this.Merge.Controls.Add(this.cmdMergeRun);
			this.Merge.Controls.Add(this.cmdMergeDown);
			this.Merge.Controls.Add(this.cmdMergeUp);
			this.Merge.Controls.Add(this.cmdMergeRemove);
			this.Merge.Controls.Add(this.cmdMergeClear);
			this.Merge.Controls.Add(this.cmdMergeAdd);
			this.Merge.Controls.Add(this.lvMerge);
			this.Merge.ImageIndex = 1;
			this.Merge.Location = new System.Drawing.Point(4, 23);
			this.Merge.Name = "Merge";
			this.Merge.Padding = new System.Windows.Forms.Padding(3);
			this.Merge.Size = new System.Drawing.Size(1144, 535);
			this.Merge.TabIndex = 1;
			this.Merge.Text = "Merge";
			// 
			// groupMergeOpt
			// 
			this.groupMergeOpt.Controls.Add(this.chkMergeBlank);
			this.groupMergeOpt.Controls.Add(this.chkMergeForm);
			this.groupMergeOpt.Location = new System.Drawing.Point(8, 231);
			this.groupMergeOpt.Name = "groupMergeOpt";
			this.groupMergeOpt.Size = new System.Drawing.Size(1129, 85);
			this.groupMergeOpt.TabIndex = 18;
			this.groupMergeOpt.TabStop = false;
			this.groupMergeOpt.Text = "Merge settings:";
			// 
			// chkMergeBlank
			// 
			this.chkMergeBlank.AutoSize = true;
			this.chkMergeBlank.Location = new System.Drawing.Point(15, 51);
			this.chkMergeBlank.Name = "chkMergeBlank";
			this.chkMergeBlank.Size = new System.Drawing.Size(225, 17);
			this.chkMergeBlank.TabIndex = 1;
			this.chkMergeBlank.Text = "Add blank page if page number is odd";
			this.chkMergeBlank.UseVisualStyleBackColor = true;
			// 
			// chkMergeForm
			// 
			this.chkMergeForm.AutoSize = true;
			this.chkMergeForm.Location = new System.Drawing.Point(15, 26);
			this.chkMergeForm.Name = "chkMergeForm";
			this.chkMergeForm.Size = new System.Drawing.Size(110, 17);
			this.chkMergeForm.TabIndex = 0;
			this.chkMergeForm.Text = "Copy form fields";
			this.chkMergeForm.UseVisualStyleBackColor = true;
			this.chkMergeForm.Visible = false;
			// 
			// groupMergeDst
			// 
			this.groupMergeDst.Controls.Add(this.cmbMergeVersion);
			this.groupMergeDst.Controls.Add(this.label8);
			this.groupMergeDst.Controls.Add(this.chkMergeCompress);
			this.groupMergeDst.Controls.Add(this.chkMergeOverwrite);
			this.groupMergeDst.Controls.Add(this.cmdMergeBrowse);
			this.groupMergeDst.Controls.Add(this.txtMergeOutput);
			this.groupMergeDst.Location = new System.Drawing.Point(7, 322);
			this.groupMergeDst.Name = "groupMergeDst";
			this.groupMergeDst.Size = new System.Drawing.Size(1129, 141);
			this.groupMergeDst.TabIndex = 16;
			this.groupMergeDst.TabStop = false;
			this.groupMergeDst.Text = "Destination output file:";
			// 
			// cmbMergeVersion
			// 
			this.cmbMergeVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMergeVersion.FormattingEnabled = true;
			this.cmbMergeVersion.Items.AddRange(new object[] {
			"Same as input document",
			"Version 1.5 (Acrobat 6)",
			"Version 1.6 (Acrobat 7)",
			"Version 1.7 (Acrobat 8)"});
			this.cmbMergeVersion.Location = new System.Drawing.Point(132, 99);
			this.cmbMergeVersion.Name = "cmbMergeVersion";
			this.cmbMergeVersion.Size = new System.Drawing.Size(207, 21);
			this.cmbMergeVersion.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 99);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(111, 13);
			this.label8.TabIndex = 8;
			this.label8.Text = "Output PDF version:";
			// 
			// chkMergeCompress
			// 
			this.chkMergeCompress.AutoSize = true;
			this.chkMergeCompress.Checked = true;
			this.chkMergeCompress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMergeCompress.Location = new System.Drawing.Point(18, 70);
			this.chkMergeCompress.Name = "chkMergeCompress";
			this.chkMergeCompress.Size = new System.Drawing.Size(145, 17);
			this.chkMergeCompress.TabIndex = 7;
			this.chkMergeCompress.Text = "Compress output file(s)";
			this.chkMergeCompress.UseVisualStyleBackColor = true;
			this.chkMergeCompress.Visible = false;
			// 
			// chkMergeOverwrite
			// 
			this.chkMergeOverwrite.AutoSize = true;
			this.chkMergeOverwrite.Checked = true;
			this.chkMergeOverwrite.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkMergeOverwrite.Location = new System.Drawing.Point(18, 47);
			this.chkMergeOverwrite.Name = "chkMergeOverwrite";
			this.chkMergeOverwrite.Size = new System.Drawing.Size(157, 17);
			this.chkMergeOverwrite.TabIndex = 6;
			this.chkMergeOverwrite.Text = "Overwrite if already exists";
			this.chkMergeOverwrite.UseVisualStyleBackColor = true;
			// 
			// cmdMergeBrowse
			// 
			this.cmdMergeBrowse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeBrowse.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeBrowse.Image")));
			this.cmdMergeBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeBrowse.Location = new System.Drawing.Point(1035, 16);
			this.cmdMergeBrowse.Name = "cmdMergeBrowse";
			this.cmdMergeBrowse.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdMergeBrowse.Size = new System.Drawing.Size(88, 29);
			this.cmdMergeBrowse.TabIndex = 5;
			this.cmdMergeBrowse.Text = "Browse";
			this.cmdMergeBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeBrowse.UseVisualStyleBackColor = true;
			this.cmdMergeBrowse.Click += new System.EventHandler(this.cmdMergeBrowse_Click);
			// 
			// txtMergeOutput
			// 
			this.txtMergeOutput.Location = new System.Drawing.Point(16, 21);
			this.txtMergeOutput.Name = "txtMergeOutput";
			this.txtMergeOutput.Size = new System.Drawing.Size(1013, 22);
			this.txtMergeOutput.TabIndex = 2;
			// 
			// cmdMergeRun
			// 
			this.cmdMergeRun.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeRun.Image")));
			this.cmdMergeRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeRun.Location = new System.Drawing.Point(1043, 493);
			this.cmdMergeRun.Name = "cmdMergeRun";
			this.cmdMergeRun.Size = new System.Drawing.Size(94, 36);
			this.cmdMergeRun.TabIndex = 17;
			this.cmdMergeRun.Text = "Run";
			this.cmdMergeRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeRun.UseVisualStyleBackColor = true;
			this.cmdMergeRun.Click += new System.EventHandler(this.cmdMergeRun_Click);
			// 
			// cmdMergeDown
			// 
			this.cmdMergeDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeDown.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeDown.Image")));
			this.cmdMergeDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeDown.Location = new System.Drawing.Point(1032, 129);
			this.cmdMergeDown.Name = "cmdMergeDown";
			this.cmdMergeDown.Size = new System.Drawing.Size(104, 36);
			this.cmdMergeDown.TabIndex = 15;
			this.cmdMergeDown.Text = "Move Down";
			this.cmdMergeDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeDown.UseVisualStyleBackColor = true;
			this.cmdMergeDown.Click += new System.EventHandler(this.cmdMergeDown_Click);
			// 
			// cmdMergeUp
			// 
			this.cmdMergeUp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeUp.Image")));
			this.cmdMergeUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeUp.Location = new System.Drawing.Point(1032, 87);
			this.cmdMergeUp.Name = "cmdMergeUp";
			this.cmdMergeUp.Size = new System.Drawing.Size(104, 36);
			this.cmdMergeUp.TabIndex = 14;
			this.cmdMergeUp.Text = "Move Up";
			this.cmdMergeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeUp.UseVisualStyleBackColor = true;
			this.cmdMergeUp.Click += new System.EventHandler(this.cmdMergeUp_Click);
			// 
			// cmdMergeRemove
			// 
			this.cmdMergeRemove.Enabled = false;
			this.cmdMergeRemove.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeRemove.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeRemove.Image")));
			this.cmdMergeRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeRemove.Location = new System.Drawing.Point(1032, 45);
			this.cmdMergeRemove.Name = "cmdMergeRemove";
			this.cmdMergeRemove.Size = new System.Drawing.Size(103, 36);
			this.cmdMergeRemove.TabIndex = 13;
			this.cmdMergeRemove.Text = "Remove";
			this.cmdMergeRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeRemove.UseVisualStyleBackColor = true;
			this.cmdMergeRemove.Click += new System.EventHandler(this.cmdMergeRemove_Click);
			// 
			// cmdMergeClear
			// 
			this.cmdMergeClear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeClear.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeClear.Image")));
			this.cmdMergeClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeClear.Location = new System.Drawing.Point(1032, 174);
			this.cmdMergeClear.Name = "cmdMergeClear";
			this.cmdMergeClear.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdMergeClear.Size = new System.Drawing.Size(106, 36);
			this.cmdMergeClear.TabIndex = 5;
			this.cmdMergeClear.Text = "Clear";
			this.cmdMergeClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeClear.UseVisualStyleBackColor = true;
			this.cmdMergeClear.Click += new System.EventHandler(this.cmdMergeClear_Click);
			// 
			// cmdMergeAdd
			// 
			this.cmdMergeAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMergeAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdMergeAdd.Image")));
			this.cmdMergeAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdMergeAdd.Location = new System.Drawing.Point(1032, 3);
			this.cmdMergeAdd.Name = "cmdMergeAdd";
			this.cmdMergeAdd.Size = new System.Drawing.Size(103, 36);
			this.cmdMergeAdd.TabIndex = 4;
			this.cmdMergeAdd.Text = "Add";
			this.cmdMergeAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdMergeAdd.UseVisualStyleBackColor = true;
			this.cmdMergeAdd.Click += new System.EventHandler(this.cmdMergeAdd_Click);
			// 
			// lvMerge
			// 
			this.lvMerge.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colPassword,
			this.colFilename,
			this.colPath,
			this.colPages,
			this.colSize,
			this.colVersion,
			this.colPageSel});
			this.lvMerge.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvMerge.FullRowSelect = true;
			this.lvMerge.Location = new System.Drawing.Point(3, 6);
			this.lvMerge.Name = "lvMerge";
			this.lvMerge.ShowItemToolTips = true;
			this.lvMerge.Size = new System.Drawing.Size(1023, 204);
			this.lvMerge.SmallImageList = this.ilPassword;
			this.lvMerge.TabIndex = 3;
			this.lvMerge.UseCompatibleStateImageBehavior = false;
			this.lvMerge.View = System.Windows.Forms.View.Details;
			this.lvMerge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvMerge_MouseClick);
			// 
			// colPassword
			// 
			this.colPassword.Text = "";
			this.colPassword.Width = 24;
			// 
			// colFilename
			// 
			this.colFilename.Text = "File name";
			this.colFilename.Width = 238;
			// 
			// colPath
			// 
			this.colPath.Text = "Path";
			this.colPath.Width = 274;
			// 
			// colPages
			// 
			this.colPages.Text = "Pages";
			this.colPages.Width = 74;
			// 
			// colSize
			// 
			this.colSize.Text = "Size";
			this.colSize.Width = 176;
			// 
			// colVersion
			// 
			this.colVersion.Text = "Version";
			this.colVersion.Width = 120;
			// 
			// colPageSel
			// 
			this.colPageSel.Text = "Page Selection";
			this.colPageSel.Width = 111;
			// 
			// ilPassword
			// 
			this.ilPassword.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPassword.ImageStream")));
			this.ilPassword.TransparentColor = System.Drawing.Color.Transparent;
			this.ilPassword.Images.SetKeyName(0, "key.png");
			this.ilPassword.Images.SetKeyName(1, "unlock.png");
			// 
			// Rotate
			// 
			this.Rotate.BackColor = System.Drawing.SystemColors.Control;
			this.Rotate.Controls.Add(this.cmdRotateDown);
			this.Rotate.Controls.Add(this.cmdRotateUp);
			this.Rotate.Controls.Add(this.cmdRotateRemove);
			this.Rotate.Controls.Add(this.groupRotateDst);
			this.Rotate.Controls.Add(this.groupRotateOpt);
			this.Rotate.Controls.Add(this.cmdRotateRun);
			this.Rotate.Controls.Add(this.cmdRotateClear);
			this.Rotate.Controls.Add(this.cmdRotateAdd);
			this.Rotate.Controls.Add(this.lvRotate);
			this.Rotate.ImageIndex = 2;
			this.Rotate.Location = new System.Drawing.Point(4, 23);
			this.Rotate.Name = "Rotate";
			this.Rotate.Size = new System.Drawing.Size(1144, 535);
			this.Rotate.TabIndex = 2;
			this.Rotate.Text = "Rotate";
			// 
			// cmdRotateDown
			// 
			this.cmdRotateDown.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateDown.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateDown.Image")));
			this.cmdRotateDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateDown.Location = new System.Drawing.Point(1034, 134);
			this.cmdRotateDown.Name = "cmdRotateDown";
			this.cmdRotateDown.Size = new System.Drawing.Size(108, 36);
			this.cmdRotateDown.TabIndex = 17;
			this.cmdRotateDown.Text = "Move Down";
			this.cmdRotateDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateDown.UseVisualStyleBackColor = true;
			this.cmdRotateDown.Click += new System.EventHandler(this.cmdRotateDown_Click);
			// 
			// cmdRotateUp
			// 
			this.cmdRotateUp.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateUp.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateUp.Image")));
			this.cmdRotateUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateUp.Location = new System.Drawing.Point(1034, 92);
			this.cmdRotateUp.Name = "cmdRotateUp";
			this.cmdRotateUp.Size = new System.Drawing.Size(106, 36);
			this.cmdRotateUp.TabIndex = 16;
			this.cmdRotateUp.Text = "Move Up";
			this.cmdRotateUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateUp.UseVisualStyleBackColor = true;
			this.cmdRotateUp.Click += new System.EventHandler(this.cmdRotateUp_Click);
			// 
			// cmdRotateRemove
			// 
			this.cmdRotateRemove.Enabled = false;
			this.cmdRotateRemove.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateRemove.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateRemove.Image")));
			this.cmdRotateRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateRemove.Location = new System.Drawing.Point(1034, 50);
			this.cmdRotateRemove.Name = "cmdRotateRemove";
			this.cmdRotateRemove.Size = new System.Drawing.Size(108, 36);
			this.cmdRotateRemove.TabIndex = 12;
			this.cmdRotateRemove.Text = "Remove";
			this.cmdRotateRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateRemove.UseVisualStyleBackColor = true;
			this.cmdRotateRemove.Click += new System.EventHandler(this.cmdRotateRemove_Click);
			// 
			// groupRotateDst
			// 
			this.groupRotateDst.Controls.Add(this.txtRotatePrefix);
			this.groupRotateDst.Controls.Add(this.label3);
			this.groupRotateDst.Controls.Add(this.cmbRotateVersion);
			this.groupRotateDst.Controls.Add(this.label4);
			this.groupRotateDst.Controls.Add(this.chkRotateCompress);
			this.groupRotateDst.Controls.Add(this.chkRotateOverwrite);
			this.groupRotateDst.Controls.Add(this.cmdRotateBrowse);
			this.groupRotateDst.Controls.Add(this.txtRotateFolder);
			this.groupRotateDst.Location = new System.Drawing.Point(8, 292);
			this.groupRotateDst.Name = "groupRotateDst";
			this.groupRotateDst.Size = new System.Drawing.Size(1129, 186);
			this.groupRotateDst.TabIndex = 11;
			this.groupRotateDst.TabStop = false;
			this.groupRotateDst.Text = "Destination options:";
			// 
			// txtRotatePrefix
			// 
			this.txtRotatePrefix.Location = new System.Drawing.Point(148, 144);
			this.txtRotatePrefix.Name = "txtRotatePrefix";
			this.txtRotatePrefix.Size = new System.Drawing.Size(191, 22);
			this.txtRotatePrefix.TabIndex = 11;
			this.txtRotatePrefix.Text = "pdfclock_";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 147);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(127, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Output filename prefix:";
			// 
			// cmbRotateVersion
			// 
			this.cmbRotateVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRotateVersion.FormattingEnabled = true;
			this.cmbRotateVersion.Items.AddRange(new object[] {
			"Same as input document",
			"Version 1.5 (Acrobat 6)",
			"Version 1.6 (Acrobat 7)",
			"Version 1.7 (Acrobat 8)"});
			this.cmbRotateVersion.Location = new System.Drawing.Point(132, 99);
			this.cmbRotateVersion.Name = "cmbRotateVersion";
			this.cmbRotateVersion.Size = new System.Drawing.Size(207, 21);
			this.cmbRotateVersion.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 99);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(111, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Output PDF version:";
			// 
			// chkRotateCompress
			// 
			this.chkRotateCompress.AutoSize = true;
			this.chkRotateCompress.Checked = true;
			this.chkRotateCompress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRotateCompress.Location = new System.Drawing.Point(18, 70);
			this.chkRotateCompress.Name = "chkRotateCompress";
			this.chkRotateCompress.Size = new System.Drawing.Size(145, 17);
			this.chkRotateCompress.TabIndex = 7;
			this.chkRotateCompress.Text = "Compress output file(s)";
			this.chkRotateCompress.UseVisualStyleBackColor = true;
			this.chkRotateCompress.Visible = false;
			// 
			// chkRotateOverwrite
			// 
			this.chkRotateOverwrite.AutoSize = true;
			this.chkRotateOverwrite.Checked = true;
			this.chkRotateOverwrite.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRotateOverwrite.Location = new System.Drawing.Point(18, 47);
			this.chkRotateOverwrite.Name = "chkRotateOverwrite";
			this.chkRotateOverwrite.Size = new System.Drawing.Size(157, 17);
			this.chkRotateOverwrite.TabIndex = 6;
			this.chkRotateOverwrite.Text = "Overwrite if already exists";
			this.chkRotateOverwrite.UseVisualStyleBackColor = true;
			// 
			// cmdRotateBrowse
			// 
			this.cmdRotateBrowse.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateBrowse.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateBrowse.Image")));
			this.cmdRotateBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateBrowse.Location = new System.Drawing.Point(1035, 16);
			this.cmdRotateBrowse.Name = "cmdRotateBrowse";
			this.cmdRotateBrowse.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdRotateBrowse.Size = new System.Drawing.Size(88, 29);
			this.cmdRotateBrowse.TabIndex = 5;
			this.cmdRotateBrowse.Text = "Browse";
			this.cmdRotateBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateBrowse.UseVisualStyleBackColor = true;
			this.cmdRotateBrowse.Click += new System.EventHandler(this.cmdRotateBrowse_Click);
			// 
			// txtRotateFolder
			// 
			this.txtRotateFolder.Location = new System.Drawing.Point(16, 21);
			this.txtRotateFolder.Name = "txtRotateFolder";
			this.txtRotateFolder.Size = new System.Drawing.Size(1013, 22);
			this.txtRotateFolder.TabIndex = 2;
			// 
			// groupRotateOpt
			// 
			this.groupRotateOpt.Controls.Add(this.cmbRotatePages);
			this.groupRotateOpt.Controls.Add(this.label6);
			this.groupRotateOpt.Controls.Add(this.cmbRotateDegrees);
			this.groupRotateOpt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupRotateOpt.Location = new System.Drawing.Point(8, 219);
			this.groupRotateOpt.Name = "groupRotateOpt";
			this.groupRotateOpt.Size = new System.Drawing.Size(1129, 67);
			this.groupRotateOpt.TabIndex = 9;
			this.groupRotateOpt.TabStop = false;
			this.groupRotateOpt.Text = "Rotate settings:";
			// 
			// cmbRotatePages
			// 
			this.cmbRotatePages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRotatePages.FormattingEnabled = true;
			this.cmbRotatePages.Items.AddRange(new object[] {
			"All pages",
			"Even pages",
			"Odd pages"});
			this.cmbRotatePages.Location = new System.Drawing.Point(74, 25);
			this.cmbRotatePages.Name = "cmbRotatePages";
			this.cmbRotatePages.Size = new System.Drawing.Size(89, 21);
			this.cmbRotatePages.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 28);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Rotation:";
			// 
			// cmbRotateDegrees
			// 
			this.cmbRotateDegrees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRotateDegrees.FormattingEnabled = true;
			this.cmbRotateDegrees.Items.AddRange(new object[] {
			"90 degrees clockwise",
			"180 degrees clockwise",
			"270 degrees clockwise"});
			this.cmbRotateDegrees.Location = new System.Drawing.Point(169, 25);
			this.cmbRotateDegrees.Name = "cmbRotateDegrees";
			this.cmbRotateDegrees.Size = new System.Drawing.Size(140, 21);
			this.cmbRotateDegrees.TabIndex = 1;
			// 
			// cmdRotateRun
			// 
			this.cmdRotateRun.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateRun.Image")));
			this.cmdRotateRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateRun.Location = new System.Drawing.Point(1043, 484);
			this.cmdRotateRun.Name = "cmdRotateRun";
			this.cmdRotateRun.Size = new System.Drawing.Size(94, 36);
			this.cmdRotateRun.TabIndex = 10;
			this.cmdRotateRun.Text = "Run";
			this.cmdRotateRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateRun.UseVisualStyleBackColor = true;
			this.cmdRotateRun.Click += new System.EventHandler(this.cmdRotateRun_Click);
			// 
			// cmdRotateClear
			// 
			this.cmdRotateClear.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateClear.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateClear.Image")));
			this.cmdRotateClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateClear.Location = new System.Drawing.Point(1034, 177);
			this.cmdRotateClear.Name = "cmdRotateClear";
			this.cmdRotateClear.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.cmdRotateClear.Size = new System.Drawing.Size(106, 36);
			this.cmdRotateClear.TabIndex = 8;
			this.cmdRotateClear.Text = "Clear";
			this.cmdRotateClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateClear.UseVisualStyleBackColor = true;
			this.cmdRotateClear.Click += new System.EventHandler(this.cmdRotateClear_Click);
			// 
			// cmdRotateAdd
			// 
			this.cmdRotateAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdRotateAdd.Image = ((System.Drawing.Image)(resources.GetObject("cmdRotateAdd.Image")));
			this.cmdRotateAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdRotateAdd.Location = new System.Drawing.Point(1034, 8);
			this.cmdRotateAdd.Name = "cmdRotateAdd";
			this.cmdRotateAdd.Size = new System.Drawing.Size(107, 36);
			this.cmdRotateAdd.TabIndex = 7;
			this.cmdRotateAdd.Text = "Add";
			this.cmdRotateAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdRotateAdd.UseVisualStyleBackColor = true;
			this.cmdRotateAdd.Click += new System.EventHandler(this.cmdRotateAdd_Click);
			// 
			// lvRotate
			// 
			this.lvRotate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader6,
			this.columnHeader7,
			this.columnHeader8,
			this.columnHeader2});
			this.lvRotate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvRotate.FullRowSelect = true;
			this.lvRotate.Location = new System.Drawing.Point(3, 6);
			this.lvRotate.Name = "lvRotate";
			this.lvRotate.Size = new System.Drawing.Size(1025, 207);
			this.lvRotate.TabIndex = 6;
			this.lvRotate.UseCompatibleStateImageBehavior = false;
			this.lvRotate.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "File name";
			this.columnHeader1.Width = 250;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Path";
			this.columnHeader6.Width = 250;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Pages";
			this.columnHeader7.Width = 83;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Size";
			this.columnHeader8.Width = 180;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Version";
			this.columnHeader2.Width = 120;
			// 
			// Reorder
			// 
			this.Reorder.BackColor = System.Drawing.SystemColors.Control;
			this.Reorder.Controls.Add(this.cmdReorderRotate);
			this.Reorder.Controls.Add(this.panel1);
			this.Reorder.Controls.Add(this.cmdReorderOpen);
			this.Reorder.Controls.Add(this.groupReorderDst);
			this.Reorder.Controls.Add(this.button4);
			this.Reorder.Controls.Add(this.button2);
			this.Reorder.Controls.Add(this.button3);
			this.Reorder.Location = new System.Drawing.Point(4, 23);
			this.Reorder.Name = "Reorder";
			this.Reorder.Padding = new System.Windows.Forms.Padding(3);
			this.Reorder.Size = new System.Drawing.Size(1144, 535);
			this.Reorder.TabIndex = 3;
			this.Reorder.Text = "Visual Reorder";
			// 
			// cmdReorderRotate
			// 
			this.cmdReorderRotate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdReorderRotate.Image = ((System.Drawing.Image)(resources.GetObject("cmdReorderRotate.Image")));
			this.cmdReorderRotate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdReorderRotate.Location = new System.Drawing.Point(1035, 157);
			this.cmdReorderRotate.Name = "cmdReorderRotate";
			this.cmdReorderRotate.Size = new System.Drawing.Size(103, 36);
			this.cmdReorderRotate.TabIndex = 24;
			this.cmdReorderRotate.Text = "Rotate";
			this.cmdReorderRotate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdReorderRotate.UseVisualStyleBackColor = true;
			this.cmdReorderRotate.Click += new System.EventHandler(this.cmdReorderRotate_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ilvReorder);
			this.panel1.Location = new System.Drawing.Point(8, 34);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1020, 346);
			this.panel1.TabIndex = 23;
			// 
			// ilvReorder
			// 
			this.ilvReorder.AllowDrag = true;
			this.ilvReorder.AllowDrop = true;
			this.ilvReorder.BackColor = System.Drawing.Color.White;
			imageListViewColor1.BackColor = System.Drawing.SystemColors.Window;
			imageListViewColor1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.CellForeColor = System.Drawing.SystemColors.ControlText;
			imageListViewColor1.ColumnHeaderBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			imageListViewColor1.ColumnHeaderBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			imageListViewColor1.ColumnHeaderForeColor = System.Drawing.SystemColors.WindowText;
			imageListViewColor1.ColumnHeaderHoverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.ColumnHeaderHoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.ColumnSelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.ColumnSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.ControlBackColor = System.Drawing.Color.White;
			imageListViewColor1.ForeColor = System.Drawing.SystemColors.ControlText;
			imageListViewColor1.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.HoverColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.ImageInnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			imageListViewColor1.ImageOuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			imageListViewColor1.InsertionCaretColor = System.Drawing.SystemColors.Highlight;
			imageListViewColor1.PaneBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.PaneLabelColor = System.Drawing.SystemColors.GrayText;
			imageListViewColor1.PaneSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.SelectedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.SelectedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.SelectedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.SelectionRectangleBorderColor = System.Drawing.SystemColors.Highlight;
			imageListViewColor1.SelectionRectangleColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.SelectionRectangleColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
			imageListViewColor1.UnFocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.UnFocusedColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			imageListViewColor1.UnFocusedColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			this.ilvReorder.Colors = imageListViewColor1;
			this.ilvReorder.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ilvReorder.DefaultImage")));
			this.ilvReorder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ilvReorder.ErrorImage = ((System.Drawing.Image)(resources.GetObject("ilvReorder.ErrorImage")));
			this.ilvReorder.HeaderFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ilvReorder.Location = new System.Drawing.Point(0, 0);
			this.ilvReorder.Name = "ilvReorder";
			this.ilvReorder.Size = new System.Drawing.Size(1020, 346);
			this.ilvReorder.TabIndex = 1;
			this.ilvReorder.Text = "";
			this.ilvReorder.ThumbnailSize = new System.Drawing.Size(150, 150);
			// 
			// cmdReorderOpen
			// 
			this.cmdReorderOpen.Location = new System.Drawing.Point(9, 3);
			this.cmdReorderOpen.Name = "cmdReorderOpen";
			this.cmdReorderOpen.Size = new System.Drawing.Size(91, 25);
			this.cmdReorderOpen.TabIndex = 22;
			this.cmdReorderOpen.Text = "Open";
			this.cmdReorderOpen.UseVisualStyleBackColor = true;
			this.cmdReorderOpen.Click += new System.EventHandler(this.cmdReorderOpen_Click);
			// 
			// groupReorderDst
			// 
			this.groupReorderDst.Controls.Add(this.comboBox1);
			this.groupReorderDst.Controls.Add(this.label5);
			this.groupReorderDst.Controls.Add(this.checkBox1);
			this.groupReorderDst.Controls.Add(this.checkBox2);
			this.groupReorderDst.Controls.Add(this.button1);
			this.groupReorderDst.Controls.Add(this.textBox1);
			this.groupReorderDst.Location = new System.Drawing.Point(9, 386);
			this.groupReorderDst.Name = "groupReorderDst";
			this.groupReorderDst.Size = new System.Drawing.Size(1129, 141);
			this.groupReorderDst.TabIndex = 17;
			this.groupReorderDst.TabStop = false;
			this.groupReorderDst.Text = "Destination output file:";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"Same as input document",
			"Version 1.5 (Acrobat 6)",
			"Version 1.6 (Acrobat 7)",
			"Version 1.7 (Acrobat 8)"});
			this.comboBox1.Location = new System.Drawing.Point(132, 99);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(207, 21);
			this.comboBox1.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 99);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(111, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Output PDF version:";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(18, 70);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(145, 17);
			this.checkBox1.TabIndex = 7;
			this.checkBox1.Text = "Compress output file(s)";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Location = new System.Drawing.Point(18, 47);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(157, 17);
			this.checkBox2.TabIndex = 6;
			this.checkBox2.Text = "Overwrite if already exists";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(1035, 16);
			this.button1.Name = "button1";
			this.button1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.button1.Size = new System.Drawing.Size(88, 29);
			this.button1.TabIndex = 5;
			this.button1.Text = "Browse";
			this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(16, 21);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(1013, 22);
			this.textBox1.TabIndex = 2;
			// 
			// button4
			// 
			this.button4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
			this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button4.Location = new System.Drawing.Point(1035, 115);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(103, 36);
			this.button4.TabIndex = 21;
			this.button4.Text = "Delete";
			this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button4.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(1034, 73);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(104, 36);
			this.button2.TabIndex = 19;
			this.button2.Text = "Move Down";
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(1034, 31);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(104, 36);
			this.button3.TabIndex = 18;
			this.button3.Text = "Move Up";
			this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.button3.UseVisualStyleBackColor = true;
			// 
			// tbMain
			// 
			this.tbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbSave,
			this.tbOpen,
			this.toolStripSeparator3,
			this.tbExit});
			this.tbMain.Location = new System.Drawing.Point(0, 24);
			this.tbMain.Name = "tbMain";
			this.tbMain.Size = new System.Drawing.Size(1151, 25);
			this.tbMain.TabIndex = 5;
			this.tbMain.Text = "toolStrip1";
			// 
			// tbSave
			// 
			this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
			this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSave.Name = "tbSave";
			this.tbSave.Size = new System.Drawing.Size(23, 22);
			this.tbSave.ToolTipText = "Save Environment";
			this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
			// 
			// tbOpen
			// 
			this.tbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tbOpen.Image")));
			this.tbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbOpen.Name = "tbOpen";
			this.tbOpen.Size = new System.Drawing.Size(23, 22);
			this.tbOpen.ToolTipText = "Load Environment";
			this.tbOpen.Click += new System.EventHandler(this.tbOpen_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// tbExit
			// 
			this.tbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbExit.Image = ((System.Drawing.Image)(resources.GetObject("tbExit.Image")));
			this.tbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbExit.Name = "tbExit";
			this.tbExit.Size = new System.Drawing.Size(23, 22);
			this.tbExit.ToolTipText = "Exit";
			this.tbExit.Click += new System.EventHandler(this.tbExit_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1151, 642);
			this.Controls.Add(this.tbMain);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.sbMain);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(1167, 677);
			this.Name = "FormMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ClockworkPDF";
			this.Load += new System.EventHandler(this.Main_Load);
			this.Resize += new System.EventHandler(this.Main_Resize);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.sbMain.ResumeLayout(false);
			this.sbMain.PerformLayout();
			this.tabMain.ResumeLayout(false);
			this.Split.ResumeLayout(false);
			this.Split.PerformLayout();
			this.groupSplitDst.ResumeLayout(false);
			this.groupSplitDst.PerformLayout();
			this.groupSplitOpt.ResumeLayout(false);
			this.groupSplitOpt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udSplitNth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udSplitAfter)).EndInit();
			this.Merge.ResumeLayout(false);
			this.groupMergeOpt.ResumeLayout(false);
			this.groupMergeOpt.PerformLayout();
			this.groupMergeDst.ResumeLayout(false);
			this.groupMergeDst.PerformLayout();
			this.Rotate.ResumeLayout(false);
			this.groupRotateDst.ResumeLayout(false);
			this.groupRotateDst.PerformLayout();
			this.groupRotateOpt.ResumeLayout(false);
			this.groupRotateOpt.PerformLayout();
			this.Reorder.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupReorderDst.ResumeLayout(false);
			this.groupReorderDst.PerformLayout();
			this.tbMain.ResumeLayout(false);
			this.tbMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip sbMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statusbarTitle;
		private System.Windows.Forms.ToolStripProgressBar statusbarPrg;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		private System.Windows.Forms.ToolStripMenuItem mnuSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage Split;
		private System.Windows.Forms.GroupBox groupSplitDst;
		private System.Windows.Forms.TextBox txtSplitPrefix;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbSplitVersion;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkSplitCompress;
		private System.Windows.Forms.CheckBox chkSplitOverwrite;
		private System.Windows.Forms.Button cmdSplitBrowse;
		private System.Windows.Forms.TextBox txtSplitFolder;
		private System.Windows.Forms.Button cmdSplitRun;
		private System.Windows.Forms.GroupBox groupSplitOpt;
		private System.Windows.Forms.NumericUpDown udSplitNth;
		private System.Windows.Forms.NumericUpDown udSplitAfter;
		private System.Windows.Forms.ComboBox cmbSplitSize;
		private System.Windows.Forms.RadioButton optSplitSize;
		private System.Windows.Forms.RadioButton optSplitNth;
		private System.Windows.Forms.RadioButton optSplitAfter;
		private System.Windows.Forms.RadioButton optSplitOdd;
		private System.Windows.Forms.RadioButton optSplitEven;
		private System.Windows.Forms.RadioButton optSplitBurst;
		private System.Windows.Forms.TabPage Merge;
		private System.Windows.Forms.TabPage Rotate;
		private System.Windows.Forms.Button cmdRotateRemove;
		private System.Windows.Forms.GroupBox groupRotateDst;
		private System.Windows.Forms.TextBox txtRotatePrefix;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmbRotateVersion;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkRotateCompress;
		private System.Windows.Forms.CheckBox chkRotateOverwrite;
		private System.Windows.Forms.Button cmdRotateBrowse;
		private System.Windows.Forms.TextBox txtRotateFolder;
		private System.Windows.Forms.Button cmdRotateRun;
		private System.Windows.Forms.GroupBox groupRotateOpt;
		private System.Windows.Forms.ComboBox cmbRotatePages;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmbRotateDegrees;
		private System.Windows.Forms.Button cmdRotateClear;
		private System.Windows.Forms.Button cmdRotateAdd;
		private System.Windows.Forms.ListView lvRotate;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Button cmdMergeDown;
		private System.Windows.Forms.Button cmdMergeUp;
		private System.Windows.Forms.Button cmdMergeRemove;
		private System.Windows.Forms.Button cmdMergeClear;
		private System.Windows.Forms.Button cmdMergeAdd;
		private System.Windows.Forms.ListView lvMerge;
		private System.Windows.Forms.ColumnHeader colFilename;
		private System.Windows.Forms.ColumnHeader colPath;
		private System.Windows.Forms.ColumnHeader colPages;
		private System.Windows.Forms.ColumnHeader colSize;
		private System.Windows.Forms.ColumnHeader colVersion;
		private System.Windows.Forms.ColumnHeader colPageSel;
		private System.Windows.Forms.GroupBox groupMergeDst;
		private System.Windows.Forms.ComboBox cmbMergeVersion;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chkMergeCompress;
		private System.Windows.Forms.CheckBox chkMergeOverwrite;
		private System.Windows.Forms.Button cmdMergeBrowse;
		private System.Windows.Forms.TextBox txtMergeOutput;
		private System.Windows.Forms.Button cmdMergeRun;
		private System.Windows.Forms.ToolStripMenuItem mnuSaveWorkspace;
		private System.Windows.Forms.ToolStripMenuItem mnuLoadWorkspace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStrip tbMain;
		private System.Windows.Forms.ToolStripButton tbSave;
		private System.Windows.Forms.ToolStripButton tbOpen;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tbExit;
		private System.Windows.Forms.Button cmdSplitAdd;
		private System.Windows.Forms.TextBox txtSplitFile;
		private System.Windows.Forms.Label lblSplitFileInfo;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button cmdRotateDown;
		private System.Windows.Forms.Button cmdRotateUp;
		private System.Windows.Forms.GroupBox groupMergeOpt;
		private System.Windows.Forms.CheckBox chkMergeBlank;
		private System.Windows.Forms.CheckBox chkMergeForm;
		private System.Windows.Forms.TabPage Reorder;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.GroupBox groupReorderDst;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button cmdReorderOpen;
		private System.Windows.Forms.Panel panel1;
		private Manina.Windows.Forms.ImageListView ilvReorder;
		private System.Windows.Forms.Button cmdReorderRotate;
		private System.Windows.Forms.ToolStripMenuItem mnuCheckUpdate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripStatusLabel statusbarMsg;
		private System.Windows.Forms.ColumnHeader colPassword;
		private System.Windows.Forms.ImageList ilPassword;
	}
}
