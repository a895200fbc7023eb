namespace VM_100
{
    partial class frmInitialActivation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlInitActDatabase = new System.Windows.Forms.Panel();
            this.lblInitActDatabase = new System.Windows.Forms.Label();
            this.txtInitActDatabase = new System.Windows.Forms.TextBox();
            this.btnInitActFolder = new System.Windows.Forms.Button();
            this.btnInitActFile = new System.Windows.Forms.Button();
            this.btnInitActSetDB = new System.Windows.Forms.Button();
            this.lblInitActMode = new System.Windows.Forms.Label();
            this.cboInitActMode = new System.Windows.Forms.ComboBox();
            this.lblInitActLoginID = new System.Windows.Forms.Label();
            this.txtInitActLoginID = new System.Windows.Forms.TextBox();
            this.lblInitActPassword = new System.Windows.Forms.Label();
            this.txtInitActPassword = new System.Windows.Forms.TextBox();
            this.btnInitActOK = new System.Windows.Forms.Button();
            this.btnInitActCancel = new System.Windows.Forms.Button();
            this.pnlInitActDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInitActDatabase
            // 
            this.pnlInitActDatabase.Controls.Add(this.lblInitActDatabase);
            this.pnlInitActDatabase.Controls.Add(this.txtInitActDatabase);
            this.pnlInitActDatabase.Controls.Add(this.btnInitActFolder);
            this.pnlInitActDatabase.Controls.Add(this.btnInitActFile);
            this.pnlInitActDatabase.Controls.Add(this.btnInitActSetDB);
            this.pnlInitActDatabase.Location = new System.Drawing.Point(12, 12);
            this.pnlInitActDatabase.Name = "pnlInitActDatabase";
            this.pnlInitActDatabase.Size = new System.Drawing.Size(400, 70);
            this.pnlInitActDatabase.TabIndex = 0;
            // 
            // lblInitActDatabase
            // 
            this.lblInitActDatabase.AutoSize = true;
            this.lblInitActDatabase.Location = new System.Drawing.Point(0, 0);
            this.lblInitActDatabase.Name = "lblInitActDatabase";
            this.lblInitActDatabase.Size = new System.Drawing.Size(400, 13);
            this.lblInitActDatabase.TabIndex = 1;
            this.lblInitActDatabase.Text = "lblInitActDatabase";
            // 
            // txtInitActDatabase
            // 
            this.txtInitActDatabase.Location = new System.Drawing.Point(0, 18);
            this.txtInitActDatabase.Name = "txtInitActDatabase";
            this.txtInitActDatabase.Size = new System.Drawing.Size(400, 20);
            this.txtInitActDatabase.TabIndex = 2;
            // 
            // btnInitActFolder
            // 
            this.btnInitActFolder.UseVisualStyleBackColor = true;
            this.btnInitActFolder.Location = new System.Drawing.Point(0, 44);
            this.btnInitActFolder.Name = "btnInitActFolder";
            this.btnInitActFolder.Size = new System.Drawing.Size(100, 23);
            this.btnInitActFolder.TabIndex = 3;
            this.btnInitActFolder.Text = "btnInitActFolder";
            this.btnInitActFolder.Click += new System.EventHandler(this.btnInitActFolder_Click);
            // 
            // btnInitActFile
            // 
            this.btnInitActFile.UseVisualStyleBackColor = true;
            this.btnInitActFile.Location = new System.Drawing.Point(106, 44);
            this.btnInitActFile.Name = "btnInitActFile";
            this.btnInitActFile.Size = new System.Drawing.Size(100, 23);
            this.btnInitActFile.TabIndex = 4;
            this.btnInitActFile.Text = "btnInitActFile";
            this.btnInitActFile.Click += new System.EventHandler(this.btnInitActFile_Click);
            // 
            // btnInitActSetDB
            // 
            this.btnInitActSetDB.UseVisualStyleBackColor = true;
            this.btnInitActSetDB.Location = new System.Drawing.Point(250, 44);
            this.btnInitActSetDB.Name = "btnInitActSetDB";
            this.btnInitActSetDB.Size = new System.Drawing.Size(150, 23);
            this.btnInitActSetDB.TabIndex = 5;
            this.btnInitActSetDB.Text = "btnInitActSetDB";
            this.btnInitActSetDB.Click += new System.EventHandler(this.btnInitActSetDB_Click);
            // 
            // lblInitActMode
            // 
            this.lblInitActMode.AutoSize = true;
            this.lblInitActMode.Location = new System.Drawing.Point(12, 97);
            this.lblInitActMode.Name = "lblInitActMode";
            this.lblInitActMode.Size = new System.Drawing.Size(100, 13);
            this.lblInitActMode.TabIndex = 6;
            this.lblInitActMode.Text = "lblInitActMode";
            // 
            // cboInitActMode
            // 
            this.cboInitActMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInitActMode.FormattingEnabled = true;
            this.cboInitActMode.Location = new System.Drawing.Point(130, 94);
            this.cboInitActMode.Name = "cboInitActMode";
            this.cboInitActMode.Size = new System.Drawing.Size(282, 21);
            this.cboInitActMode.TabIndex = 7;
            // 
            // lblInitActLoginID
            // 
            this.lblInitActLoginID.AutoSize = true;
            this.lblInitActLoginID.Location = new System.Drawing.Point(12, 124);
            this.lblInitActLoginID.Name = "lblInitActLoginID";
            this.lblInitActLoginID.Size = new System.Drawing.Size(100, 13);
            this.lblInitActLoginID.TabIndex = 8;
            this.lblInitActLoginID.Text = "lblInitActLoginID";
            // 
            // txtInitActLoginID
            // 
            this.txtInitActLoginID.MaxLength = 255;
            this.txtInitActLoginID.Location = new System.Drawing.Point(130, 121);
            this.txtInitActLoginID.Name = "txtInitActLoginID";
            this.txtInitActLoginID.Size = new System.Drawing.Size(282, 20);
            this.txtInitActLoginID.TabIndex = 9;
            // 
            // lblInitActPassword
            // 
            this.lblInitActPassword.AutoSize = true;
            this.lblInitActPassword.Location = new System.Drawing.Point(12, 150);
            this.lblInitActPassword.Name = "lblInitActPassword";
            this.lblInitActPassword.Size = new System.Drawing.Size(100, 13);
            this.lblInitActPassword.TabIndex = 10;
            this.lblInitActPassword.Text = "lblInitActPassword";
            // 
            // txtInitActPassword
            // 
            this.txtInitActPassword.MaxLength = 255;
            this.txtInitActPassword.PasswordChar = '*';
            this.txtInitActPassword.Location = new System.Drawing.Point(130, 147);
            this.txtInitActPassword.Name = "txtInitActPassword";
            this.txtInitActPassword.Size = new System.Drawing.Size(282, 20);
            this.txtInitActPassword.TabIndex = 11;
            // 
            // btnInitActOK
            // 
            this.btnInitActOK.UseVisualStyleBackColor = true;
            this.btnInitActOK.Location = new System.Drawing.Point(246, 183);
            this.btnInitActOK.Name = "btnInitActOK";
            this.btnInitActOK.Size = new System.Drawing.Size(80, 23);
            this.btnInitActOK.TabIndex = 12;
            this.btnInitActOK.Text = "btnInitActOK";
            this.btnInitActOK.Click += new System.EventHandler(this.btnInitActOK_Click);
            // 
            // btnInitActCancel
            // 
            this.btnInitActCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInitActCancel.UseVisualStyleBackColor = true;
            this.btnInitActCancel.Location = new System.Drawing.Point(332, 183);
            this.btnInitActCancel.Name = "btnInitActCancel";
            this.btnInitActCancel.Size = new System.Drawing.Size(80, 23);
            this.btnInitActCancel.TabIndex = 13;
            this.btnInitActCancel.Text = "btnInitActCancel";
            // 
            // frmInitialActivation
            // 
            this.AcceptButton = this.btnInitActOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInitActCancel;
            this.ClientSize = new System.Drawing.Size(424, 218);
            this.Controls.Add(this.pnlInitActDatabase);
            this.Controls.Add(this.lblInitActMode);
            this.Controls.Add(this.cboInitActMode);
            this.Controls.Add(this.lblInitActLoginID);
            this.Controls.Add(this.txtInitActLoginID);
            this.Controls.Add(this.lblInitActPassword);
            this.Controls.Add(this.txtInitActPassword);
            this.Controls.Add(this.btnInitActOK);
            this.Controls.Add(this.btnInitActCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInitialActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInitialActivation";
            this.Load += new System.EventHandler(this.frmInitialActivation_Load);
            this.Shown += new System.EventHandler(this.frmInitialActivation_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInitialActivation_FormClosed);
            this.pnlInitActDatabase.ResumeLayout(false);
            this.pnlInitActDatabase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlInitActDatabase;
        private System.Windows.Forms.Label lblInitActDatabase;
        private System.Windows.Forms.TextBox txtInitActDatabase;
        private System.Windows.Forms.Button btnInitActFolder;
        private System.Windows.Forms.Button btnInitActFile;
        private System.Windows.Forms.Button btnInitActSetDB;
        private System.Windows.Forms.Label lblInitActMode;
        private System.Windows.Forms.ComboBox cboInitActMode;
        private System.Windows.Forms.Label lblInitActLoginID;
        private System.Windows.Forms.TextBox txtInitActLoginID;
        private System.Windows.Forms.Label lblInitActPassword;
        private System.Windows.Forms.TextBox txtInitActPassword;
        private System.Windows.Forms.Button btnInitActOK;
        private System.Windows.Forms.Button btnInitActCancel;
    }
}
