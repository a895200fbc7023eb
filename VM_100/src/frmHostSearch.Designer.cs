namespace VM_100
{
    partial class frmHostSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHostSearch));
            this.tblLytMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblHostSearchFirstName = new System.Windows.Forms.Label();
            this.lblHostSearchOrg1 = new System.Windows.Forms.Label();
            this.lblHostSearchOrg2 = new System.Windows.Forms.Label();
            this.txtBoxFirstName = new System.Windows.Forms.TextBox();
            this.txtBoxLastName = new System.Windows.Forms.TextBox();
            this.lblHostSearchLastName = new System.Windows.Forms.Label();
            this.cboHSOrg1 = new System.Windows.Forms.ComboBox();
            this.cboHSOrg2 = new System.Windows.Forms.ComboBox();
            this.btnHostSearch = new System.Windows.Forms.Button();
            this.grdHostDetails = new System.Windows.Forms.DataGridView();
            this.tblbtnOkClose = new System.Windows.Forms.TableLayoutPanel();
            this.btnHostSearchOK = new System.Windows.Forms.Button();
            this.btnHostSearchClose = new System.Windows.Forms.Button();
            this.tblLytMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHostDetails)).BeginInit();
            this.tblbtnOkClose.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblLytMain
            // 
            this.tblLytMain.ColumnCount = 3;
            this.tblLytMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.54497F));
            this.tblLytMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.38095F));
            this.tblLytMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.33862F));
            this.tblLytMain.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tblLytMain.Controls.Add(this.btnHostSearch, 2, 1);
            this.tblLytMain.Controls.Add(this.grdHostDetails, 0, 2);
            this.tblLytMain.Controls.Add(this.tblbtnOkClose, 0, 3);
            this.tblLytMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLytMain.Location = new System.Drawing.Point(20, 20);
            this.tblLytMain.Name = "tblLytMain";
            this.tblLytMain.RowCount = 4;
            this.tblLytMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.0098F));
            this.tblLytMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.78431F));
            this.tblLytMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.95098F));
            this.tblLytMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.0098F));
            this.tblLytMain.Size = new System.Drawing.Size(378, 408);
            this.tblLytMain.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tblLytMain.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.92064F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.07937F));
            this.tableLayoutPanel2.Controls.Add(this.lblHostSearchFirstName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblHostSearchOrg1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblHostSearchOrg2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtBoxFirstName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtBoxLastName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblHostSearchLastName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboHSOrg1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboHSOrg2, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(378, 151);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblHostSearchFirstName
            // 
            this.lblHostSearchFirstName.AutoSize = true;
            this.lblHostSearchFirstName.Location = new System.Drawing.Point(3, 37);
            this.lblHostSearchFirstName.Name = "lblHostSearchFirstName";
            this.lblHostSearchFirstName.Size = new System.Drawing.Size(102, 13);
            this.lblHostSearchFirstName.TabIndex = 3;
            this.lblHostSearchFirstName.Text = "lblHstSrchFirstName";
            // 
            // lblHostSearchOrg1
            // 
            this.lblHostSearchOrg1.AutoSize = true;
            this.lblHostSearchOrg1.Location = new System.Drawing.Point(3, 74);
            this.lblHostSearchOrg1.Name = "lblHostSearchOrg1";
            this.lblHostSearchOrg1.Size = new System.Drawing.Size(120, 13);
            this.lblHostSearchOrg1.TabIndex = 5;
            this.lblHostSearchOrg1.Text = "lblHstSrchOrganization1";
            // 
            // lblHostSearchOrg2
            // 
            this.lblHostSearchOrg2.AutoSize = true;
            this.lblHostSearchOrg2.Location = new System.Drawing.Point(3, 111);
            this.lblHostSearchOrg2.Name = "lblHostSearchOrg2";
            this.lblHostSearchOrg2.Size = new System.Drawing.Size(120, 13);
            this.lblHostSearchOrg2.TabIndex = 7;
            this.lblHostSearchOrg2.Text = "lblHstSrchOrganization2";
            // 
            // txtBoxFirstName
            // 
            this.txtBoxFirstName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtBoxFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxFirstName.Location = new System.Drawing.Point(135, 40);
            this.txtBoxFirstName.MaxLength = 255;
            this.txtBoxFirstName.Name = "txtBoxFirstName";
            this.txtBoxFirstName.Size = new System.Drawing.Size(240, 21);
            this.txtBoxFirstName.TabIndex = 4;
            // 
            // txtBoxLastName
            // 
            this.txtBoxLastName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.txtBoxLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLastName.Location = new System.Drawing.Point(135, 3);
            this.txtBoxLastName.MaxLength = 255;
            this.txtBoxLastName.Name = "txtBoxLastName";
            this.txtBoxLastName.Size = new System.Drawing.Size(240, 21);
            this.txtBoxLastName.TabIndex = 2;
            // 
            // lblHostSearchLastName
            // 
            this.lblHostSearchLastName.AutoSize = true;
            this.lblHostSearchLastName.Location = new System.Drawing.Point(3, 0);
            this.lblHostSearchLastName.Name = "lblHostSearchLastName";
            this.lblHostSearchLastName.Size = new System.Drawing.Size(103, 13);
            this.lblHostSearchLastName.TabIndex = 1;
            this.lblHostSearchLastName.Text = "lblHstSrchLastName";
            // 
            // cboHSOrg1
            // 
            this.cboHSOrg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHSOrg1.FormattingEnabled = true;
            this.cboHSOrg1.Location = new System.Drawing.Point(135, 77);
            this.cboHSOrg1.Name = "cboHSOrg1";
            this.cboHSOrg1.Size = new System.Drawing.Size(240, 23);
            this.cboHSOrg1.TabIndex = 6;
            // 
            // cboHSOrg2
            // 
            this.cboHSOrg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHSOrg2.FormattingEnabled = true;
            this.cboHSOrg2.Location = new System.Drawing.Point(135, 114);
            this.cboHSOrg2.Name = "cboHSOrg2";
            this.cboHSOrg2.Size = new System.Drawing.Size(240, 23);
            this.cboHSOrg2.TabIndex = 8;
            // 
            // btnHostSearch
            // 
            this.btnHostSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnHostSearch.Location = new System.Drawing.Point(288, 154);
            this.btnHostSearch.Name = "btnHostSearch";
            this.btnHostSearch.Size = new System.Drawing.Size(87, 23);
            this.btnHostSearch.TabIndex = 5;
            this.btnHostSearch.Text = "btnHostSearch";
            this.btnHostSearch.UseVisualStyleBackColor = true;
            this.btnHostSearch.Click += new System.EventHandler(this.btnHostSearch_Click);
            // 
            // grdHostDetails
            // 
            this.grdHostDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.grdHostDetails.AllowUserToAddRows = false;
            this.grdHostDetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdHostDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tblLytMain.SetColumnSpan(this.grdHostDetails, 3);
            this.grdHostDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHostDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdHostDetails.Location = new System.Drawing.Point(3, 198);
            this.grdHostDetails.MultiSelect = false;
            this.grdHostDetails.Name = "grdHostDetails";
            this.grdHostDetails.RowHeadersVisible = false;
            this.grdHostDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHostDetails.Size = new System.Drawing.Size(372, 157);
            this.grdHostDetails.TabIndex = 6;
            this.grdHostDetails.TabStop = false;
            this.grdHostDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHostDetails_CellClick);
            this.grdHostDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdHostDetails_KeyDown);
            this.grdHostDetails.SelectionChanged += new System.EventHandler(this.grdHostDetails_SelectionChanged);
            // 
            // tblbtnOkClose
            // 
            this.tblbtnOkClose.ColumnCount = 3;
            this.tblLytMain.SetColumnSpan(this.tblbtnOkClose, 3);
            this.tblbtnOkClose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.20567F));
            this.tblbtnOkClose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.79433F));
            this.tblbtnOkClose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tblbtnOkClose.Controls.Add(this.btnHostSearchOK, 0, 0);
            this.tblbtnOkClose.Controls.Add(this.btnHostSearchClose, 2, 0);
            this.tblbtnOkClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblbtnOkClose.Location = new System.Drawing.Point(0, 381);
            this.tblbtnOkClose.Margin = new System.Windows.Forms.Padding(0, 23, 0, 0);
            this.tblbtnOkClose.Name = "tblbtnOkClose";
            this.tblbtnOkClose.RowCount = 1;
            this.tblbtnOkClose.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblbtnOkClose.Size = new System.Drawing.Size(378, 27);
            this.tblbtnOkClose.TabIndex = 7;
            // 
            // btnHostSearchOK
            // 
            this.btnHostSearchOK.Location = new System.Drawing.Point(0, 0);
            this.btnHostSearchOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnHostSearchOK.Name = "btnHostSearchOK";
            this.btnHostSearchOK.Size = new System.Drawing.Size(89, 23);
            this.btnHostSearchOK.TabIndex = 7;
            this.btnHostSearchOK.Text = "btnHostSearchOK";
            this.btnHostSearchOK.UseVisualStyleBackColor = true;
            this.btnHostSearchOK.Click += new System.EventHandler(this.btnHostSearchOK_Click);
            // 
            // btnHostSearchClose
            // 
            this.btnHostSearchClose.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnHostSearchClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHostSearchClose.Location = new System.Drawing.Point(289, 0);
            this.btnHostSearchClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnHostSearchClose.Name = "btnHostSearchClose";
            this.btnHostSearchClose.Size = new System.Drawing.Size(87, 23);
            this.btnHostSearchClose.TabIndex = 8;
            this.btnHostSearchClose.Text = "btnHostSearchClose";
            this.btnHostSearchClose.UseVisualStyleBackColor = true;
            this.btnHostSearchClose.Click += new System.EventHandler(this.btnHostSearchClose_Click);
            // 
            // frmHostSearch
            // 
            this.AcceptButton = this.btnHostSearchOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnHostSearchClose;
            this.ClientSize = new System.Drawing.Size(418, 448);
            this.Controls.Add(this.tblLytMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHostSearch";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Host Search ";
            this.Load += new System.EventHandler(this.frmHostSearch_Load);
            this.tblLytMain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHostDetails)).EndInit();
            this.tblbtnOkClose.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblLytMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblHostSearchFirstName;
        private System.Windows.Forms.Label lblHostSearchLastName;
        private System.Windows.Forms.Label lblHostSearchOrg1;
        private System.Windows.Forms.Label lblHostSearchOrg2;
        private System.Windows.Forms.TextBox txtBoxFirstName;
        private System.Windows.Forms.TextBox txtBoxLastName;
        private System.Windows.Forms.Button btnHostSearch;
        private System.Windows.Forms.DataGridView grdHostDetails;
        private System.Windows.Forms.Button btnHostSearchClose;
        private System.Windows.Forms.Button btnHostSearchOK;
        private System.Windows.Forms.TableLayoutPanel tblbtnOkClose;
        private System.Windows.Forms.ComboBox cboHSOrg1;
        private System.Windows.Forms.ComboBox cboHSOrg2;
    }
}
