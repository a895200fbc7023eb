namespace VM_100
{
    partial class frmUserDataSetting
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblHostDataSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUDSLastName;
        private System.Windows.Forms.Label lblUDSFirstName;
        private System.Windows.Forms.Label lblUDSOrg1;
        private System.Windows.Forms.Label lblUDSOrg2;
        private System.Windows.Forms.Label lblUDSPh1;
        private System.Windows.Forms.Label lblUDSPh2;
        private System.Windows.Forms.Label lblUDSEmail;
        private System.Windows.Forms.TextBox txtUDSLastName;
        private System.Windows.Forms.TextBox txtUDSFirstName;
        private System.Windows.Forms.TableLayoutPanel tblUDSButtons;
        private System.Windows.Forms.ComboBox cboUDSOrg1;
        private System.Windows.Forms.ComboBox cboUDSOrg2;
        private System.Windows.Forms.ComboBox cboUDSPh1;
        private System.Windows.Forms.ComboBox cboUDSPh2;
        private System.Windows.Forms.ComboBox cboUDSEmail;
        private System.Windows.Forms.Button btnUDSOK;
        private System.Windows.Forms.Button btnUDSCancel;
        private System.Windows.Forms.Button btnUDSApply;
        private System.Windows.Forms.Label lblUDSEditHostInfo;
        private System.Windows.Forms.Label lblUDSLine;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserDataSetting));
            this.tblHostDataSetting = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUDSLastName = new System.Windows.Forms.Label();
            this.lblUDSFirstName = new System.Windows.Forms.Label();
            this.lblUDSOrg1 = new System.Windows.Forms.Label();
            this.lblUDSOrg2 = new System.Windows.Forms.Label();
            this.lblUDSPh1 = new System.Windows.Forms.Label();
            this.lblUDSPh2 = new System.Windows.Forms.Label();
            this.lblUDSEmail = new System.Windows.Forms.Label();
            this.txtUDSLastName = new System.Windows.Forms.TextBox();
            this.txtUDSFirstName = new System.Windows.Forms.TextBox();
            this.cboUDSOrg1 = new System.Windows.Forms.ComboBox();
            this.cboUDSOrg2 = new System.Windows.Forms.ComboBox();
            this.cboUDSPh1 = new System.Windows.Forms.ComboBox();
            this.cboUDSPh2 = new System.Windows.Forms.ComboBox();
            this.cboUDSEmail = new System.Windows.Forms.ComboBox();
            this.tblUDSButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnUDSOK = new System.Windows.Forms.Button();
            this.btnUDSCancel = new System.Windows.Forms.Button();
            this.btnUDSApply = new System.Windows.Forms.Button();
            this.lblUDSEditHostInfo = new System.Windows.Forms.Label();
            this.lblUDSLine = new System.Windows.Forms.Label();
            this.tblHostDataSetting.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblUDSButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHostDataSetting
            // 
            this.tblHostDataSetting.ColumnCount = 3;
            this.tblHostDataSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblHostDataSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHostDataSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblHostDataSetting.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.tblHostDataSetting.Controls.Add(this.tblUDSButtons, 1, 3);
            this.tblHostDataSetting.Controls.Add(this.lblUDSEditHostInfo, 1, 0);
            this.tblHostDataSetting.Controls.Add(this.lblUDSLine, 1, 1);
            this.tblHostDataSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHostDataSetting.Location = new System.Drawing.Point(0, 0);
            this.tblHostDataSetting.Name = "tblHostDataSetting";
            this.tblHostDataSetting.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tblHostDataSetting.RowCount = 4;
            this.tblHostDataSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.034022F));
            this.tblHostDataSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tblHostDataSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.83998F));
            this.tblHostDataSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.126F));
            this.tblHostDataSetting.Size = new System.Drawing.Size(429, 322);
            this.tblHostDataSetting.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.lblUDSLastName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSFirstName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSOrg1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSOrg2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSPh1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSPh2, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblUDSEmail, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtUDSLastName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtUDSFirstName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboUDSOrg1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboUDSOrg2, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cboUDSPh1, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cboUDSPh2, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.cboUDSEmail, 1, 13);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 36);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.38155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.37718F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.666689F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(389, 244);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblUDSLastName
            // 
            this.lblUDSLastName.AutoSize = true;
            this.lblUDSLastName.Location = new System.Drawing.Point(3, 4);
            this.lblUDSLastName.Name = "lblUDSLastName";
            this.lblUDSLastName.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSLastName.Size = new System.Drawing.Size(61, 20);
            this.lblUDSLastName.TabIndex = 1;
            this.lblUDSLastName.Text = "Last Name:";
            this.lblUDSLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSFirstName
            // 
            this.lblUDSFirstName.AutoSize = true;
            this.lblUDSFirstName.Location = new System.Drawing.Point(3, 38);
            this.lblUDSFirstName.Name = "lblUDSFirstName";
            this.lblUDSFirstName.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSFirstName.Size = new System.Drawing.Size(60, 20);
            this.lblUDSFirstName.TabIndex = 2;
            this.lblUDSFirstName.Text = "First Name:";
            this.lblUDSFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSOrg1
            // 
            this.lblUDSOrg1.AutoSize = true;
            this.lblUDSOrg1.Location = new System.Drawing.Point(3, 72);
            this.lblUDSOrg1.Name = "lblUDSOrg1";
            this.lblUDSOrg1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSOrg1.Size = new System.Drawing.Size(75, 20);
            this.lblUDSOrg1.TabIndex = 3;
            this.lblUDSOrg1.Text = "Organization1:";
            this.lblUDSOrg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSOrg2
            // 
            this.lblUDSOrg2.AutoSize = true;
            this.lblUDSOrg2.Location = new System.Drawing.Point(3, 106);
            this.lblUDSOrg2.Name = "lblUDSOrg2";
            this.lblUDSOrg2.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSOrg2.Size = new System.Drawing.Size(75, 20);
            this.lblUDSOrg2.TabIndex = 4;
            this.lblUDSOrg2.Text = "Organization2:";
            this.lblUDSOrg2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSPh1
            // 
            this.lblUDSPh1.AutoSize = true;
            this.lblUDSPh1.Location = new System.Drawing.Point(3, 140);
            this.lblUDSPh1.Name = "lblUDSPh1";
            this.lblUDSPh1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSPh1.Size = new System.Drawing.Size(31, 20);
            this.lblUDSPh1.TabIndex = 5;
            this.lblUDSPh1.Text = "Tel1:";
            this.lblUDSPh1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSPh2
            // 
            this.lblUDSPh2.AutoSize = true;
            this.lblUDSPh2.Location = new System.Drawing.Point(3, 174);
            this.lblUDSPh2.Name = "lblUDSPh2";
            this.lblUDSPh2.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSPh2.Size = new System.Drawing.Size(31, 20);
            this.lblUDSPh2.TabIndex = 6;
            this.lblUDSPh2.Text = "Tel2:";
            this.lblUDSPh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDSEmail
            // 
            this.lblUDSEmail.AutoSize = true;
            this.lblUDSEmail.Location = new System.Drawing.Point(3, 208);
            this.lblUDSEmail.Name = "lblUDSEmail";
            this.lblUDSEmail.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lblUDSEmail.Size = new System.Drawing.Size(35, 20);
            this.lblUDSEmail.TabIndex = 7;
            this.lblUDSEmail.Text = "Email:";
            this.lblUDSEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUDSLastName
            // 
            this.txtUDSLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDSLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUDSLastName.Location = new System.Drawing.Point(119, 11);
            this.txtUDSLastName.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.txtUDSLastName.MaxLength = 255;
            this.txtUDSLastName.Name = "txtUDSLastName";
            this.txtUDSLastName.Size = new System.Drawing.Size(265, 21);
            this.txtUDSLastName.TabIndex = 1;
            this.txtUDSLastName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtUDSFirstName
            // 
            this.txtUDSFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDSFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUDSFirstName.Location = new System.Drawing.Point(119, 45);
            this.txtUDSFirstName.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.txtUDSFirstName.MaxLength = 255;
            this.txtUDSFirstName.Name = "txtUDSFirstName";
            this.txtUDSFirstName.Size = new System.Drawing.Size(265, 21);
            this.txtUDSFirstName.TabIndex = 2;
            this.txtUDSFirstName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cboUDSOrg1
            // 
            this.cboUDSOrg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUDSOrg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUDSOrg1.FormattingEnabled = true;
            this.cboUDSOrg1.Location = new System.Drawing.Point(119, 79);
            this.cboUDSOrg1.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.cboUDSOrg1.MaxLength = 255;
            this.cboUDSOrg1.Name = "cboUDSOrg1";
            this.cboUDSOrg1.Size = new System.Drawing.Size(265, 23);
            this.cboUDSOrg1.TabIndex = 3;
            this.cboUDSOrg1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cboUDSOrg2
            // 
            this.cboUDSOrg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUDSOrg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUDSOrg2.FormattingEnabled = true;
            this.cboUDSOrg2.Location = new System.Drawing.Point(119, 113);
            this.cboUDSOrg2.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.cboUDSOrg2.MaxLength = 255;
            this.cboUDSOrg2.Name = "cboUDSOrg2";
            this.cboUDSOrg2.Size = new System.Drawing.Size(265, 23);
            this.cboUDSOrg2.TabIndex = 4;
            this.cboUDSOrg2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cboUDSPh1
            // 
            this.cboUDSPh1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUDSPh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUDSPh1.FormattingEnabled = true;
            this.cboUDSPh1.Location = new System.Drawing.Point(119, 147);
            this.cboUDSPh1.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.cboUDSPh1.MaxLength = 255;
            this.cboUDSPh1.Name = "cboUDSPh1";
            this.cboUDSPh1.Size = new System.Drawing.Size(265, 23);
            this.cboUDSPh1.TabIndex = 5;
            this.cboUDSPh1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cboUDSPh2
            // 
            this.cboUDSPh2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUDSPh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUDSPh2.FormattingEnabled = true;
            this.cboUDSPh2.Location = new System.Drawing.Point(119, 181);
            this.cboUDSPh2.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.cboUDSPh2.MaxLength = 255;
            this.cboUDSPh2.Name = "cboUDSPh2";
            this.cboUDSPh2.Size = new System.Drawing.Size(265, 23);
            this.cboUDSPh2.TabIndex = 6;
            this.cboUDSPh2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // cboUDSEmail
            // 
            this.cboUDSEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUDSEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUDSEmail.FormattingEnabled = true;
            this.cboUDSEmail.Location = new System.Drawing.Point(119, 215);
            this.cboUDSEmail.Margin = new System.Windows.Forms.Padding(3, 7, 5, 3);
            this.cboUDSEmail.MaxLength = 255;
            this.cboUDSEmail.Name = "cboUDSEmail";
            this.cboUDSEmail.Size = new System.Drawing.Size(265, 23);
            this.cboUDSEmail.TabIndex = 7;
            this.cboUDSEmail.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.cboUDSEmail.DropDown += new System.EventHandler(this.cboUDSEmail_DropDown);
            // 
            // tblUDSButtons
            // 
            this.tblUDSButtons.ColumnCount = 6;
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tblUDSButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tblUDSButtons.Controls.Add(this.btnUDSOK, 3, 0);
            this.tblUDSButtons.Controls.Add(this.btnUDSCancel, 5, 0);
            this.tblUDSButtons.Controls.Add(this.btnUDSApply, 1, 0);
            this.tblUDSButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUDSButtons.Location = new System.Drawing.Point(13, 286);
            this.tblUDSButtons.Margin = new System.Windows.Forms.Padding(3, 3, 0, 7);
            this.tblUDSButtons.Name = "tblUDSButtons";
            this.tblUDSButtons.RowCount = 1;
            this.tblUDSButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUDSButtons.Size = new System.Drawing.Size(406, 29);
            this.tblUDSButtons.TabIndex = 1;
            // 
            // btnUDSOK
            // 
            this.btnUDSOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUDSOK.Location = new System.Drawing.Point(197, 3);
            this.btnUDSOK.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnUDSOK.Name = "btnUDSOK";
            this.btnUDSOK.Size = new System.Drawing.Size(125, 23);
            this.btnUDSOK.TabIndex = 9;
            this.btnUDSOK.Text = "Save and Close";
            this.btnUDSOK.UseVisualStyleBackColor = true;
            this.btnUDSOK.Click += new System.EventHandler(this.btnUDSOK_Click);
            // 
            // btnUDSCancel
            // 
            this.btnUDSCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUDSCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUDSCancel.Location = new System.Drawing.Point(330, 3);
            this.btnUDSCancel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnUDSCancel.Name = "btnUDSCancel";
            this.btnUDSCancel.Size = new System.Drawing.Size(76, 23);
            this.btnUDSCancel.TabIndex = 10;
            this.btnUDSCancel.Text = "Cancel";
            this.btnUDSCancel.UseVisualStyleBackColor = true;
            this.btnUDSCancel.Click += new System.EventHandler(this.btnUDSCancel_Click);
            // 
            // btnUDSApply
            // 
            this.btnUDSApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUDSApply.Location = new System.Drawing.Point(11, 3);
            this.btnUDSApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.btnUDSApply.Name = "btnUDSApply";
            this.btnUDSApply.Size = new System.Drawing.Size(178, 23);
            this.btnUDSApply.TabIndex = 8;
            this.btnUDSApply.Text = "Save and Newly Create";
            this.btnUDSApply.UseVisualStyleBackColor = true;
            this.btnUDSApply.Click += new System.EventHandler(this.btnUDSApply_Click);
            // 
            // lblUDSEditHostInfo
            // 
            this.lblUDSEditHostInfo.AutoSize = true;
            this.lblUDSEditHostInfo.Location = new System.Drawing.Point(10, 10);
            this.lblUDSEditHostInfo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblUDSEditHostInfo.Name = "lblUDSEditHostInfo";
            this.lblUDSEditHostInfo.Size = new System.Drawing.Size(123, 13);
            this.lblUDSEditHostInfo.TabIndex = 2;
            this.lblUDSEditHostInfo.Text = "Edit the Host Information";
            // 
            // lblUDSLine
            // 
            this.lblUDSLine.AutoSize = true;
            this.lblUDSLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUDSLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUDSLine.Location = new System.Drawing.Point(13, 31);
            this.lblUDSLine.Name = "lblUDSLine";
            this.lblUDSLine.Size = new System.Drawing.Size(403, 2);
            this.lblUDSLine.TabIndex = 14;
            this.lblUDSLine.Text = "label1";
            // 
            // frmUserDataSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnUDSCancel;
            this.ClientSize = new System.Drawing.Size(429, 322);
            this.Controls.Add(this.tblHostDataSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserDataSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Data Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserDataSetting_FormClosing);
            this.Load += new System.EventHandler(this.frmUserDataSetting_Load);
            this.tblHostDataSetting.ResumeLayout(false);
            this.tblHostDataSetting.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblUDSButtons.ResumeLayout(false);
            this.ResumeLayout(false);

            #endregion
        }
    }
}
