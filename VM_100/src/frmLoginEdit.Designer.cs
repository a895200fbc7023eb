namespace VM_100
{
    partial class frmLoginEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginEdit));
            this.tblCngPasswordMain = new System.Windows.Forms.TableLayoutPanel();
            this.tblCngPassword = new System.Windows.Forms.TableLayoutPanel();
            this.lblCngPasswordAuthority = new System.Windows.Forms.Label();
            this.lblCngPasswordUserID = new System.Windows.Forms.Label();
            this.txtBoxCngPassword = new System.Windows.Forms.TextBox();
            this.lblCngPassword = new System.Windows.Forms.Label();
            this.lblUserIDValue = new System.Windows.Forms.Label();
            this.lblAuthorityValue = new System.Windows.Forms.Label();
            this.tblCngPasswordButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdCngPasswordCancel = new System.Windows.Forms.Button();
            this.cmdCngPasswordOK = new System.Windows.Forms.Button();
            this.tcLoginEdit = new System.Windows.Forms.TabControl();
            this.tpLoginReg = new System.Windows.Forms.TabPage();
            this.tblLoginErgMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblLine = new System.Windows.Forms.Label();
            this.tblLoginRegButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdLoginRegCancel = new System.Windows.Forms.Button();
            this.cmdLoginRegOK = new System.Windows.Forms.Button();
            this.tblLoginRegUserInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblLoginRegAuthority = new System.Windows.Forms.Label();
            this.lblLoginRegUserID = new System.Windows.Forms.Label();
            this.txtBoxLoginRegPassword = new System.Windows.Forms.TextBox();
            this.lblLoginRegPassword = new System.Windows.Forms.Label();
            this.txtBoxLoginRegUserID = new System.Windows.Forms.TextBox();
            this.cboAuthority = new System.Windows.Forms.ComboBox();
            this.lblEditDescription = new System.Windows.Forms.Label();
            this.tpChangePassword = new System.Windows.Forms.TabPage();
            this.tblCngPasswordMain.SuspendLayout();
            this.tblCngPassword.SuspendLayout();
            this.tblCngPasswordButtons.SuspendLayout();
            this.tcLoginEdit.SuspendLayout();
            this.tpLoginReg.SuspendLayout();
            this.tblLoginErgMain.SuspendLayout();
            this.tblLoginRegButtons.SuspendLayout();
            this.tblLoginRegUserInfo.SuspendLayout();
            this.tpChangePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblCngPasswordMain
            // 
            this.tblCngPasswordMain.BackColor = System.Drawing.SystemColors.Control;
            this.tblCngPasswordMain.ColumnCount = 3;
            this.tblCngPasswordMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tblCngPasswordMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tblCngPasswordMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tblCngPasswordMain.Controls.Add(this.tblCngPassword, 1, 2);
            this.tblCngPasswordMain.Controls.Add(this.tblCngPasswordButtons, 1, 4);
            this.tblCngPasswordMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCngPasswordMain.Location = new System.Drawing.Point(0, 0);
            this.tblCngPasswordMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblCngPasswordMain.Name = "tblCngPasswordMain";
            this.tblCngPasswordMain.RowCount = 6;
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.300729F));
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.49449F));
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.49662F));
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.69099F));
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.01395F));
            this.tblCngPasswordMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.003219F));
            this.tblCngPasswordMain.Size = new System.Drawing.Size(299, 171);
            this.tblCngPasswordMain.TabIndex = 0;
            // 
            // tblCngPassword
            // 
            this.tblCngPassword.ColumnCount = 5;
            this.tblCngPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblCngPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblCngPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tblCngPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.tblCngPassword.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblCngPassword.Controls.Add(this.lblCngPasswordAuthority, 1, 0);
            this.tblCngPassword.Controls.Add(this.lblCngPasswordUserID, 1, 2);
            this.tblCngPassword.Controls.Add(this.txtBoxCngPassword, 3, 4);
            this.tblCngPassword.Controls.Add(this.lblCngPassword, 1, 4);
            this.tblCngPassword.Controls.Add(this.lblUserIDValue, 3, 2);
            this.tblCngPassword.Controls.Add(this.lblAuthorityValue, 3, 0);
            this.tblCngPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCngPassword.Location = new System.Drawing.Point(14, 27);
            this.tblCngPassword.Margin = new System.Windows.Forms.Padding(0);
            this.tblCngPassword.Name = "tblCngPassword";
            this.tblCngPassword.RowCount = 5;
            this.tblCngPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.9051F));
            this.tblCngPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.55665F));
            this.tblCngPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.09509F));
            this.tblCngPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.55663F));
            this.tblCngPassword.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.88654F));
            this.tblCngPassword.Size = new System.Drawing.Size(269, 89);
            this.tblCngPassword.TabIndex = 2;
            // 
            // lblCngPasswordAuthority
            // 
            this.lblCngPasswordAuthority.AutoSize = true;
            this.lblCngPasswordAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCngPasswordAuthority.Location = new System.Drawing.Point(10, 0);
            this.lblCngPasswordAuthority.Margin = new System.Windows.Forms.Padding(0);
            this.lblCngPasswordAuthority.Name = "lblCngPasswordAuthority";
            this.lblCngPasswordAuthority.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCngPasswordAuthority.Size = new System.Drawing.Size(80, 17);
            this.lblCngPasswordAuthority.TabIndex = 0;
            this.lblCngPasswordAuthority.Text = "label4";
            // 
            // lblCngPasswordUserID
            // 
            this.lblCngPasswordUserID.AutoSize = true;
            this.lblCngPasswordUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCngPasswordUserID.Location = new System.Drawing.Point(10, 33);
            this.lblCngPasswordUserID.Margin = new System.Windows.Forms.Padding(0);
            this.lblCngPasswordUserID.Name = "lblCngPasswordUserID";
            this.lblCngPasswordUserID.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCngPasswordUserID.Size = new System.Drawing.Size(80, 18);
            this.lblCngPasswordUserID.TabIndex = 1;
            this.lblCngPasswordUserID.Text = "label5";
            // 
            // txtBoxCngPassword
            // 
            this.txtBoxCngPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxCngPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCngPassword.Location = new System.Drawing.Point(109, 68);
            this.txtBoxCngPassword.Margin = new System.Windows.Forms.Padding(1);
            this.txtBoxCngPassword.MaxLength = 255;
            this.txtBoxCngPassword.Name = "txtBoxCngPassword";
            this.txtBoxCngPassword.PasswordChar = '*';
            this.txtBoxCngPassword.Size = new System.Drawing.Size(140, 21);
            this.txtBoxCngPassword.TabIndex = 7;
            this.txtBoxCngPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPassword_KeyPress);
            this.txtBoxCngPassword.TextChanged += new System.EventHandler(this.txtBoxCngPassword_TextChanged);
            // 
            // lblCngPassword
            // 
            this.lblCngPassword.AutoSize = true;
            this.lblCngPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCngPassword.Location = new System.Drawing.Point(10, 67);
            this.lblCngPassword.Margin = new System.Windows.Forms.Padding(0);
            this.lblCngPassword.Name = "lblCngPassword";
            this.lblCngPassword.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCngPassword.Size = new System.Drawing.Size(80, 22);
            this.lblCngPassword.TabIndex = 2;
            this.lblCngPassword.Text = "Password:";
            // 
            // lblUserIDValue
            // 
            this.lblUserIDValue.AutoSize = true;
            this.lblUserIDValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserIDValue.Location = new System.Drawing.Point(108, 36);
            this.lblUserIDValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUserIDValue.Name = "lblUserIDValue";
            this.lblUserIDValue.Size = new System.Drawing.Size(41, 15);
            this.lblUserIDValue.TabIndex = 6;
            this.lblUserIDValue.Text = "label2";
            // 
            // lblAuthorityValue
            // 
            this.lblAuthorityValue.AutoSize = true;
            this.lblAuthorityValue.Location = new System.Drawing.Point(108, 3);
            this.lblAuthorityValue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblAuthorityValue.Name = "lblAuthorityValue";
            this.lblAuthorityValue.Size = new System.Drawing.Size(35, 13);
            this.lblAuthorityValue.TabIndex = 5;
            this.lblAuthorityValue.Text = "label1";
            // 
            // tblCngPasswordButtons
            // 
            this.tblCngPasswordButtons.ColumnCount = 5;
            this.tblCngPasswordButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.02371F));
            this.tblCngPasswordButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00967F));
            this.tblCngPasswordButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.953387F));
            this.tblCngPasswordButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.00968F));
            this.tblCngPasswordButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.003557F));
            this.tblCngPasswordButtons.Controls.Add(this.cmdCngPasswordCancel, 3, 0);
            this.tblCngPasswordButtons.Controls.Add(this.cmdCngPasswordOK, 1, 0);
            this.tblCngPasswordButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCngPasswordButtons.Location = new System.Drawing.Point(14, 141);
            this.tblCngPasswordButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblCngPasswordButtons.Name = "tblCngPasswordButtons";
            this.tblCngPasswordButtons.RowCount = 1;
            this.tblCngPasswordButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCngPasswordButtons.Size = new System.Drawing.Size(269, 22);
            this.tblCngPasswordButtons.TabIndex = 1;
            // 
            // cmdCngPasswordCancel
            // 
            this.cmdCngPasswordCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCngPasswordCancel.Location = new System.Drawing.Point(184, 0);
            this.cmdCngPasswordCancel.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCngPasswordCancel.Name = "cmdCngPasswordCancel";
            this.cmdCngPasswordCancel.Size = new System.Drawing.Size(67, 22);
            this.cmdCngPasswordCancel.TabIndex = 3;
            this.cmdCngPasswordCancel.Text = "cancel";
            this.cmdCngPasswordCancel.UseVisualStyleBackColor = true;
            this.cmdCngPasswordCancel.Click += new System.EventHandler(this.cmdLoginEditCancel_Click);
            // 
            // cmdCngPasswordOK
            // 
            this.cmdCngPasswordOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCngPasswordOK.Location = new System.Drawing.Point(107, 0);
            this.cmdCngPasswordOK.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCngPasswordOK.Name = "cmdCngPasswordOK";
            this.cmdCngPasswordOK.Size = new System.Drawing.Size(67, 22);
            this.cmdCngPasswordOK.TabIndex = 2;
            this.cmdCngPasswordOK.Text = "ok";
            this.cmdCngPasswordOK.UseVisualStyleBackColor = true;
            this.cmdCngPasswordOK.Click += new System.EventHandler(this.cmdCngPasswordOK_Click);
            // 
            // tcLoginEdit
            // 
            this.tcLoginEdit.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcLoginEdit.Controls.Add(this.tpLoginReg);
            this.tcLoginEdit.Controls.Add(this.tpChangePassword);
            this.tcLoginEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLoginEdit.ItemSize = new System.Drawing.Size(0, 1);
            this.tcLoginEdit.Location = new System.Drawing.Point(0, 0);
            this.tcLoginEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tcLoginEdit.Name = "tcLoginEdit";
            this.tcLoginEdit.Padding = new System.Drawing.Point(0, 0);
            this.tcLoginEdit.SelectedIndex = 0;
            this.tcLoginEdit.Size = new System.Drawing.Size(307, 180);
            this.tcLoginEdit.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcLoginEdit.TabIndex = 0;
            this.tcLoginEdit.TabStop = false;
            this.tcLoginEdit.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcLoginEdit_Selecting);
            // 
            // tpLoginReg
            // 
            this.tpLoginReg.BackColor = System.Drawing.Color.Transparent;
            this.tpLoginReg.Controls.Add(this.tblLoginErgMain);
            this.tpLoginReg.Location = new System.Drawing.Point(4, 5);
            this.tpLoginReg.Margin = new System.Windows.Forms.Padding(0);
            this.tpLoginReg.Name = "tpLoginReg";
            this.tpLoginReg.Size = new System.Drawing.Size(299, 171);
            this.tpLoginReg.TabIndex = 0;
            this.tpLoginReg.Text = "LoginReg";
            this.tpLoginReg.UseVisualStyleBackColor = true;
            // 
            // tblLoginErgMain
            // 
            this.tblLoginErgMain.BackColor = System.Drawing.SystemColors.Control;
            this.tblLoginErgMain.ColumnCount = 3;
            this.tblLoginErgMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tblLoginErgMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93F));
            this.tblLoginErgMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tblLoginErgMain.Controls.Add(this.lblLine, 0, 1);
            this.tblLoginErgMain.Controls.Add(this.tblLoginRegButtons, 1, 4);
            this.tblLoginErgMain.Controls.Add(this.tblLoginRegUserInfo, 1, 2);
            this.tblLoginErgMain.Controls.Add(this.lblEditDescription, 1, 0);
            this.tblLoginErgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLoginErgMain.Location = new System.Drawing.Point(0, 0);
            this.tblLoginErgMain.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tblLoginErgMain.Name = "tblLoginErgMain";
            this.tblLoginErgMain.RowCount = 6;
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.25511F));
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.04361F));
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.76937F));
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.8095F));
            this.tblLoginErgMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.122408F));
            this.tblLoginErgMain.Size = new System.Drawing.Size(299, 171);
            this.tblLoginErgMain.TabIndex = 1;
            // 
            // lblLine
            // 
            this.lblLine.AutoSize = true;
            this.lblLine.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.tblLoginErgMain.SetColumnSpan(this.lblLine, 3);
            this.lblLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLine.Location = new System.Drawing.Point(3, 18);
            this.lblLine.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(293, 1);
            this.lblLine.TabIndex = 4;
            // 
            // tblLoginRegButtons
            // 
            this.tblLoginRegButtons.ColumnCount = 5;
            this.tblLoginRegButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tblLoginRegButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tblLoginRegButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tblLoginRegButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tblLoginRegButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblLoginRegButtons.Controls.Add(this.cmdLoginRegCancel, 3, 0);
            this.tblLoginRegButtons.Controls.Add(this.cmdLoginRegOK, 1, 0);
            this.tblLoginRegButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLoginRegButtons.Location = new System.Drawing.Point(14, 141);
            this.tblLoginRegButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblLoginRegButtons.Name = "tblLoginRegButtons";
            this.tblLoginRegButtons.RowCount = 1;
            this.tblLoginRegButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLoginRegButtons.Size = new System.Drawing.Size(278, 24);
            this.tblLoginRegButtons.TabIndex = 0;
            // 
            // cmdLoginRegCancel
            // 
            this.cmdLoginRegCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdLoginRegCancel.Location = new System.Drawing.Point(186, 2);
            this.cmdLoginRegCancel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cmdLoginRegCancel.Name = "cmdLoginRegCancel";
            this.cmdLoginRegCancel.Size = new System.Drawing.Size(75, 22);
            this.cmdLoginRegCancel.TabIndex = 5;
            this.cmdLoginRegCancel.Text = "cancel";
            this.cmdLoginRegCancel.UseVisualStyleBackColor = true;
            this.cmdLoginRegCancel.Click += new System.EventHandler(this.cmdLoginEditCancel_Click);
            // 
            // cmdLoginRegOK
            // 
            this.cmdLoginRegOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdLoginRegOK.Location = new System.Drawing.Point(100, 2);
            this.cmdLoginRegOK.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.cmdLoginRegOK.Name = "cmdLoginRegOK";
            this.cmdLoginRegOK.Size = new System.Drawing.Size(75, 22);
            this.cmdLoginRegOK.TabIndex = 4;
            this.cmdLoginRegOK.Text = "ok";
            this.cmdLoginRegOK.UseVisualStyleBackColor = true;
            this.cmdLoginRegOK.Click += new System.EventHandler(this.cmdLoginRegOK_Click);
            // 
            // tblLoginRegUserInfo
            // 
            this.tblLoginRegUserInfo.ColumnCount = 5;
            this.tblLoginRegUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tblLoginRegUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tblLoginRegUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblLoginRegUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53F));
            this.tblLoginRegUserInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblLoginRegUserInfo.Controls.Add(this.lblLoginRegAuthority, 1, 0);
            this.tblLoginRegUserInfo.Controls.Add(this.lblLoginRegUserID, 1, 2);
            this.tblLoginRegUserInfo.Controls.Add(this.txtBoxLoginRegPassword, 3, 4);
            this.tblLoginRegUserInfo.Controls.Add(this.lblLoginRegPassword, 1, 4);
            this.tblLoginRegUserInfo.Controls.Add(this.txtBoxLoginRegUserID, 3, 2);
            this.tblLoginRegUserInfo.Controls.Add(this.cboAuthority, 3, 0);
            this.tblLoginRegUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLoginRegUserInfo.Location = new System.Drawing.Point(14, 24);
            this.tblLoginRegUserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tblLoginRegUserInfo.Name = "tblLoginRegUserInfo";
            this.tblLoginRegUserInfo.RowCount = 5;
            this.tblLoginRegUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLoginRegUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tblLoginRegUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLoginRegUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblLoginRegUserInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLoginRegUserInfo.Size = new System.Drawing.Size(278, 100);
            this.tblLoginRegUserInfo.TabIndex = 1;
            // 
            // lblLoginRegAuthority
            // 
            this.lblLoginRegAuthority.AutoSize = true;
            this.lblLoginRegAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoginRegAuthority.Location = new System.Drawing.Point(8, 0);
            this.lblLoginRegAuthority.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoginRegAuthority.Name = "lblLoginRegAuthority";
            this.lblLoginRegAuthority.Size = new System.Drawing.Size(72, 25);
            this.lblLoginRegAuthority.TabIndex = 1;
            this.lblLoginRegAuthority.Text = "label1";
            this.lblLoginRegAuthority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLoginRegUserID
            // 
            this.lblLoginRegUserID.AutoSize = true;
            this.lblLoginRegUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoginRegUserID.Location = new System.Drawing.Point(8, 38);
            this.lblLoginRegUserID.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoginRegUserID.Name = "lblLoginRegUserID";
            this.lblLoginRegUserID.Size = new System.Drawing.Size(72, 25);
            this.lblLoginRegUserID.TabIndex = 2;
            this.lblLoginRegUserID.Text = "label2";
            this.lblLoginRegUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoxLoginRegPassword
            // 
            this.txtBoxLoginRegPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxLoginRegPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLoginRegPassword.Location = new System.Drawing.Point(113, 75);
            this.txtBoxLoginRegPassword.Margin = new System.Windows.Forms.Padding(0);
            this.txtBoxLoginRegPassword.MaxLength = 255;
            this.txtBoxLoginRegPassword.Name = "txtBoxLoginRegPassword";
            this.txtBoxLoginRegPassword.PasswordChar = '*';
            this.txtBoxLoginRegPassword.Size = new System.Drawing.Size(147, 21);
            this.txtBoxLoginRegPassword.TabIndex = 4;
            this.txtBoxLoginRegPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPassword_KeyPress);
            this.txtBoxLoginRegPassword.TextChanged += new System.EventHandler(this.txtBoxLoginReg_TextChanged);
            // 
            // lblLoginRegPassword
            // 
            this.lblLoginRegPassword.AutoSize = true;
            this.lblLoginRegPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoginRegPassword.Location = new System.Drawing.Point(8, 75);
            this.lblLoginRegPassword.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoginRegPassword.Name = "lblLoginRegPassword";
            this.lblLoginRegPassword.Size = new System.Drawing.Size(72, 25);
            this.lblLoginRegPassword.TabIndex = 3;
            this.lblLoginRegPassword.Text = "password:";
            this.lblLoginRegPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBoxLoginRegUserID
            // 
            this.txtBoxLoginRegUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxLoginRegUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLoginRegUserID.Location = new System.Drawing.Point(113, 38);
            this.txtBoxLoginRegUserID.Margin = new System.Windows.Forms.Padding(0);
            this.txtBoxLoginRegUserID.MaxLength = 255;
            this.txtBoxLoginRegUserID.Name = "txtBoxLoginRegUserID";
            this.txtBoxLoginRegUserID.Size = new System.Drawing.Size(147, 21);
            this.txtBoxLoginRegUserID.TabIndex = 2;
            this.txtBoxLoginRegUserID.TextChanged += new System.EventHandler(this.txtBoxLoginReg_TextChanged);
            // 
            // cboAuthority
            // 
            this.cboAuthority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAuthority.FormattingEnabled = true;
            this.cboAuthority.Location = new System.Drawing.Point(113, 0);
            this.cboAuthority.Margin = new System.Windows.Forms.Padding(0);
            this.cboAuthority.Name = "cboAuthority";
            this.cboAuthority.Size = new System.Drawing.Size(147, 21);
            this.cboAuthority.TabIndex = 1;
            this.cboAuthority.SelectedIndexChanged += new System.EventHandler(this.cboAuthority_SelectedIndexChanged);
            // 
            // lblEditDescription
            // 
            this.lblEditDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEditDescription.Location = new System.Drawing.Point(17, 0);
            this.lblEditDescription.Name = "lblEditDescription";
            this.lblEditDescription.Size = new System.Drawing.Size(272, 18);
            this.lblEditDescription.TabIndex = 2;
            this.lblEditDescription.Text = "Add new Administrator or Receptionist";
            // 
            // tpChangePassword
            // 
            this.tpChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.tpChangePassword.Controls.Add(this.tblCngPasswordMain);
            this.tpChangePassword.Location = new System.Drawing.Point(4, 5);
            this.tpChangePassword.Margin = new System.Windows.Forms.Padding(0);
            this.tpChangePassword.Name = "tpChangePassword";
            this.tpChangePassword.Size = new System.Drawing.Size(299, 171);
            this.tpChangePassword.TabIndex = 1;
            this.tpChangePassword.Text = "ChangePassword";
            this.tpChangePassword.UseVisualStyleBackColor = true;
            // 
            // frmLoginEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 180);
            this.Controls.Add(this.tcLoginEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLoginEdit";
            this.Load += new System.EventHandler(this.frmLoginEdit_Load);
            this.tblCngPasswordMain.ResumeLayout(false);
            this.tblCngPassword.ResumeLayout(false);
            this.tblCngPassword.PerformLayout();
            this.tblCngPasswordButtons.ResumeLayout(false);
            this.tcLoginEdit.ResumeLayout(false);
            this.tpLoginReg.ResumeLayout(false);
            this.tblLoginErgMain.ResumeLayout(false);
            this.tblLoginErgMain.PerformLayout();
            this.tblLoginRegButtons.ResumeLayout(false);
            this.tblLoginRegUserInfo.ResumeLayout(false);
            this.tblLoginRegUserInfo.PerformLayout();
            this.tpChangePassword.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tblCngPasswordMain;
        private System.Windows.Forms.TabControl tcLoginEdit;
        private System.Windows.Forms.TabPage tpLoginReg;
        private System.Windows.Forms.TabPage tpChangePassword;
        private System.Windows.Forms.TableLayoutPanel tblLoginErgMain;
        private System.Windows.Forms.TableLayoutPanel tblLoginRegButtons;
        private System.Windows.Forms.TableLayoutPanel tblCngPasswordButtons;
        private System.Windows.Forms.Button cmdLoginRegCancel;
        private System.Windows.Forms.Button cmdLoginRegOK;
        private System.Windows.Forms.Button cmdCngPasswordCancel;
        private System.Windows.Forms.Button cmdCngPasswordOK;
        private System.Windows.Forms.TableLayoutPanel tblLoginRegUserInfo;
        private System.Windows.Forms.Label lblLoginRegAuthority;
        private System.Windows.Forms.Label lblLoginRegUserID;
        private System.Windows.Forms.Label lblLoginRegPassword;
        private System.Windows.Forms.TextBox txtBoxLoginRegPassword;
        private System.Windows.Forms.TextBox txtBoxLoginRegUserID;
        private System.Windows.Forms.TableLayoutPanel tblCngPassword;
        private System.Windows.Forms.Label lblCngPasswordAuthority;
        private System.Windows.Forms.Label lblCngPasswordUserID;
        private System.Windows.Forms.TextBox txtBoxCngPassword;
        private System.Windows.Forms.Label lblCngPassword;
        private System.Windows.Forms.Label lblUserIDValue;
        private System.Windows.Forms.Label lblAuthorityValue;
        private System.Windows.Forms.ComboBox cboAuthority;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Label lblEditDescription;
    }
}
