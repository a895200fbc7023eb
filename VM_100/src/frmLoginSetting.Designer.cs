namespace VM_100
{
    partial class frmLoginSetting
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
            this.lblLoginSettingList = new System.Windows.Forms.Label();
            this.dgvLoginSetting = new System.Windows.Forms.DataGridView();
            this.btnLoginSettingRegister = new System.Windows.Forms.Button();
            this.btnLoginSettingChangePassword = new System.Windows.Forms.Button();
            this.btnLoginSettingDelete = new System.Windows.Forms.Button();
            this.btnLoginSettingClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoginSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoginSettingList
            // 
            this.lblLoginSettingList.AutoSize = true;
            this.lblLoginSettingList.Location = new System.Drawing.Point(12, 12);
            this.lblLoginSettingList.Name = "lblLoginSettingList";
            this.lblLoginSettingList.Size = new System.Drawing.Size(35, 13);
            this.lblLoginSettingList.TabIndex = 0;
            this.lblLoginSettingList.Text = "label1";
            // 
            // dgvLoginSetting
            // 
            this.dgvLoginSetting.AllowUserToAddRows = false;
            this.dgvLoginSetting.AllowUserToDeleteRows = false;
            this.dgvLoginSetting.AllowUserToResizeRows = false;
            this.dgvLoginSetting.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLoginSetting.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLoginSetting.Location = new System.Drawing.Point(12, 32);
            this.dgvLoginSetting.MultiSelect = false;
            this.dgvLoginSetting.Name = "dgvLoginSetting";
            this.dgvLoginSetting.ReadOnly = true;
            this.dgvLoginSetting.RowHeadersVisible = false;
            this.dgvLoginSetting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLoginSetting.Size = new System.Drawing.Size(300, 200);
            this.dgvLoginSetting.TabIndex = 1;
            this.dgvLoginSetting.SelectionChanged += new System.EventHandler(this.dgvLoginSetting_SelectionChanged);
            // 
            // btnLoginSettingRegister
            // 
            this.btnLoginSettingRegister.Location = new System.Drawing.Point(324, 32);
            this.btnLoginSettingRegister.Name = "btnLoginSettingRegister";
            this.btnLoginSettingRegister.Size = new System.Drawing.Size(120, 23);
            this.btnLoginSettingRegister.TabIndex = 2;
            this.btnLoginSettingRegister.Text = "button1";
            this.btnLoginSettingRegister.UseVisualStyleBackColor = true;
            this.btnLoginSettingRegister.Click += new System.EventHandler(this.btnLoginSettingRegister_Click);
            // 
            // btnLoginSettingChangePassword
            // 
            this.btnLoginSettingChangePassword.Location = new System.Drawing.Point(324, 61);
            this.btnLoginSettingChangePassword.Name = "btnLoginSettingChangePassword";
            this.btnLoginSettingChangePassword.Size = new System.Drawing.Size(120, 23);
            this.btnLoginSettingChangePassword.TabIndex = 3;
            this.btnLoginSettingChangePassword.Text = "button2";
            this.btnLoginSettingChangePassword.UseVisualStyleBackColor = true;
            this.btnLoginSettingChangePassword.Click += new System.EventHandler(this.btnLoginSettingChangePassword_Click);
            // 
            // btnLoginSettingDelete
            // 
            this.btnLoginSettingDelete.Location = new System.Drawing.Point(324, 90);
            this.btnLoginSettingDelete.Name = "btnLoginSettingDelete";
            this.btnLoginSettingDelete.Size = new System.Drawing.Size(120, 23);
            this.btnLoginSettingDelete.TabIndex = 4;
            this.btnLoginSettingDelete.Text = "button3";
            this.btnLoginSettingDelete.UseVisualStyleBackColor = true;
            this.btnLoginSettingDelete.Click += new System.EventHandler(this.btnLoginSettingDelete_Click);
            // 
            // btnLoginSettingClose
            // 
            this.btnLoginSettingClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLoginSettingClose.Location = new System.Drawing.Point(324, 209);
            this.btnLoginSettingClose.Name = "btnLoginSettingClose";
            this.btnLoginSettingClose.Size = new System.Drawing.Size(120, 23);
            this.btnLoginSettingClose.TabIndex = 5;
            this.btnLoginSettingClose.Text = "button4";
            this.btnLoginSettingClose.UseVisualStyleBackColor = true;
            // 
            // frmLoginSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnLoginSettingClose;
            this.ClientSize = new System.Drawing.Size(456, 244);
            this.Controls.Add(this.lblLoginSettingList);
            this.Controls.Add(this.dgvLoginSetting);
            this.Controls.Add(this.btnLoginSettingRegister);
            this.Controls.Add(this.btnLoginSettingChangePassword);
            this.Controls.Add(this.btnLoginSettingDelete);
            this.Controls.Add(this.btnLoginSettingClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLoginSetting";
            this.Load += new System.EventHandler(this.frmLoginSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoginSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLoginSettingList;
        private System.Windows.Forms.DataGridView dgvLoginSetting;
        private System.Windows.Forms.Button btnLoginSettingRegister;
        private System.Windows.Forms.Button btnLoginSettingChangePassword;
        private System.Windows.Forms.Button btnLoginSettingDelete;
        private System.Windows.Forms.Button btnLoginSettingClose;
    }
}
