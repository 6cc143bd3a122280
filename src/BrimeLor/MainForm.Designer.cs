namespace BrimeLor
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNodeWebLoginData = new System.Windows.Forms.TreeNode("Web Login Data", 3, 3);
            System.Windows.Forms.TreeNode treeNodeDataCards = new System.Windows.Forms.TreeNode("Data Cards", 1, 1);
            System.Windows.Forms.TreeNode treeNodePersonalData = new System.Windows.Forms.TreeNode("Personal Data Profiles", 2, 2);
            System.Windows.Forms.TreeNode treeNodeRoot = new System.Windows.Forms.TreeNode("Root", new System.Windows.Forms.TreeNode[] {
            treeNodeWebLoginData,
            treeNodeDataCards,
            treeNodePersonalData});
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileAppendLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileSaveLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mitFileExitToLogIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitEditClearLog = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewSmallIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mitViewColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewColumnsName = new System.Windows.Forms.ToolStripMenuItem();
            this.mitViewColumnsData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitViewLog = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitOptionsSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mitOptionsUserDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mitOptionsFillTokens = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTreeIcons = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.treeViewMain = new System.Windows.Forms.TreeView();
            this.splitContainerRight = new System.Windows.Forms.SplitContainer();
            this.listViewMain = new System.Windows.Forms.ListView();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNewLoginData = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNewCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddPersonalSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInspector = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStopEngine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStartEngine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.timerSynchPopUps = new System.Windows.Forms.Timer(this.components);
            this.notifyIconMinimized = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripMinimized = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogLogSave = new System.Windows.Forms.SaveFileDialog();
            this.menuStripMain.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.splitContainerRight.Panel1.SuspendLayout();
            this.splitContainerRight.Panel2.SuspendLayout();
            this.splitContainerRight.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.contextMenuStripMinimized.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.Color.CadetBlue;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(649, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitFileAppendLog,
            this.mitFileSaveLog,
            this.toolStripSeparator7,
            this.mitFileExitToLogIn,
            this.mitFileExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mitFileAppendLog
            // 
            this.mitFileAppendLog.Name = "mitFileAppendLog";
            this.mitFileAppendLog.Size = new System.Drawing.Size(163, 22);
            this.mitFileAppendLog.Text = "Append&&Clear Log";
            this.mitFileAppendLog.Click += new System.EventHandler(this.mitFileAppendLog_Click);
            // 
            // mitFileSaveLog
            // 
            this.mitFileSaveLog.Name = "mitFileSaveLog";
            this.mitFileSaveLog.Size = new System.Drawing.Size(163, 22);
            this.mitFileSaveLog.Text = "Save Log";
            this.mitFileSaveLog.Click += new System.EventHandler(this.mitFileSaveLog_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(160, 6);
            // 
            // mitFileExitToLogIn
            // 
            this.mitFileExitToLogIn.Name = "mitFileExitToLogIn";
            this.mitFileExitToLogIn.Size = new System.Drawing.Size(163, 22);
            this.mitFileExitToLogIn.Text = "Exit To Log In";
            this.mitFileExitToLogIn.Click += new System.EventHandler(this.mitFileExitToLogIn_Click);
            // 
            // mitFileExit
            // 
            this.mitFileExit.Name = "mitFileExit";
            this.mitFileExit.Size = new System.Drawing.Size(163, 22);
            this.mitFileExit.Text = "Exit";
            this.mitFileExit.Click += new System.EventHandler(this.mitFileExit_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitEditClearLog});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // mitEditClearLog
            // 
            this.mitEditClearLog.Name = "mitEditClearLog";
            this.mitEditClearLog.Size = new System.Drawing.Size(119, 22);
            this.mitEditClearLog.Text = "Clear Log";
            this.mitEditClearLog.Click += new System.EventHandler(this.mitEditClearLog_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitViewLargeIcons,
            this.mitViewSmallIcons,
            this.mitViewDetails,
            this.mitViewList,
            this.toolStripSeparator2,
            this.mitViewColumns,
            this.toolStripSeparator6,
            this.mitViewLog});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // mitViewLargeIcons
            // 
            this.mitViewLargeIcons.CheckOnClick = true;
            this.mitViewLargeIcons.Name = "mitViewLargeIcons";
            this.mitViewLargeIcons.Size = new System.Drawing.Size(136, 22);
            this.mitViewLargeIcons.Text = "Large Icons";
            this.mitViewLargeIcons.Click += new System.EventHandler(this.mitViewLargeIcons_Click_1);
            // 
            // mitViewSmallIcons
            // 
            this.mitViewSmallIcons.CheckOnClick = true;
            this.mitViewSmallIcons.Name = "mitViewSmallIcons";
            this.mitViewSmallIcons.Size = new System.Drawing.Size(136, 22);
            this.mitViewSmallIcons.Text = "Small Icons";
            this.mitViewSmallIcons.Click += new System.EventHandler(this.mitViewSmallIcons_Click_1);
            // 
            // mitViewDetails
            // 
            this.mitViewDetails.Checked = true;
            this.mitViewDetails.CheckOnClick = true;
            this.mitViewDetails.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.mitViewDetails.Name = "mitViewDetails";
            this.mitViewDetails.Size = new System.Drawing.Size(136, 22);
            this.mitViewDetails.Text = "Details";
            this.mitViewDetails.Click += new System.EventHandler(this.mitViewDetails_Click_1);
            // 
            // mitViewList
            // 
            this.mitViewList.CheckOnClick = true;
            this.mitViewList.Name = "mitViewList";
            this.mitViewList.Size = new System.Drawing.Size(136, 22);
            this.mitViewList.Text = "List";
            this.mitViewList.Click += new System.EventHandler(this.mitViewList_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // mitViewColumns
            // 
            this.mitViewColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitViewColumnsName,
            this.mitViewColumnsData});
            this.mitViewColumns.Name = "mitViewColumns";
            this.mitViewColumns.Size = new System.Drawing.Size(136, 22);
            this.mitViewColumns.Text = "Columns Size";
            // 
            // mitViewColumnsName
            // 
            this.mitViewColumnsName.Checked = true;
            this.mitViewColumnsName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mitViewColumnsName.Name = "mitViewColumnsName";
            this.mitViewColumnsName.Size = new System.Drawing.Size(209, 22);
            this.mitViewColumnsName.Text = "According to Column's Name";
            this.mitViewColumnsName.Click += new System.EventHandler(this.mitViewColumnsName_Click);
            // 
            // mitViewColumnsData
            // 
            this.mitViewColumnsData.Name = "mitViewColumnsData";
            this.mitViewColumnsData.Size = new System.Drawing.Size(209, 22);
            this.mitViewColumnsData.Text = "According to Data";
            this.mitViewColumnsData.Click += new System.EventHandler(this.mitViewColumnsData_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(133, 6);
            // 
            // mitViewLog
            // 
            this.mitViewLog.Checked = true;
            this.mitViewLog.CheckOnClick = true;
            this.mitViewLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mitViewLog.Name = "mitViewLog";
            this.mitViewLog.Size = new System.Drawing.Size(136, 22);
            this.mitViewLog.Text = "Log";
            this.mitViewLog.Click += new System.EventHandler(this.mitViewLog_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitOptionsSettings,
            this.mitOptionsUserDetails,
            this.mitOptionsFillTokens});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // mitOptionsSettings
            // 
            this.mitOptionsSettings.Name = "mitOptionsSettings";
            this.mitOptionsSettings.Size = new System.Drawing.Size(183, 22);
            this.mitOptionsSettings.Text = "Detection Settings...";
            this.mitOptionsSettings.Click += new System.EventHandler(this.mitOptionsSettings_Click);
            // 
            // mitOptionsUserDetails
            // 
            this.mitOptionsUserDetails.Name = "mitOptionsUserDetails";
            this.mitOptionsUserDetails.Size = new System.Drawing.Size(183, 22);
            this.mitOptionsUserDetails.Text = "Change User Details...";
            this.mitOptionsUserDetails.Click += new System.EventHandler(this.mitOptionsUserDetails_Click);
            // 
            // mitOptionsFillTokens
            // 
            this.mitOptionsFillTokens.Name = "mitOptionsFillTokens";
            this.mitOptionsFillTokens.Size = new System.Drawing.Size(183, 22);
            this.mitOptionsFillTokens.Text = "Edit Form Fill Tokens...";
            this.mitOptionsFillTokens.Click += new System.EventHandler(this.mitOptionsFillTokens_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitHelpContents,
            this.mitHelpAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mitHelpContents
            // 
            this.mitHelpContents.Name = "mitHelpContents";
            this.mitHelpContents.Size = new System.Drawing.Size(118, 22);
            this.mitHelpContents.Text = "Contents";
            this.mitHelpContents.Click += new System.EventHandler(this.mitHelpContents_Click);
            // 
            // mitHelpAbout
            // 
            this.mitHelpAbout.Name = "mitHelpAbout";
            this.mitHelpAbout.Size = new System.Drawing.Size(118, 22);
            this.mitHelpAbout.Text = "About...";
            this.mitHelpAbout.Click += new System.EventHandler(this.mitHelpAbout_Click);
            // 
            // imageListTreeIcons
            // 
            this.imageListTreeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeIcons.ImageStream")));
            this.imageListTreeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeIcons.Images.SetKeyName(0, "DataBaseMain.png");
            this.imageListTreeIcons.Images.SetKeyName(1, "DataCardMain.png");
            this.imageListTreeIcons.Images.SetKeyName(2, "PersonalMain.png");
            this.imageListTreeIcons.Images.SetKeyName(3, "WebLoginsMain.png");
            this.imageListTreeIcons.Images.SetKeyName(4, "DataCard.png");
            this.imageListTreeIcons.Images.SetKeyName(5, "Personal.png");
            this.imageListTreeIcons.Images.SetKeyName(6, "WebLogin.png");
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BackColor = System.Drawing.Color.PowderBlue;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 74);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.treeViewMain);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerRight);
            this.splitContainerMain.Size = new System.Drawing.Size(649, 420);
            this.splitContainerMain.SplitterDistance = 177;
            this.splitContainerMain.SplitterWidth = 5;
            this.splitContainerMain.TabIndex = 1;
            // 
            // treeViewMain
            // 
            this.treeViewMain.BackColor = System.Drawing.Color.Azure;
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.ImageIndex = 0;
            this.treeViewMain.ImageList = this.imageListTreeIcons;
            this.treeViewMain.Indent = 33;
            this.treeViewMain.Location = new System.Drawing.Point(0, 0);
            this.treeViewMain.Name = "treeViewMain";
            treeNodeWebLoginData.ImageIndex = 3;
            treeNodeWebLoginData.Name = "WebLoginData";
            treeNodeWebLoginData.SelectedImageIndex = 3;
            treeNodeWebLoginData.Text = "Web Login Data";
            treeNodeDataCards.ImageIndex = 1;
            treeNodeDataCards.Name = "DataCards";
            treeNodeDataCards.SelectedImageIndex = 1;
            treeNodeDataCards.Text = "Data Cards";
            treeNodePersonalData.ImageIndex = 2;
            treeNodePersonalData.Name = "PerosnalData";
            treeNodePersonalData.SelectedImageIndex = 2;
            treeNodePersonalData.Text = "Personal Data Profiles";
            treeNodeRoot.ImageIndex = 0;
            treeNodeRoot.Name = "DataBaseRoot";
            treeNodeRoot.Text = "Root";
            this.treeViewMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNodeRoot});
            this.treeViewMain.SelectedImageIndex = 0;
            this.treeViewMain.Size = new System.Drawing.Size(177, 420);
            this.treeViewMain.TabIndex = 2;
            this.treeViewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterSelect);
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRight.Name = "splitContainerRight";
            this.splitContainerRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerRight.Panel1
            // 
            this.splitContainerRight.Panel1.Controls.Add(this.listViewMain);
            // 
            // splitContainerRight.Panel2
            // 
            this.splitContainerRight.Panel2.Controls.Add(this.textBoxLog);
            this.splitContainerRight.Size = new System.Drawing.Size(467, 420);
            this.splitContainerRight.SplitterDistance = 283;
            this.splitContainerRight.TabIndex = 4;
            // 
            // listViewMain
            // 
            this.listViewMain.BackColor = System.Drawing.Color.Azure;
            this.listViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewMain.FullRowSelect = true;
            this.listViewMain.LargeImageList = this.imageListTreeIcons;
            this.listViewMain.Location = new System.Drawing.Point(0, 0);
            this.listViewMain.MultiSelect = false;
            this.listViewMain.Name = "listViewMain";
            this.listViewMain.ShowItemToolTips = true;
            this.listViewMain.Size = new System.Drawing.Size(467, 283);
            this.listViewMain.SmallImageList = this.imageListTreeIcons;
            this.listViewMain.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewMain.TabIndex = 3;
            this.listViewMain.TileSize = new System.Drawing.Size(30, 30);
            this.listViewMain.UseCompatibleStateImageBehavior = false;
            this.listViewMain.View = System.Windows.Forms.View.Details;
            this.listViewMain.ItemActivate += new System.EventHandler(this.listViewMain_ItemActivate);
            this.listViewMain.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewMain_ItemSelectionChanged);
            this.listViewMain.Leave += new System.EventHandler(this.listViewMain_Leave);
            // 
            // textBoxLog
            // 
            this.textBoxLog.AcceptsReturn = true;
            this.textBoxLog.BackColor = System.Drawing.Color.GhostWhite;
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point(0, 0);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(467, 133);
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.Color.PowderBlue;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNewLoginData,
            this.toolStripButtonNewCard,
            this.toolStripButtonAddPersonalSet,
            this.toolStripSeparator5,
            this.toolStripButtonDeleteItem,
            this.toolStripSeparator4,
            this.toolStripButtonInspector,
            this.toolStripButtonStopEngine,
            this.toolStripButtonHelp,
            this.toolStripButtonStartEngine,
            this.toolStripSeparator3});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(649, 50);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonNewLoginData
            // 
            this.toolStripButtonNewLoginData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonNewLoginData.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewLoginData.Image")));
            this.toolStripButtonNewLoginData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewLoginData.Name = "toolStripButtonNewLoginData";
            this.toolStripButtonNewLoginData.Size = new System.Drawing.Size(82, 47);
            this.toolStripButtonNewLoginData.Text = "New WebLogin";
            this.toolStripButtonNewLoginData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNewLoginData.Click += new System.EventHandler(this.toolStripButtonNewLoginData_Click);
            // 
            // toolStripButtonNewCard
            // 
            this.toolStripButtonNewCard.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonNewCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripButtonNewCard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewCard.Image")));
            this.toolStripButtonNewCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewCard.Name = "toolStripButtonNewCard";
            this.toolStripButtonNewCard.Size = new System.Drawing.Size(58, 47);
            this.toolStripButtonNewCard.Text = "New Card";
            this.toolStripButtonNewCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNewCard.Click += new System.EventHandler(this.toolStripButtonNewCard_Click);
            // 
            // toolStripButtonAddPersonalSet
            // 
            this.toolStripButtonAddPersonalSet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonAddPersonalSet.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddPersonalSet.Image")));
            this.toolStripButtonAddPersonalSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddPersonalSet.Name = "toolStripButtonAddPersonalSet";
            this.toolStripButtonAddPersonalSet.Size = new System.Drawing.Size(95, 47);
            this.toolStripButtonAddPersonalSet.Text = "New Personal Set";
            this.toolStripButtonAddPersonalSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAddPersonalSet.Click += new System.EventHandler(this.toolStripButtonAddPersonalSet_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButtonDeleteItem
            // 
            this.toolStripButtonDeleteItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDeleteItem.Enabled = false;
            this.toolStripButtonDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteItem.Image")));
            this.toolStripButtonDeleteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteItem.Name = "toolStripButtonDeleteItem";
            this.toolStripButtonDeleteItem.Size = new System.Drawing.Size(67, 47);
            this.toolStripButtonDeleteItem.Text = "Delete Item";
            this.toolStripButtonDeleteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDeleteItem.Click += new System.EventHandler(this.toolStripButtonDeleteItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // toolStripButtonInspector
            // 
            this.toolStripButtonInspector.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonInspector.Image")));
            this.toolStripButtonInspector.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInspector.Name = "toolStripButtonInspector";
            this.toolStripButtonInspector.Size = new System.Drawing.Size(80, 47);
            this.toolStripButtonInspector.Text = "Inspector Tool";
            this.toolStripButtonInspector.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonInspector.Click += new System.EventHandler(this.toolStripButtonInspector_Click);
            // 
            // toolStripButtonStopEngine
            // 
            this.toolStripButtonStopEngine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStopEngine.Image")));
            this.toolStripButtonStopEngine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStopEngine.Name = "toolStripButtonStopEngine";
            this.toolStripButtonStopEngine.Size = new System.Drawing.Size(75, 47);
            this.toolStripButtonStopEngine.Text = "Pause Engine";
            this.toolStripButtonStopEngine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStopEngine.Click += new System.EventHandler(this.toolStripButtonStopEngine_Click);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(34, 47);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripButtonStartEngine
            // 
            this.toolStripButtonStartEngine.Enabled = false;
            this.toolStripButtonStartEngine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStartEngine.Image")));
            this.toolStripButtonStartEngine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStartEngine.Name = "toolStripButtonStartEngine";
            this.toolStripButtonStartEngine.Size = new System.Drawing.Size(84, 47);
            this.toolStripButtonStartEngine.Text = "Resume Engine";
            this.toolStripButtonStartEngine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStartEngine.Click += new System.EventHandler(this.toolStripButtonStartEngine_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // timerSynchPopUps
            // 
            this.timerSynchPopUps.Interval = 20;
            this.timerSynchPopUps.Tick += new System.EventHandler(this.timerSynchPopUps_Tick);
            // 
            // notifyIconMinimized
            // 
            this.notifyIconMinimized.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconMinimized.BalloonTipText = "BrimeLor is still here!\r\nDouble Click to restore or\r\nuse the icon's menu";
            this.notifyIconMinimized.BalloonTipTitle = "I'm in the Tray!";
            this.notifyIconMinimized.ContextMenuStrip = this.contextMenuStripMinimized;
            this.notifyIconMinimized.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconMinimized.Icon")));
            this.notifyIconMinimized.Text = "BrimeLor";
            this.notifyIconMinimized.DoubleClick += new System.EventHandler(this.notifyIconMinimized_DoubleClick);
            // 
            // contextMenuStripMinimized
            // 
            this.contextMenuStripMinimized.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemRestore,
            this.toolStripSeparator1,
            this.MenuItemExit});
            this.contextMenuStripMinimized.Name = "contextMenuStripMinimized";
            this.contextMenuStripMinimized.Size = new System.Drawing.Size(113, 54);
            // 
            // MenuItemRestore
            // 
            this.MenuItemRestore.Name = "MenuItemRestore";
            this.MenuItemRestore.Size = new System.Drawing.Size(112, 22);
            this.MenuItemRestore.Text = "Restore";
            this.MenuItemRestore.Click += new System.EventHandler(this.MenuItemRestore_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // MenuItemExit
            // 
            this.MenuItemExit.Name = "MenuItemExit";
            this.MenuItemExit.Size = new System.Drawing.Size(112, 22);
            this.MenuItemExit.Text = "Exit";
            this.MenuItemExit.Click += new System.EventHandler(this.MenuItemExit_Click);
            // 
            // saveFileDialogLogSave
            // 
            this.saveFileDialogLogSave.DefaultExt = "log";
            this.saveFileDialogLogSave.Filter = "Log Files|*.log|All Files|*.*";
            this.saveFileDialogLogSave.OverwritePrompt = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.ClientSize = new System.Drawing.Size(649, 494);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrimeLor";
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerRight.Panel1.ResumeLayout(false);
            this.splitContainerRight.Panel2.ResumeLayout(false);
            this.splitContainerRight.Panel2.PerformLayout();
            this.splitContainerRight.ResumeLayout(false);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenuStripMinimized.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitFileExitToLogIn;
        private System.Windows.Forms.ToolStripMenuItem mitFileExit;
        private System.Windows.Forms.ImageList imageListTreeIcons;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TreeView treeViewMain;
        private System.Windows.Forms.ListView listViewMain;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitViewLargeIcons;
        private System.Windows.Forms.ToolStripMenuItem mitViewSmallIcons;
        private System.Windows.Forms.ToolStripMenuItem mitViewDetails;
        private System.Windows.Forms.ToolStripMenuItem mitViewList;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewCard;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonNewLoginData;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddPersonalSet;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitOptionsSettings;
        private System.Windows.Forms.ToolStripButton toolStripButtonStopEngine;
        private System.Windows.Forms.ToolStripButton toolStripButtonStartEngine;
        private System.Windows.Forms.ToolStripMenuItem mitOptionsUserDetails;
        private System.Windows.Forms.Timer timerSynchPopUps;
        private System.Windows.Forms.NotifyIcon notifyIconMinimized;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMinimized;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemRestore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mitViewColumns;
        private System.Windows.Forms.ToolStripMenuItem mitViewColumnsName;
        private System.Windows.Forms.ToolStripMenuItem mitViewColumnsData;
        private System.Windows.Forms.ToolStripMenuItem mitOptionsFillTokens;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem mitHelpContents;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonInspector;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mitViewLog;
        private System.Windows.Forms.SplitContainer splitContainerRight;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.ToolStripMenuItem mitFileAppendLog;
        private System.Windows.Forms.ToolStripMenuItem mitFileSaveLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mitEditClearLog;
        private System.Windows.Forms.SaveFileDialog saveFileDialogLogSave;
    }
}
