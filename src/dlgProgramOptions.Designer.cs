namespace ICOM7300Memories
{
    partial class dlgProgramOptions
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSaveGridLayout = new System.Windows.Forms.GroupBox();
            this.radDoNotSave = new System.Windows.Forms.RadioButton();
            this.radPromptOnExit = new System.Windows.Forms.RadioButton();
            this.radSaveOnExit = new System.Windows.Forms.RadioButton();
            this.chkLockGridLayout = new System.Windows.Forms.CheckBox();
            this.chkResetGrid = new System.Windows.Forms.CheckBox();
            this.grpGridLayout = new System.Windows.Forms.GroupBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkSetClock = new System.Windows.Forms.CheckBox();
            this.chkUseUTCTime = new System.Windows.Forms.CheckBox();
            this.grpSaveGridLayout.SuspendLayout();
            this.grpGridLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(30, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.toolTip.SetToolTip(this.btnOK, "Save changes and exit");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(167, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.toolTip.SetToolTip(this.btnCancel, "Exit without saving changes");
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpSaveGridLayout
            // 
            this.grpSaveGridLayout.Controls.Add(this.radDoNotSave);
            this.grpSaveGridLayout.Controls.Add(this.radPromptOnExit);
            this.grpSaveGridLayout.Controls.Add(this.radSaveOnExit);
            this.grpSaveGridLayout.Location = new System.Drawing.Point(6, 19);
            this.grpSaveGridLayout.Name = "grpSaveGridLayout";
            this.grpSaveGridLayout.Size = new System.Drawing.Size(114, 91);
            this.grpSaveGridLayout.TabIndex = 0;
            this.grpSaveGridLayout.TabStop = false;
            this.grpSaveGridLayout.Text = "Save Grid Layout";
            // 
            // radDoNotSave
            // 
            this.radDoNotSave.AutoSize = true;
            this.radDoNotSave.Location = new System.Drawing.Point(7, 68);
            this.radDoNotSave.Name = "radDoNotSave";
            this.radDoNotSave.Size = new System.Drawing.Size(87, 17);
            this.radDoNotSave.TabIndex = 2;
            this.radDoNotSave.TabStop = true;
            this.radDoNotSave.Text = "Do Not Save";
            this.toolTip.SetToolTip(this.radDoNotSave, "Do not save the grid columns size and location ");
            this.radDoNotSave.UseVisualStyleBackColor = true;
            // 
            // radPromptOnExit
            // 
            this.radPromptOnExit.AutoSize = true;
            this.radPromptOnExit.Location = new System.Drawing.Point(7, 44);
            this.radPromptOnExit.Name = "radPromptOnExit";
            this.radPromptOnExit.Size = new System.Drawing.Size(95, 17);
            this.radPromptOnExit.TabIndex = 1;
            this.radPromptOnExit.TabStop = true;
            this.radPromptOnExit.Text = "Prompt On Exit";
            this.toolTip.SetToolTip(this.radPromptOnExit, "Prompt to save the grid columns size and location when exiting the application");
            this.radPromptOnExit.UseVisualStyleBackColor = true;
            // 
            // radSaveOnExit
            // 
            this.radSaveOnExit.AutoSize = true;
            this.radSaveOnExit.Location = new System.Drawing.Point(7, 20);
            this.radSaveOnExit.Name = "radSaveOnExit";
            this.radSaveOnExit.Size = new System.Drawing.Size(87, 17);
            this.radSaveOnExit.TabIndex = 0;
            this.radSaveOnExit.TabStop = true;
            this.radSaveOnExit.Text = "Save On Exit";
            this.toolTip.SetToolTip(this.radSaveOnExit, "Save the grid columns position and size automatically when exiting the application");
            this.radSaveOnExit.UseVisualStyleBackColor = true;
            // 
            // chkLockGridLayout
            // 
            this.chkLockGridLayout.AutoSize = true;
            this.chkLockGridLayout.Location = new System.Drawing.Point(129, 40);
            this.chkLockGridLayout.Name = "chkLockGridLayout";
            this.chkLockGridLayout.Size = new System.Drawing.Size(107, 17);
            this.chkLockGridLayout.TabIndex = 1;
            this.chkLockGridLayout.Text = "Lock Grid Layout";
            this.toolTip.SetToolTip(this.chkLockGridLayout, "Prevent the grid columns from being moved or resized");
            this.chkLockGridLayout.UseVisualStyleBackColor = true;
            // 
            // chkResetGrid
            // 
            this.chkResetGrid.AutoSize = true;
            this.chkResetGrid.Location = new System.Drawing.Point(129, 63);
            this.chkResetGrid.Name = "chkResetGrid";
            this.chkResetGrid.Size = new System.Drawing.Size(111, 17);
            this.chkResetGrid.TabIndex = 2;
            this.chkResetGrid.Text = "Reset Grid Layout";
            this.toolTip.SetToolTip(this.chkResetGrid, "Restore all grid column default sizes and locations");
            this.chkResetGrid.UseVisualStyleBackColor = true;
            // 
            // grpGridLayout
            // 
            this.grpGridLayout.Controls.Add(this.grpSaveGridLayout);
            this.grpGridLayout.Controls.Add(this.chkResetGrid);
            this.grpGridLayout.Controls.Add(this.chkLockGridLayout);
            this.grpGridLayout.Location = new System.Drawing.Point(12, 3);
            this.grpGridLayout.Name = "grpGridLayout";
            this.grpGridLayout.Size = new System.Drawing.Size(246, 120);
            this.grpGridLayout.TabIndex = 0;
            this.grpGridLayout.TabStop = false;
            this.grpGridLayout.Text = "Grid Layout";
            // 
            // chkSetClock
            // 
            this.chkSetClock.AutoSize = true;
            this.chkSetClock.Location = new System.Drawing.Point(18, 130);
            this.chkSetClock.Name = "chkSetClock";
            this.chkSetClock.Size = new System.Drawing.Size(121, 17);
            this.chkSetClock.TabIndex = 1;
            this.chkSetClock.Text = "Set clock on startup";
            this.toolTip.SetToolTip(this.chkSetClock, "Set the ICOM7300 clock from this PC when the program starts");
            this.chkSetClock.UseVisualStyleBackColor = true;
            // 
            // chkUseUTCTime
            // 
            this.chkUseUTCTime.AutoSize = true;
            this.chkUseUTCTime.Location = new System.Drawing.Point(18, 154);
            this.chkUseUTCTime.Name = "chkUseUTCTime";
            this.chkUseUTCTime.Size = new System.Drawing.Size(92, 17);
            this.chkUseUTCTime.TabIndex = 2;
            this.chkUseUTCTime.Text = "Use UTC time";
            this.toolTip.SetToolTip(this.chkUseUTCTime, "Set the ICOM7300 clock to UTC rather than local time");
            this.chkUseUTCTime.UseVisualStyleBackColor = true;
            // 
            // dlgProgramOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(270, 214);
            this.Controls.Add(this.chkUseUTCTime);
            this.Controls.Add(this.chkSetClock);
            this.Controls.Add(this.grpGridLayout);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgProgramOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options - ICOM 7300 Memory Manager";
            this.Load += new System.EventHandler(this.dlgProgramOptions_Load);
            this.grpSaveGridLayout.ResumeLayout(false);
            this.grpSaveGridLayout.PerformLayout();
            this.grpGridLayout.ResumeLayout(false);
            this.grpGridLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpSaveGridLayout;
        private System.Windows.Forms.RadioButton radDoNotSave;
        private System.Windows.Forms.RadioButton radPromptOnExit;
        private System.Windows.Forms.RadioButton radSaveOnExit;
        private System.Windows.Forms.CheckBox chkLockGridLayout;
        private System.Windows.Forms.CheckBox chkResetGrid;
        private System.Windows.Forms.GroupBox grpGridLayout;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox chkSetClock;
        private System.Windows.Forms.CheckBox chkUseUTCTime;
    }
}
