namespace VM_100
{
    partial class frmHelpDialog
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
            this.lblHelpVersion = new System.Windows.Forms.Label();
            this.btnHelpOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHelpVersion
            // 
            this.lblHelpVersion.Location = new System.Drawing.Point(15, 15);
            this.lblHelpVersion.Name = "lblHelpVersion";
            this.lblHelpVersion.Size = new System.Drawing.Size(290, 50);
            this.lblHelpVersion.TabIndex = 0;
            this.lblHelpVersion.Text = "label1";
            // 
            // btnHelpOK
            // 
            this.btnHelpOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnHelpOK.Location = new System.Drawing.Point(225, 75);
            this.btnHelpOK.Name = "btnHelpOK";
            this.btnHelpOK.Size = new System.Drawing.Size(80, 23);
            this.btnHelpOK.TabIndex = 1;
            this.btnHelpOK.Text = "button1";
            this.btnHelpOK.UseVisualStyleBackColor = true;
            // 
            // frmHelpDialog
            // 
            this.AcceptButton = this.btnHelpOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnHelpOK;
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Controls.Add(this.lblHelpVersion);
            this.Controls.Add(this.btnHelpOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelpDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHelpDialog";
            this.Load += new System.EventHandler(this.frmHelpDialog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHelpVersion;
        private System.Windows.Forms.Button btnHelpOK;
    }
}
