namespace VM_100
{
    partial class frmAdminMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdminMain));
            this.tplMain = new System.Windows.Forms.TableLayoutPanel();
            this.agbTitle = new AdvancedGroupBox.AdvancedGroupBox();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.frmAdminlblAdminMode = new System.Windows.Forms.Label();
            this.btnAdminEmergencyReport = new System.Windows.Forms.Button();
            this.agbButtons = new AdvancedGroupBox.AdvancedGroupBox();
            this.tplButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdminOptionSetting = new System.Windows.Forms.Button();
            this.btnAdminLoginSetting = new System.Windows.Forms.Button();
            this.btnAdminHostDatabase = new System.Windows.Forms.Button();
            this.btnAdminVisitorDatabase = new System.Windows.Forms.Button();
            this.agbExplain = new AdvancedGroupBox.AdvancedGroupBox();
            this.lblAdminFunExplanation = new System.Windows.Forms.Label();
            this.btnAdminExit = new System.Windows.Forms.Button();
            this.mnuHidden = new System.Windows.Forms.MenuStrip();
            this.emergencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tplMain.SuspendLayout();
            this.agbTitle.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.agbButtons.SuspendLayout();
            this.tplButtons.SuspendLayout();
            this.agbExplain.SuspendLayout();
            this.mnuHidden.SuspendLayout();
            this.SuspendLayout();
            // 
            // tplMain
            // 
            this.tplMain.ColumnCount = 3;
            this.tplMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tplMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96F));
            this.tplMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tplMain.Controls.Add(this.agbTitle, 1, 0);
            this.tplMain.Controls.Add(this.agbButtons, 1, 2);
            this.tplMain.Controls.Add(this.agbExplain, 1, 4);
            this.tplMain.Controls.Add(this.btnAdminExit, 1, 6);
            this.tplMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplMain.Location = new System.Drawing.Point(0, 0);
            this.tplMain.Margin = new System.Windows.Forms.Padding(0);
            this.tplMain.Name = "tplMain";
            this.tplMain.RowCount = 8;
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.054526F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.781446F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.90448F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.781446F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.39532F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.137735F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.914401F));
            this.tplMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.030645F));
            this.tplMain.Size = new System.Drawing.Size(465, 452);
            this.tplMain.TabIndex = 0;
            // 
            // agbTitle
            // 
            this.agbTitle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.agbTitle.BorderColor = System.Drawing.Color.Transparent;
            this.agbTitle.BorderThickness = 1F;
            this.agbTitle.BoxTitle = " ";
            this.agbTitle.Controls.Add(this.tlpHeader);
            this.agbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbTitle.EdgeHeight = 20F;
            this.agbTitle.EdgeWidth = 20F;
            this.agbTitle.FlatBottom = false;
            this.agbTitle.FlatTop = true;
            this.agbTitle.Location = new System.Drawing.Point(9, 0);
            this.agbTitle.Margin = new System.Windows.Forms.Padding(0);
            this.agbTitle.Name = "agbTitle";
            this.agbTitle.Padding = new System.Windows.Forms.Padding(2);
            this.agbTitle.Size = new System.Drawing.Size(446, 31);
            this.agbTitle.TabIndex = 0;
            // 
            // tlpHeader
            // 
            this.tlpHeader.BackColor = System.Drawing.Color.Transparent;
            this.tlpHeader.ColumnCount = 2;
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHeader.Controls.Add(this.frmAdminlblAdminMode, 0, 0);
            this.tlpHeader.Controls.Add(this.btnAdminEmergencyReport, 1, 0);
            this.tlpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHeader.Location = new System.Drawing.Point(2, 2);
            this.tlpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tlpHeader.Name = "tlpHeader";
            this.tlpHeader.RowCount = 1;
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpHeader.Size = new System.Drawing.Size(442, 27);
            this.tlpHeader.TabIndex = 0;
            // 
            // frmAdminlblAdminMode
            // 
            this.frmAdminlblAdminMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.frmAdminlblAdminMode.AutoSize = true;
            this.frmAdminlblAdminMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.frmAdminlblAdminMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frmAdminlblAdminMode.ForeColor = System.Drawing.Color.White;
            this.frmAdminlblAdminMode.Location = new System.Drawing.Point(6, 4);
            this.frmAdminlblAdminMode.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.frmAdminlblAdminMode.Name = "frmAdminlblAdminMode";
            this.frmAdminlblAdminMode.Size = new System.Drawing.Size(110, 18);
            this.frmAdminlblAdminMode.TabIndex = 6;
            this.frmAdminlblAdminMode.Text = "Admin mode1";
            // 
            // btnAdminEmergencyReport
            // 
            this.btnAdminEmergencyReport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAdminEmergencyReport.BackgroundImage = global::VM_100.Properties.Resources.ERBackGround;
            this.btnAdminEmergencyReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdminEmergencyReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdminEmergencyReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdminEmergencyReport.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAdminEmergencyReport.Location = new System.Drawing.Point(297, 3);
            this.btnAdminEmergencyReport.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnAdminEmergencyReport.Name = "btnAdminEmergencyReport";
            this.btnAdminEmergencyReport.Size = new System.Drawing.Size(135, 22);
            this.btnAdminEmergencyReport.TabIndex = 6;
            this.btnAdminEmergencyReport.Text = "Emergency Report1";
            this.btnAdminEmergencyReport.UseVisualStyleBackColor = true;
            this.btnAdminEmergencyReport.Click += new System.EventHandler(this.btnAdminEmergencyReport_Click);
            // 
            // agbButtons
            // 
            this.agbButtons.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.agbButtons.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.agbButtons.BorderThickness = 1F;
            this.agbButtons.BoxTitle = "";
            this.agbButtons.Controls.Add(this.tplButtons);
            this.agbButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbButtons.EdgeHeight = 20F;
            this.agbButtons.EdgeWidth = 20F;
            this.agbButtons.FlatBottom = false;
            this.agbButtons.FlatTop = false;
            this.agbButtons.Location = new System.Drawing.Point(9, 39);
            this.agbButtons.Margin = new System.Windows.Forms.Padding(0);
            this.agbButtons.Name = "agbButtons";
            this.agbButtons.Padding = new System.Windows.Forms.Padding(2);
            this.agbButtons.Size = new System.Drawing.Size(446, 257);
            this.agbButtons.TabIndex = 0;
            // 
            // tplButtons
            // 
            this.tplButtons.BackColor = System.Drawing.Color.Transparent;
            this.tplButtons.ColumnCount = 3;
            this.tplButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.1F));
            this.tplButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.8F));
            this.tplButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.1F));
            this.tplButtons.Controls.Add(this.btnAdminOptionSetting, 1, 7);
            this.tplButtons.Controls.Add(this.btnAdminLoginSetting, 1, 5);
            this.tplButtons.Controls.Add(this.btnAdminHostDatabase, 1, 3);
            this.tplButtons.Controls.Add(this.btnAdminVisitorDatabase, 1, 1);
            this.tplButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplButtons.Location = new System.Drawing.Point(2, 2);
            this.tplButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tplButtons.Name = "tplButtons";
            this.tplButtons.RowCount = 9;
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tplButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tplButtons.Size = new System.Drawing.Size(442, 253);
            this.tplButtons.TabIndex = 0;
            // 
            // btnAdminOptionSetting
            // 
            this.btnAdminOptionSetting.BackColor = System.Drawing.Color.White;
            this.btnAdminOptionSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdminOptionSetting.Location = new System.Drawing.Point(49, 191);
            this.btnAdminOptionSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdminOptionSetting.Name = "btnAdminOptionSetting";
            this.btnAdminOptionSetting.Size = new System.Drawing.Size(343, 37);
            this.btnAdminOptionSetting.TabIndex = 4;
            this.btnAdminOptionSetting.Text = "                                                     ";
            this.btnAdminOptionSetting.UseVisualStyleBackColor = false;
            this.btnAdminOptionSetting.Enter += new System.EventHandler(this.AdmMain_GotFocus);
            this.btnAdminOptionSetting.MouseLeave += new System.EventHandler(this.AdmMain_MouseLeave);
            this.btnAdminOptionSetting.Click += new System.EventHandler(this.btnAdminOptionSetting_Click);
            this.btnAdminOptionSetting.MouseHover += new System.EventHandler(this.AdmMain_GotFocus);
            // 
            // btnAdminLoginSetting
            // 
            this.btnAdminLoginSetting.BackColor = System.Drawing.Color.White;
            this.btnAdminLoginSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdminLoginSetting.Location = new System.Drawing.Point(49, 134);
            this.btnAdminLoginSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdminLoginSetting.Name = "btnAdminLoginSetting";
            this.btnAdminLoginSetting.Size = new System.Drawing.Size(343, 37);
            this.btnAdminLoginSetting.TabIndex = 3;
            this.btnAdminLoginSetting.Text = "                                           ";
            this.btnAdminLoginSetting.UseVisualStyleBackColor = false;
            this.btnAdminLoginSetting.Enter += new System.EventHandler(this.AdmMain_GotFocus);
            this.btnAdminLoginSetting.MouseLeave += new System.EventHandler(this.AdmMain_MouseLeave);
            this.btnAdminLoginSetting.Click += new System.EventHandler(this.btnAdminLoginSetting_Click);
            this.btnAdminLoginSetting.MouseHover += new System.EventHandler(this.AdmMain_GotFocus);
            // 
            // btnAdminHostDatabase
            // 
            this.btnAdminHostDatabase.BackColor = System.Drawing.Color.White;
            this.btnAdminHostDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdminHostDatabase.Location = new System.Drawing.Point(49, 77);
            this.btnAdminHostDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdminHostDatabase.Name = "btnAdminHostDatabase";
            this.btnAdminHostDatabase.Size = new System.Drawing.Size(343, 37);
            this.btnAdminHostDatabase.TabIndex = 2;
            this.btnAdminHostDatabase.Text = "                                           ";
            this.btnAdminHostDatabase.UseVisualStyleBackColor = false;
            this.btnAdminHostDatabase.Enter += new System.EventHandler(this.AdmMain_GotFocus);
            this.btnAdminHostDatabase.MouseLeave += new System.EventHandler(this.AdmMain_MouseLeave);
            this.btnAdminHostDatabase.Click += new System.EventHandler(this.btnAdminHostDatabase_Click);
            this.btnAdminHostDatabase.MouseHover += new System.EventHandler(this.AdmMain_GotFocus);
            // 
            // btnAdminVisitorDatabase
            // 
            this.btnAdminVisitorDatabase.BackColor = System.Drawing.Color.White;
            this.btnAdminVisitorDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdminVisitorDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdminVisitorDatabase.Location = new System.Drawing.Point(49, 20);
            this.btnAdminVisitorDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdminVisitorDatabase.Name = "btnAdminVisitorDatabase";
            this.btnAdminVisitorDatabase.Size = new System.Drawing.Size(343, 37);
            this.btnAdminVisitorDatabase.TabIndex = 1;
            this.btnAdminVisitorDatabase.Text = "                                                   ";
            this.btnAdminVisitorDatabase.UseVisualStyleBackColor = false;
            this.btnAdminVisitorDatabase.Enter += new System.EventHandler(this.AdmMain_GotFocus);
            this.btnAdminVisitorDatabase.MouseLeave += new System.EventHandler(this.AdmMain_MouseLeave);
            this.btnAdminVisitorDatabase.Click += new System.EventHandler(this.btnAdminVisitorDatabase_Click);
            this.btnAdminVisitorDatabase.MouseHover += new System.EventHandler(this.AdmMain_GotFocus);
            // 
            // agbExplain
            // 
            this.agbExplain.BackgroundColor = System.Drawing.Color.White;
            this.agbExplain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.agbExplain.BorderThickness = 1F;
            this.agbExplain.BoxTitle = "";
            this.agbExplain.Controls.Add(this.lblAdminFunExplanation);
            this.agbExplain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbExplain.EdgeHeight = 20F;
            this.agbExplain.EdgeWidth = 20F;
            this.agbExplain.FlatBottom = false;
            this.agbExplain.FlatTop = false;
            this.agbExplain.Location = new System.Drawing.Point(9, 304);
            this.agbExplain.Margin = new System.Windows.Forms.Padding(0);
            this.agbExplain.Name = "agbExplain";
            this.agbExplain.Padding = new System.Windows.Forms.Padding(15, 20, 15, 20);
            this.agbExplain.Size = new System.Drawing.Size(446, 101);
            this.agbExplain.TabIndex = 0;
            this.agbExplain.TabStop = false;
            // 
            // lblAdminFunExplanation
            // 
            this.lblAdminFunExplanation.BackColor = System.Drawing.Color.Transparent;
            this.lblAdminFunExplanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAdminFunExplanation.Location = new System.Drawing.Point(15, 20);
            this.lblAdminFunExplanation.Name = "lblAdminFunExplanation";
            this.lblAdminFunExplanation.Size = new System.Drawing.Size(416, 61);
            this.lblAdminFunExplanation.TabIndex = 0;
            // 
            // btnAdminExit
            // 
            this.btnAdminExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdminExit.Location = new System.Drawing.Point(374, 417);
            this.btnAdminExit.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btnAdminExit.Name = "btnAdminExit";
            this.btnAdminExit.Size = new System.Drawing.Size(81, 22);
            this.btnAdminExit.TabIndex = 5;
            this.btnAdminExit.Text = "                                 ";
            this.btnAdminExit.UseVisualStyleBackColor = true;
            this.btnAdminExit.Click += new System.EventHandler(this.btnAdminExit_Click);
            // 
            // mnuHidden
            // 
            this.mnuHidden.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emergencyToolStripMenuItem});
            this.mnuHidden.Location = new System.Drawing.Point(0, 0);
            this.mnuHidden.Name = "mnuHidden";
            this.mnuHidden.Size = new System.Drawing.Size(465, 24);
            this.mnuHidden.TabIndex = 2;
            this.mnuHidden.Text = "menuStrip1";
            this.mnuHidden.Visible = false;
            // 
            // emergencyToolStripMenuItem
            // 
            this.emergencyToolStripMenuItem.Name = "emergencyToolStripMenuItem";
            this.emergencyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.emergencyToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.emergencyToolStripMenuItem.Text = "Emergency";
            this.emergencyToolStripMenuItem.Visible = false;
            this.emergencyToolStripMenuItem.Click += new System.EventHandler(this.emergencyToolStripMenuItem_Click);
            // 
            // frmAdminMain
            // 
            this.AcceptButton = this.btnAdminExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(465, 452);
            this.Controls.Add(this.tplMain);
            this.Controls.Add(this.mnuHidden);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuHidden;
            this.Name = "frmAdminMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAdminMain_Load);
            this.tplMain.ResumeLayout(false);
            this.agbTitle.ResumeLayout(false);
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.agbButtons.ResumeLayout(false);
            this.tplButtons.ResumeLayout(false);
            this.agbExplain.ResumeLayout(false);
            this.mnuHidden.ResumeLayout(false);
            this.mnuHidden.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tplMain;
        private AdvancedGroupBox.AdvancedGroupBox agbTitle;
        private AdvancedGroupBox.AdvancedGroupBox agbButtons;
        private System.Windows.Forms.TableLayoutPanel tplButtons;
        private System.Windows.Forms.Button btnAdminVisitorDatabase;
        private System.Windows.Forms.Button btnAdminHostDatabase;
        private System.Windows.Forms.Button btnAdminLoginSetting;
        private System.Windows.Forms.Button btnAdminOptionSetting;
        private AdvancedGroupBox.AdvancedGroupBox agbExplain;
        private System.Windows.Forms.Button btnAdminExit;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Button btnAdminEmergencyReport;
        private System.Windows.Forms.Label frmAdminlblAdminMode;
        private System.Windows.Forms.Label lblAdminFunExplanation;
        private System.Windows.Forms.MenuStrip mnuHidden;
        private System.Windows.Forms.ToolStripMenuItem emergencyToolStripMenuItem;
    }
}
