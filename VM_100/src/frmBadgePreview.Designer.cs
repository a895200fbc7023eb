namespace VM_100
{
    partial class frmBadgePreview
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
            this.picBadgePreview = new System.Windows.Forms.PictureBox();
            this.btnBadgePreviewPrint = new System.Windows.Forms.Button();
            this.btnBadgePreviewCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBadgePreview)).BeginInit();
            this.SuspendLayout();
            // 
            // picBadgePreview
            // 
            this.picBadgePreview.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picBadgePreview.Location = new System.Drawing.Point(12, 12);
            this.picBadgePreview.Name = "picBadgePreview";
            this.picBadgePreview.Size = new System.Drawing.Size(400, 260);
            this.picBadgePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBadgePreview.TabIndex = 0;
            this.picBadgePreview.TabStop = false;
            // 
            // btnBadgePreviewPrint
            // 
            this.btnBadgePreviewPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBadgePreviewPrint.Location = new System.Drawing.Point(246, 282);
            this.btnBadgePreviewPrint.Name = "btnBadgePreviewPrint";
            this.btnBadgePreviewPrint.Size = new System.Drawing.Size(80, 23);
            this.btnBadgePreviewPrint.TabIndex = 1;
            this.btnBadgePreviewPrint.Text = "button1";
            this.btnBadgePreviewPrint.UseVisualStyleBackColor = true;
            // 
            // btnBadgePreviewCancel
            // 
            this.btnBadgePreviewCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBadgePreviewCancel.Location = new System.Drawing.Point(332, 282);
            this.btnBadgePreviewCancel.Name = "btnBadgePreviewCancel";
            this.btnBadgePreviewCancel.Size = new System.Drawing.Size(80, 23);
            this.btnBadgePreviewCancel.TabIndex = 2;
            this.btnBadgePreviewCancel.Text = "button2";
            this.btnBadgePreviewCancel.UseVisualStyleBackColor = true;
            // 
            // frmBadgePreview
            // 
            this.AcceptButton = this.btnBadgePreviewPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBadgePreviewCancel;
            this.ClientSize = new System.Drawing.Size(424, 317);
            this.Controls.Add(this.picBadgePreview);
            this.Controls.Add(this.btnBadgePreviewPrint);
            this.Controls.Add(this.btnBadgePreviewCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBadgePreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBadgePreview";
            this.Load += new System.EventHandler(this.frmBadgePreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBadgePreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picBadgePreview;
        private System.Windows.Forms.Button btnBadgePreviewPrint;
        private System.Windows.Forms.Button btnBadgePreviewCancel;
    }
}
