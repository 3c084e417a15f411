namespace ICOM7300Memories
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.radioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readMemoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMemories = new System.Windows.Forms.DataGridView();
            this.ctxmnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navMemories = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInsertRow = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.btnMoveUp = new System.Windows.Forms.ToolStripButton();
            this.btnMoveDown = new System.Windows.Forms.ToolStripButton();
            this.prgReadWrite = new System.Windows.Forms.ToolStripProgressBar();
            this.txtChannelNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtReceiveFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSplit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txtTransmitFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMemoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboOperatingMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chkDataMode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cboSplitOperatingMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chkSplitDataMode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cboToneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboRepeaterToneFrequency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboToneSquelchFrequency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboFilterSetting = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboSelectMemoryScan = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboSplitFilterSetting = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboSplitToneType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboSplitRepeaterToneFrequency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cboSplitToneSquelchFrequency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.memoryChannelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemories)).BeginInit();
            this.ctxmnuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navMemories)).BeginInit();
            this.navMemories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoryChannelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.radioToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(985, 24);
            this.mnuMain.TabIndex = 0;
            this.mnuMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator2,
            this.propertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuFileExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.ToolTipText = "Create an empty set of memory channels";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.ToolTipText = "Open a memory file from disk";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.ToolTipText = "Save the grid contents to a disk file";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(113, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.propertiesToolStripMenuItem.Text = "Op&tions";
            this.propertiesToolStripMenuItem.ToolTipText = "Edit the program options";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new System.Drawing.Size(116, 22);
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.ToolTipText = "Exit the program";
            this.mnuFileExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // radioToolStripMenuItem
            // 
            this.radioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.readMemoriesToolStripMenuItem,
            this.writeToolStripMenuItem});
            this.radioToolStripMenuItem.Name = "radioToolStripMenuItem";
            this.radioToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.radioToolStripMenuItem.Text = "Radio";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.ToolTipText = "Edit the communication settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // readMemoriesToolStripMenuItem
            // 
            this.readMemoriesToolStripMenuItem.Name = "readMemoriesToolStripMenuItem";
            this.readMemoriesToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.readMemoriesToolStripMenuItem.Text = "Read Memory";
            this.readMemoriesToolStripMenuItem.ToolTipText = "Read the memories from the radio";
            this.readMemoriesToolStripMenuItem.Click += new System.EventHandler(this.readMemoriesToolStripMenuItem_Click);
            // 
            // writeToolStripMenuItem
            // 
            this.writeToolStripMenuItem.Enabled = false;
            this.writeToolStripMenuItem.Name = "writeToolStripMenuItem";
            this.writeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.writeToolStripMenuItem.Text = "Write Memory";
            this.writeToolStripMenuItem.ToolTipText = "Write the displayed memories to the radio";
            this.writeToolStripMenuItem.Click += new System.EventHandler(this.writeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.ToolTipText = "Open the user manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.ToolTipText = "Display information about this program";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // gridMemories
            // 
            this.gridMemories.AllowDrop = true;
            this.gridMemories.AllowUserToAddRows = false;
            this.gridMemories.AllowUserToDeleteRows = false;
            this.gridMemories.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMemories.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMemories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMemories.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMemories.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridMemories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMemories.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtChannelNumber,
            this.txtReceiveFrequency,
            this.chkSplit,
            this.txtTransmitFrequency,
            this.txtMemoryName,
            this.cboOperatingMode,
            this.chkDataMode,
            this.cboSplitOperatingMode,
            this.chkSplitDataMode,
            this.cboToneType,
            this.cboRepeaterToneFrequency,
            this.cboToneSquelchFrequency,
            this.cboFilterSetting,
            this.cboSelectMemoryScan,
            this.cboSplitFilterSetting,
            this.cboSplitToneType,
            this.cboSplitRepeaterToneFrequency,
            this.cboSplitToneSquelchFrequency});
            this.gridMemories.DataSource = this.memoryChannelBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMemories.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridMemories.Location = new System.Drawing.Point(0, 24);
            this.gridMemories.Name = "gridMemories";
            this.gridMemories.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridMemories.Size = new System.Drawing.Size(985, 533);
            this.gridMemories.TabIndex = 1;
            this.gridMemories.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMemories_CellEndEdit);
            this.gridMemories.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridMemories_CellFormatting);
            this.gridMemories.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridMemories_CellValidating);
            this.gridMemories.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMemories_CellValueChanged);
            this.gridMemories.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gridMemories_ColumnDisplayIndexChanged);
            this.gridMemories.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.gridMemories_ColumnWidthChanged);
            this.gridMemories.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridMemories_CurrentCellDirtyStateChanged);
            this.gridMemories.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridMemories_DataError);
            this.gridMemories.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridMemories_EditingControlShowing);
            this.gridMemories.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler(this.gridMemories_RowContextMenuStripNeeded);
            this.gridMemories.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridMemories_DragDrop);
            this.gridMemories.DragOver += new System.Windows.Forms.DragEventHandler(this.gridMemories_DragOver);
            this.gridMemories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMemories_KeyDown);
            this.gridMemories.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridMemories_KeyUp);
            this.gridMemories.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridMemories_MouseDown);
            this.gridMemories.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridMemories_MouseMove);
            // 
            // ctxmnuGrid
            // 
            this.ctxmnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.ctxmnuGrid.Name = "ctxmnuGrid";
            this.ctxmnuGrid.Size = new System.Drawing.Size(171, 70);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.insertToolStripMenuItem.Text = "Insert a Blank Row";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.insertToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.copyToolStripMenuItem.Text = "Clone This Row";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.cloneToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.deleteToolStripMenuItem.Text = "Delete This Row";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // navMemories
            // 
            this.navMemories.AddNewItem = null;
            this.navMemories.BindingSource = this.memoryChannelBindingSource;
            this.navMemories.CountItem = this.bindingNavigatorCountItem;
            this.navMemories.DeleteItem = null;
            this.navMemories.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.navMemories.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnInsertRow,
            this.btnDeleteRow,
            this.btnMoveUp,
            this.btnMoveDown,
            this.prgReadWrite});
            this.navMemories.Location = new System.Drawing.Point(0, 560);
            this.navMemories.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.navMemories.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.navMemories.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.navMemories.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.navMemories.Name = "navMemories";
            this.navMemories.PositionItem = this.bindingNavigatorPositionItem;
            this.navMemories.Size = new System.Drawing.Size(985, 25);
            this.navMemories.TabIndex = 2;
            this.navMemories.Text = "Memories";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnInsertRow
            // 
            this.btnInsertRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInsertRow.Enabled = false;
            this.btnInsertRow.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertRow.Image")));
            this.btnInsertRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertRow.Name = "btnInsertRow";
            this.btnInsertRow.Size = new System.Drawing.Size(23, 22);
            this.btnInsertRow.Text = "toolStripButton1";
            this.btnInsertRow.ToolTipText = "Insert a row";
            this.btnInsertRow.Click += new System.EventHandler(this.btnInsertRow_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteRow.Enabled = false;
            this.btnDeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.Image")));
            this.btnDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteRow.Text = "toolStripButton1";
            this.btnDeleteRow.ToolTipText = "Delete selected row";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMoveUp.Enabled = false;
            this.btnMoveUp.Image = global::ICOM7300Memories.Properties.Resources.Upload_16x;
            this.btnMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(23, 22);
            this.btnMoveUp.Text = "toolStripButton1";
            this.btnMoveUp.ToolTipText = "Move selected row up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMoveDown.Enabled = false;
            this.btnMoveDown.Image = global::ICOM7300Memories.Properties.Resources.Download_16x;
            this.btnMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(23, 22);
            this.btnMoveDown.Text = "toolStripButton2";
            this.btnMoveDown.ToolTipText = "Move selected row down";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // prgReadWrite
            // 
            this.prgReadWrite.Name = "prgReadWrite";
            this.prgReadWrite.Size = new System.Drawing.Size(100, 22);
            this.prgReadWrite.Visible = false;
            // 
            // txtChannelNumber
            // 
            this.txtChannelNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.txtChannelNumber.DataPropertyName = "channelNumber";
            this.txtChannelNumber.Frozen = true;
            this.txtChannelNumber.HeaderText = "Channel\n\rNumber";
            this.txtChannelNumber.Name = "txtChannelNumber";
            this.txtChannelNumber.ReadOnly = true;
            this.txtChannelNumber.ToolTipText = "Memory channel number";
            this.txtChannelNumber.Width = 71;
            // 
            // txtReceiveFrequency
            // 
            this.txtReceiveFrequency.DataPropertyName = "frequencyMHZ";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N6";
            dataGridViewCellStyle4.NullValue = null;
            this.txtReceiveFrequency.DefaultCellStyle = dataGridViewCellStyle4;
            this.txtReceiveFrequency.HeaderText = "Receive\n\rFrequency";
            this.txtReceiveFrequency.Name = "txtReceiveFrequency";
            this.txtReceiveFrequency.ToolTipText = "VFO A frequency";
            // 
            // chkSplit
            // 
            this.chkSplit.DataPropertyName = "split";
            this.chkSplit.HeaderText = "Split";
            this.chkSplit.Name = "chkSplit";
            this.chkSplit.ToolTipText = "Split mode enabled";
            this.chkSplit.Width = 33;
            // 
            // txtTransmitFrequency
            // 
            this.txtTransmitFrequency.DataPropertyName = "splitFrequencyMHZ";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N6";
            dataGridViewCellStyle5.NullValue = null;
            this.txtTransmitFrequency.DefaultCellStyle = dataGridViewCellStyle5;
            this.txtTransmitFrequency.HeaderText = "Transmit\n\rFrequency";
            this.txtTransmitFrequency.Name = "txtTransmitFrequency";
            this.txtTransmitFrequency.ToolTipText = "VFO B frequency";
            // 
            // txtMemoryName
            // 
            this.txtMemoryName.DataPropertyName = "memoryName";
            this.txtMemoryName.HeaderText = "Channel\n\rName";
            this.txtMemoryName.Name = "txtMemoryName";
            this.txtMemoryName.ToolTipText = "Name of this memory channel";
            // 
            // cboOperatingMode
            // 
            this.cboOperatingMode.DataPropertyName = "operatingMode";
            this.cboOperatingMode.DisplayStyleForCurrentCellOnly = true;
            this.cboOperatingMode.HeaderText = "Operating\n\rMode";
            this.cboOperatingMode.Name = "cboOperatingMode";
            this.cboOperatingMode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboOperatingMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboOperatingMode.ToolTipText = "Operating mode for VFO A";
            this.cboOperatingMode.Width = 78;
            // 
            // chkDataMode
            // 
            this.chkDataMode.DataPropertyName = "dataMode";
            this.chkDataMode.HeaderText = "Data\n\rMode";
            this.chkDataMode.Name = "chkDataMode";
            this.chkDataMode.ToolTipText = "Enable data mode";
            // 
            // cboSplitOperatingMode
            // 
            this.cboSplitOperatingMode.DataPropertyName = "splitOperatingMode";
            this.cboSplitOperatingMode.DisplayStyleForCurrentCellOnly = true;
            this.cboSplitOperatingMode.HeaderText = "Split Operating\n\rMode";
            this.cboSplitOperatingMode.Name = "cboSplitOperatingMode";
            this.cboSplitOperatingMode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSplitOperatingMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSplitOperatingMode.ToolTipText = "VFO B operating mode";
            // 
            // chkSplitDataMode
            // 
            this.chkSplitDataMode.DataPropertyName = "splitDataMode";
            this.chkSplitDataMode.HeaderText = "Split\n\rData";
            this.chkSplitDataMode.Name = "chkSplitDataMode";
            this.chkSplitDataMode.ToolTipText = "Data mode for VFO B";
            // 
            // cboToneType
            // 
            this.cboToneType.DataPropertyName = "toneType";
            this.cboToneType.DisplayStyleForCurrentCellOnly = true;
            this.cboToneType.HeaderText = "Tone";
            this.cboToneType.Name = "cboToneType";
            this.cboToneType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboToneType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboToneType.ToolTipText = "Tone mode for VFO A";
            // 
            // cboRepeaterToneFrequency
            // 
            this.cboRepeaterToneFrequency.DataPropertyName = "repeaterToneFrequency";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = null;
            this.cboRepeaterToneFrequency.DefaultCellStyle = dataGridViewCellStyle6;
            this.cboRepeaterToneFrequency.DisplayStyleForCurrentCellOnly = true;
            this.cboRepeaterToneFrequency.HeaderText = "Tone\n\rFreq";
            this.cboRepeaterToneFrequency.Name = "cboRepeaterToneFrequency";
            this.cboRepeaterToneFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboRepeaterToneFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboRepeaterToneFrequency.ToolTipText = "Tone frequency for VFO A";
            // 
            // cboToneSquelchFrequency
            // 
            this.cboToneSquelchFrequency.DataPropertyName = "toneSquelchFrequency";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N1";
            dataGridViewCellStyle7.NullValue = null;
            this.cboToneSquelchFrequency.DefaultCellStyle = dataGridViewCellStyle7;
            this.cboToneSquelchFrequency.DisplayStyleForCurrentCellOnly = true;
            this.cboToneSquelchFrequency.HeaderText = "Squelch\n\rFreq";
            this.cboToneSquelchFrequency.Name = "cboToneSquelchFrequency";
            this.cboToneSquelchFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboToneSquelchFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboToneSquelchFrequency.ToolTipText = "Tone squelch frequency for VFO A";
            // 
            // cboFilterSetting
            // 
            this.cboFilterSetting.DataPropertyName = "filterSetting";
            this.cboFilterSetting.DisplayStyleForCurrentCellOnly = true;
            this.cboFilterSetting.HeaderText = "Filter";
            this.cboFilterSetting.Name = "cboFilterSetting";
            this.cboFilterSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboFilterSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboFilterSetting.ToolTipText = "Filter for VFO A";
            // 
            // cboSelectMemoryScan
            // 
            this.cboSelectMemoryScan.DataPropertyName = "select";
            this.cboSelectMemoryScan.DisplayStyleForCurrentCellOnly = true;
            this.cboSelectMemoryScan.HeaderText = "Select Memory Scan";
            this.cboSelectMemoryScan.Name = "cboSelectMemoryScan";
            this.cboSelectMemoryScan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSelectMemoryScan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSelectMemoryScan.ToolTipText = "Include this channel in memory scan";
            // 
            // cboSplitFilterSetting
            // 
            this.cboSplitFilterSetting.DataPropertyName = "splitFilterSetting";
            this.cboSplitFilterSetting.DisplayStyleForCurrentCellOnly = true;
            this.cboSplitFilterSetting.HeaderText = "Split\n\rFilter";
            this.cboSplitFilterSetting.Name = "cboSplitFilterSetting";
            this.cboSplitFilterSetting.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSplitFilterSetting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSplitFilterSetting.ToolTipText = "Filter for VFO B";
            // 
            // cboSplitToneType
            // 
            this.cboSplitToneType.DataPropertyName = "splitToneType";
            this.cboSplitToneType.DisplayStyleForCurrentCellOnly = true;
            this.cboSplitToneType.HeaderText = "Split\n\rTone";
            this.cboSplitToneType.Name = "cboSplitToneType";
            this.cboSplitToneType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSplitToneType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSplitToneType.ToolTipText = "Tone mode for VFO B";
            // 
            // cboSplitRepeaterToneFrequency
            // 
            this.cboSplitRepeaterToneFrequency.DataPropertyName = "splitRepeaterToneFrequency";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N1";
            dataGridViewCellStyle8.NullValue = null;
            this.cboSplitRepeaterToneFrequency.DefaultCellStyle = dataGridViewCellStyle8;
            this.cboSplitRepeaterToneFrequency.DisplayStyleForCurrentCellOnly = true;
            this.cboSplitRepeaterToneFrequency.HeaderText = "Split\n\rTone Freq";
            this.cboSplitRepeaterToneFrequency.Name = "cboSplitRepeaterToneFrequency";
            this.cboSplitRepeaterToneFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSplitRepeaterToneFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSplitRepeaterToneFrequency.ToolTipText = "Tone frequency for VFO B";
            // 
            // cboSplitToneSquelchFrequency
            // 
            this.cboSplitToneSquelchFrequency.DataPropertyName = "splitToneSquelchFrequency";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            this.cboSplitToneSquelchFrequency.DefaultCellStyle = dataGridViewCellStyle9;
            this.cboSplitToneSquelchFrequency.DisplayStyleForCurrentCellOnly = true;
            this.cboSplitToneSquelchFrequency.HeaderText = "Split\n\rSquelch Freq";
            this.cboSplitToneSquelchFrequency.Name = "cboSplitToneSquelchFrequency";
            this.cboSplitToneSquelchFrequency.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cboSplitToneSquelchFrequency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cboSplitToneSquelchFrequency.ToolTipText = "Squelch tone frequency for VFO B";
            // 
            // memoryChannelBindingSource
            // 
            this.memoryChannelBindingSource.AllowNew = true;
            this.memoryChannelBindingSource.DataSource = typeof(ICOM7300Memories.MemoryChannel);
            this.memoryChannelBindingSource.DataError += new System.Windows.Forms.BindingManagerDataErrorEventHandler(this.memoryChannelBindingSource_DataError);
            this.memoryChannelBindingSource.CurrentChanged += new System.EventHandler(this.memoryChannelBindingSource_CurrentChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 585);
            this.Controls.Add(this.gridMemories);
            this.Controls.Add(this.navMemories);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.Text = "ICOM 7300 Memory Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemories)).EndInit();
            this.ctxmnuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navMemories)).EndInit();
            this.navMemories.ResumeLayout(false);
            this.navMemories.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoryChannelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.DataGridView gridMemories;
        private System.Windows.Forms.BindingSource memoryChannelBindingSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readMemoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToolStripMenuItem;
        private System.Windows.Forms.BindingNavigator navMemories;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ContextMenuStrip ctxmnuGrid;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar prgReadWrite;
        private System.Windows.Forms.ToolStripButton btnInsertRow;
        private System.Windows.Forms.ToolStripButton btnDeleteRow;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnMoveUp;
        private System.Windows.Forms.ToolStripButton btnMoveDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtChannelNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtReceiveFrequency;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSplit;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtTransmitFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtMemoryName;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboOperatingMode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkDataMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSplitOperatingMode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chkSplitDataMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboToneType;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboRepeaterToneFrequency;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboToneSquelchFrequency;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboFilterSetting;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSelectMemoryScan;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSplitFilterSetting;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSplitToneType;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSplitRepeaterToneFrequency;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboSplitToneSquelchFrequency;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
    }
}
