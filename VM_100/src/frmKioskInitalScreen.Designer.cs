namespace VM_100
{
    partial class frmKioskInitalScreen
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
            this.pnlKiosk = new System.Windows.Forms.Panel();
            this.lblKioskTitle = new System.Windows.Forms.Label();
            this.lblKioskDescription = new System.Windows.Forms.Label();
            this.txtKioskSearch = new AdvancedControls.BlinkBorderText();
            this.btnKioskSearch = new System.Windows.Forms.Button();
            this.lstKioskVisitors = new System.Windows.Forms.ListBox();
            this.btnKioskSignIn = new System.Windows.Forms.Button();
            this.btnKioskSignOut = new System.Windows.Forms.Button();
            this.lblKioskStatus = new System.Windows.Forms.Label();
            this.btnKioskEmergency = new System.Windows.Forms.Button();
            this.btnKioskClose = new System.Windows.Forms.Button();
            this.pnlKiosk.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKiosk
            // 
            this.pnlKiosk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlKiosk.Controls.Add(this.lblKioskTitle);
            this.pnlKiosk.Controls.Add(this.lblKioskDescription);
            this.pnlKiosk.Controls.Add(this.txtKioskSearch);
            this.pnlKiosk.Controls.Add(this.btnKioskSearch);
            this.pnlKiosk.Controls.Add(this.lstKioskVisitors);
            this.pnlKiosk.Controls.Add(this.btnKioskSignIn);
            this.pnlKiosk.Controls.Add(this.btnKioskSignOut);
            this.pnlKiosk.Controls.Add(this.lblKioskStatus);
            this.pnlKiosk.Controls.Add(this.btnKioskEmergency);
            this.pnlKiosk.Controls.Add(this.btnKioskClose);
            this.pnlKiosk.Location = new System.Drawing.Point(80, 40);
            this.pnlKiosk.Name = "pnlKiosk";
            this.pnlKiosk.Size = new System.Drawing.Size(640, 520);
            this.pnlKiosk.TabIndex = 0;
            // 
            // lblKioskTitle
            // 
            this.lblKioskTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblKioskTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKioskTitle.Location = new System.Drawing.Point(0, 0);
            this.lblKioskTitle.Name = "lblKioskTitle";
            this.lblKioskTitle.Size = new System.Drawing.Size(640, 40);
            this.lblKioskTitle.TabIndex = 1;
            this.lblKioskTitle.Text = "lblKioskTitle";
            // 
            // lblKioskDescription
            // 
            this.lblKioskDescription.Location = new System.Drawing.Point(0, 50);
            this.lblKioskDescription.Name = "lblKioskDescription";
            this.lblKioskDescription.Size = new System.Drawing.Size(640, 50);
            this.lblKioskDescription.TabIndex = 2;
            this.lblKioskDescription.Text = "lblKioskDescription";
            // 
            // txtKioskSearch
            // 
            this.txtKioskSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.txtKioskSearch.BorderThickness = 4F;
            this.txtKioskSearch.MaxLength = 255;
            this.txtKioskSearch.Location = new System.Drawing.Point(0, 110);
            this.txtKioskSearch.Name = "txtKioskSearch";
            this.txtKioskSearch.Size = new System.Drawing.Size(500, 29);
            this.txtKioskSearch.TabIndex = 3;
            // 
            // btnKioskSearch
            // 
            this.btnKioskSearch.UseVisualStyleBackColor = true;
            this.btnKioskSearch.Location = new System.Drawing.Point(510, 108);
            this.btnKioskSearch.Name = "btnKioskSearch";
            this.btnKioskSearch.Size = new System.Drawing.Size(130, 33);
            this.btnKioskSearch.TabIndex = 4;
            this.btnKioskSearch.Text = "btnKioskSearch";
            this.btnKioskSearch.Click += new System.EventHandler(this.btnKioskSearch_Click);
            // 
            // lstKioskVisitors
            // 
            this.lstKioskVisitors.FormattingEnabled = true;
            this.lstKioskVisitors.IntegralHeight = false;
            this.lstKioskVisitors.Location = new System.Drawing.Point(0, 150);
            this.lstKioskVisitors.Name = "lstKioskVisitors";
            this.lstKioskVisitors.Size = new System.Drawing.Size(640, 200);
            this.lstKioskVisitors.TabIndex = 5;
            this.lstKioskVisitors.SelectedIndexChanged += new System.EventHandler(this.lstKioskVisitors_SelectedIndexChanged);
            // 
            // btnKioskSignIn
            // 
            this.btnKioskSignIn.UseVisualStyleBackColor = true;
            this.btnKioskSignIn.Location = new System.Drawing.Point(0, 360);
            this.btnKioskSignIn.Name = "btnKioskSignIn";
            this.btnKioskSignIn.Size = new System.Drawing.Size(200, 40);
            this.btnKioskSignIn.TabIndex = 6;
            this.btnKioskSignIn.Text = "btnKioskSignIn";
            this.btnKioskSignIn.Click += new System.EventHandler(this.btnKioskSignIn_Click);
            // 
            // btnKioskSignOut
            // 
            this.btnKioskSignOut.UseVisualStyleBackColor = true;
            this.btnKioskSignOut.Location = new System.Drawing.Point(210, 360);
            this.btnKioskSignOut.Name = "btnKioskSignOut";
            this.btnKioskSignOut.Size = new System.Drawing.Size(200, 40);
            this.btnKioskSignOut.TabIndex = 7;
            this.btnKioskSignOut.Text = "btnKioskSignOut";
            this.btnKioskSignOut.Click += new System.EventHandler(this.btnKioskSignOut_Click);
            // 
            // lblKioskStatus
            // 
            this.lblKioskStatus.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblKioskStatus.Location = new System.Drawing.Point(0, 410);
            this.lblKioskStatus.Name = "lblKioskStatus";
            this.lblKioskStatus.Size = new System.Drawing.Size(640, 50);
            this.lblKioskStatus.TabIndex = 8;
            this.lblKioskStatus.Text = "lblKioskStatus";
            // 
            // btnKioskEmergency
            // 
            this.btnKioskEmergency.UseVisualStyleBackColor = true;
            this.btnKioskEmergency.Location = new System.Drawing.Point(0, 470);
            this.btnKioskEmergency.Name = "btnKioskEmergency";
            this.btnKioskEmergency.Size = new System.Drawing.Size(200, 40);
            this.btnKioskEmergency.TabIndex = 9;
            this.btnKioskEmergency.Text = "btnKioskEmergency";
            this.btnKioskEmergency.Click += new System.EventHandler(this.btnKioskEmergency_Click);
            // 
            // btnKioskClose
            // 
            this.btnKioskClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKioskClose.UseVisualStyleBackColor = true;
            this.btnKioskClose.Location = new System.Drawing.Point(440, 470);
            this.btnKioskClose.Name = "btnKioskClose";
            this.btnKioskClose.Size = new System.Drawing.Size(200, 40);
            this.btnKioskClose.TabIndex = 10;
            this.btnKioskClose.Text = "btnKioskClose";
            // 
            // frmKioskInitalScreen
            // 
            this.AcceptButton = this.btnKioskSearch;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlKiosk);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmKioskInitalScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmKioskInitalScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmKioskInitalScreen_Load);
            this.pnlKiosk.ResumeLayout(false);
            this.pnlKiosk.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlKiosk;
        private System.Windows.Forms.Label lblKioskTitle;
        private System.Windows.Forms.Label lblKioskDescription;
        private AdvancedControls.BlinkBorderText txtKioskSearch;
        private System.Windows.Forms.Button btnKioskSearch;
        private System.Windows.Forms.ListBox lstKioskVisitors;
        private System.Windows.Forms.Button btnKioskSignIn;
        private System.Windows.Forms.Button btnKioskSignOut;
        private System.Windows.Forms.Label lblKioskStatus;
        private System.Windows.Forms.Button btnKioskEmergency;
        private System.Windows.Forms.Button btnKioskClose;
    }
}
