namespace VM_100
{
    partial class frmVariousSettings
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVariousSettings));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tcVSReceptionSettings = new System.Windows.Forms.TabControl();
            this.tpVSGeneralSettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gbVSBadge = new System.Windows.Forms.GroupBox();
            this.lblVSLogoFileName = new System.Windows.Forms.Label();
            this.lblVSDisplayLayoutAssignFolder = new System.Windows.Forms.Label();
            this.cmdBrowseLayoutFolder = new System.Windows.Forms.Button();
            this.txtVSCreationLayout = new System.Windows.Forms.TextBox();
            this.cmdVSBrowseLogoName = new System.Windows.Forms.Button();
            this.txtVSLogoName = new System.Windows.Forms.TextBox();
            this.cbVSAssignLayoutLogo = new System.Windows.Forms.CheckBox();
            this.cmdVSBrowseParkingPermit = new System.Windows.Forms.Button();
            this.cmdVSBadgeDisplayBrowse = new System.Windows.Forms.Button();
            this.txtVSParkingPermitLayout = new System.Windows.Forms.TextBox();
            this.txtVSBadgeDisplayLayout = new System.Windows.Forms.TextBox();
            this.lblVSParkingPermitDisplay = new System.Windows.Forms.Label();
            this.lblVSBadgeLayoutDisplay = new System.Windows.Forms.Label();
            this.gbVSShowNamePattern = new System.Windows.Forms.GroupBox();
            this.cbVSNameDisplayFormat = new System.Windows.Forms.ComboBox();
            this.tpVSVisitorInfo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbVSVisitorReservationFunction = new System.Windows.Forms.GroupBox();
            this.rbVSOFF = new System.Windows.Forms.RadioButton();
            this.rbVSON = new System.Windows.Forms.RadioButton();
            this.gbVSInputItemSettings = new System.Windows.Forms.GroupBox();
            this.dgvVSInputFormSettingList = new System.Windows.Forms.DataGridView();
            this.lblInputFormInfo = new System.Windows.Forms.Label();
            this.tpVSPrinter = new System.Windows.Forms.TabPage();
            this.gbVSPrinterSetting = new System.Windows.Forms.GroupBox();
            this.cbVSEmergencyReportPrinter = new System.Windows.Forms.ComboBox();
            this.lblVSEmergenceyReportPrinter = new System.Windows.Forms.Label();
            this.cbVSBadgePrinter = new System.Windows.Forms.ComboBox();
            this.lblVSBadgePrinter = new System.Windows.Forms.Label();
            this.tpVSDataBase = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gbVSDataBaseDestination = new System.Windows.Forms.GroupBox();
            this.cmdVSBrowseSaveTo = new System.Windows.Forms.Button();
            this.txtVSSaveToFolder = new System.Windows.Forms.TextBox();
            this.gbVSStoragePeriod = new System.Windows.Forms.GroupBox();
            this.cbVSDNSaveVisitorPhotograph = new System.Windows.Forms.CheckBox();
            this.cbVSVisitorData = new System.Windows.Forms.ComboBox();
            this.lblVSAttendantData = new System.Windows.Forms.Label();
            this.gbVSBackUpDestination = new System.Windows.Forms.GroupBox();
            this.cbVSAutoBackUp = new System.Windows.Forms.CheckBox();
            this.cmdVSBackUpDestination = new System.Windows.Forms.Button();
            this.txtVSBackUpDestination = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdVSCancel = new System.Windows.Forms.Button();
            this.cmdVSOK = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tcVSReceptionSettings.SuspendLayout();
            this.tpVSGeneralSettings.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbVSBadge.SuspendLayout();
            this.gbVSShowNamePattern.SuspendLayout();
            this.tpVSVisitorInfo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbVSVisitorReservationFunction.SuspendLayout();
            this.gbVSInputItemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVSInputFormSettingList)).BeginInit();
            this.tpVSPrinter.SuspendLayout();
            this.gbVSPrinterSetting.SuspendLayout();
            this.tpVSDataBase.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gbVSDataBaseDestination.SuspendLayout();
            this.gbVSStoragePeriod.SuspendLayout();
            this.gbVSBackUpDestination.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.452602F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.0948F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.452602F));
            this.tableLayoutPanel1.Controls.Add(this.tcVSReceptionSettings, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.531496F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.86494F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.9121045F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.795549F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.8959112F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(395, 391);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tcVSReceptionSettings
            // 
            this.tcVSReceptionSettings.Controls.Add(this.tpVSGeneralSettings);
            this.tcVSReceptionSettings.Controls.Add(this.tpVSVisitorInfo);
            this.tcVSReceptionSettings.Controls.Add(this.tpVSPrinter);
            this.tcVSReceptionSettings.Controls.Add(this.tpVSDataBase);
            this.tcVSReceptionSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcVSReceptionSettings.Location = new System.Drawing.Point(24, 12);
            this.tcVSReceptionSettings.Name = "tcVSReceptionSettings";
            this.tcVSReceptionSettings.SelectedIndex = 0;
            this.tcVSReceptionSettings.Size = new System.Drawing.Size(345, 333);
            this.tcVSReceptionSettings.TabIndex = 1;
            this.tcVSReceptionSettings.SelectedIndexChanged += new System.EventHandler(this.tcVSReceptionSettings_SelectedIndexChanged);
            // 
            // tpVSGeneralSettings
            // 
            this.tpVSGeneralSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tpVSGeneralSettings.Controls.Add(this.tableLayoutPanel5);
            this.tpVSGeneralSettings.Location = new System.Drawing.Point(4, 22);
            this.tpVSGeneralSettings.Name = "tpVSGeneralSettings";
            this.tpVSGeneralSettings.Size = new System.Drawing.Size(337, 307);
            this.tpVSGeneralSettings.TabIndex = 2;
            this.tpVSGeneralSettings.Text = "General Settings1";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.357143F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.28572F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.357143F));
            this.tableLayoutPanel5.Controls.Add(this.gbVSBadge, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.gbVSShowNamePattern, 1, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.404479F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.60046F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.20224F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.59059F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.20224F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(337, 307);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // gbVSBadge
            // 
            this.gbVSBadge.Controls.Add(this.lblVSLogoFileName);
            this.gbVSBadge.Controls.Add(this.lblVSDisplayLayoutAssignFolder);
            this.gbVSBadge.Controls.Add(this.cmdBrowseLayoutFolder);
            this.gbVSBadge.Controls.Add(this.txtVSCreationLayout);
            this.gbVSBadge.Controls.Add(this.cmdVSBrowseLogoName);
            this.gbVSBadge.Controls.Add(this.txtVSLogoName);
            this.gbVSBadge.Controls.Add(this.cbVSAssignLayoutLogo);
            this.gbVSBadge.Controls.Add(this.cmdVSBrowseParkingPermit);
            this.gbVSBadge.Controls.Add(this.cmdVSBadgeDisplayBrowse);
            this.gbVSBadge.Controls.Add(this.txtVSParkingPermitLayout);
            this.gbVSBadge.Controls.Add(this.txtVSBadgeDisplayLayout);
            this.gbVSBadge.Controls.Add(this.lblVSParkingPermitDisplay);
            this.gbVSBadge.Controls.Add(this.lblVSBadgeLayoutDisplay);
            this.gbVSBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSBadge.Location = new System.Drawing.Point(21, 16);
            this.gbVSBadge.Name = "gbVSBadge";
            this.gbVSBadge.Size = new System.Drawing.Size(294, 207);
            this.gbVSBadge.TabIndex = 0;
            this.gbVSBadge.TabStop = false;
            this.gbVSBadge.Text = "groupBox4";
            // 
            // lblVSLogoFileName
            // 
            this.lblVSLogoFileName.AutoSize = true;
            this.lblVSLogoFileName.Location = new System.Drawing.Point(10, 119);
            this.lblVSLogoFileName.Name = "lblVSLogoFileName";
            this.lblVSLogoFileName.Size = new System.Drawing.Size(87, 13);
            this.lblVSLogoFileName.TabIndex = 12;
            this.lblVSLogoFileName.Text = "Logo File Name1";
            // 
            // lblVSDisplayLayoutAssignFolder
            // 
            this.lblVSDisplayLayoutAssignFolder.AutoSize = true;
            this.lblVSDisplayLayoutAssignFolder.Location = new System.Drawing.Point(10, 150);
            this.lblVSDisplayLayoutAssignFolder.Name = "lblVSDisplayLayoutAssignFolder";
            this.lblVSDisplayLayoutAssignFolder.Size = new System.Drawing.Size(171, 13);
            this.lblVSDisplayLayoutAssignFolder.TabIndex = 11;
            this.lblVSDisplayLayoutAssignFolder.Text = "Display Layout Assignment Folder1";
            // 
            // cmdBrowseLayoutFolder
            // 
            this.cmdBrowseLayoutFolder.Location = new System.Drawing.Point(208, 166);
            this.cmdBrowseLayoutFolder.Name = "cmdBrowseLayoutFolder";
            this.cmdBrowseLayoutFolder.Size = new System.Drawing.Size(68, 23);
            this.cmdBrowseLayoutFolder.TabIndex = 10;
            this.cmdBrowseLayoutFolder.Text = "Browse4";
            this.cmdBrowseLayoutFolder.UseVisualStyleBackColor = true;
            this.cmdBrowseLayoutFolder.Click += new System.EventHandler(this.cmdBrowseLayoutFolder_Click);
            // 
            // txtVSCreationLayout
            // 
            this.txtVSCreationLayout.Location = new System.Drawing.Point(10, 169);
            this.txtVSCreationLayout.Name = "txtVSCreationLayout";
            this.txtVSCreationLayout.ReadOnly = true;
            this.txtVSCreationLayout.Size = new System.Drawing.Size(192, 20);
            this.txtVSCreationLayout.TabIndex = 9;
            this.txtVSCreationLayout.TabStop = false;
            // 
            // cmdVSBrowseLogoName
            // 
            this.cmdVSBrowseLogoName.Location = new System.Drawing.Point(208, 116);
            this.cmdVSBrowseLogoName.Name = "cmdVSBrowseLogoName";
            this.cmdVSBrowseLogoName.Size = new System.Drawing.Size(68, 23);
            this.cmdVSBrowseLogoName.TabIndex = 8;
            this.cmdVSBrowseLogoName.Text = "Browse3";
            this.cmdVSBrowseLogoName.UseVisualStyleBackColor = true;
            this.cmdVSBrowseLogoName.Click += new System.EventHandler(this.cmdVSBrowseLogoName_Click);
            // 
            // txtVSLogoName
            // 
            this.txtVSLogoName.Enabled = false;
            this.txtVSLogoName.Location = new System.Drawing.Point(97, 116);
            this.txtVSLogoName.Name = "txtVSLogoName";
            this.txtVSLogoName.ReadOnly = true;
            this.txtVSLogoName.Size = new System.Drawing.Size(105, 20);
            this.txtVSLogoName.TabIndex = 7;
            this.txtVSLogoName.TabStop = false;
            // 
            // cbVSAssignLayoutLogo
            // 
            this.cbVSAssignLayoutLogo.AutoSize = true;
            this.cbVSAssignLayoutLogo.Location = new System.Drawing.Point(10, 93);
            this.cbVSAssignLayoutLogo.Name = "cbVSAssignLayoutLogo";
            this.cbVSAssignLayoutLogo.Size = new System.Drawing.Size(125, 17);
            this.cbVSAssignLayoutLogo.TabIndex = 6;
            this.cbVSAssignLayoutLogo.Text = "Assign Layout Logo1";
            this.cbVSAssignLayoutLogo.UseVisualStyleBackColor = true;
            this.cbVSAssignLayoutLogo.CheckedChanged += new System.EventHandler(this.cbVSAssingLayoutLogo_CheckedChanged);
            // 
            // cmdVSBrowseParkingPermit
            // 
            this.cmdVSBrowseParkingPermit.Location = new System.Drawing.Point(208, 57);
            this.cmdVSBrowseParkingPermit.Name = "cmdVSBrowseParkingPermit";
            this.cmdVSBrowseParkingPermit.Size = new System.Drawing.Size(68, 23);
            this.cmdVSBrowseParkingPermit.TabIndex = 5;
            this.cmdVSBrowseParkingPermit.Text = "Browse2";
            this.cmdVSBrowseParkingPermit.UseVisualStyleBackColor = true;
            this.cmdVSBrowseParkingPermit.Click += new System.EventHandler(this.cmdVSBrowseParkingPermit_Click);
            // 
            // cmdVSBadgeDisplayBrowse
            // 
            this.cmdVSBadgeDisplayBrowse.Location = new System.Drawing.Point(208, 28);
            this.cmdVSBadgeDisplayBrowse.Name = "cmdVSBadgeDisplayBrowse";
            this.cmdVSBadgeDisplayBrowse.Size = new System.Drawing.Size(68, 23);
            this.cmdVSBadgeDisplayBrowse.TabIndex = 4;
            this.cmdVSBadgeDisplayBrowse.Text = "Browse1";
            this.cmdVSBadgeDisplayBrowse.UseVisualStyleBackColor = true;
            this.cmdVSBadgeDisplayBrowse.Click += new System.EventHandler(this.cmdVSBadgeDisplayBrowse_Click);
            // 
            // txtVSParkingPermitLayout
            // 
            this.txtVSParkingPermitLayout.Location = new System.Drawing.Point(97, 60);
            this.txtVSParkingPermitLayout.Name = "txtVSParkingPermitLayout";
            this.txtVSParkingPermitLayout.ReadOnly = true;
            this.txtVSParkingPermitLayout.Size = new System.Drawing.Size(105, 20);
            this.txtVSParkingPermitLayout.TabIndex = 3;
            this.txtVSParkingPermitLayout.TabStop = false;
            this.txtVSParkingPermitLayout.Text = "Not Set";
            // 
            // txtVSBadgeDisplayLayout
            // 
            this.txtVSBadgeDisplayLayout.Location = new System.Drawing.Point(97, 28);
            this.txtVSBadgeDisplayLayout.Name = "txtVSBadgeDisplayLayout";
            this.txtVSBadgeDisplayLayout.ReadOnly = true;
            this.txtVSBadgeDisplayLayout.Size = new System.Drawing.Size(105, 20);
            this.txtVSBadgeDisplayLayout.TabIndex = 2;
            this.txtVSBadgeDisplayLayout.TabStop = false;
            this.txtVSBadgeDisplayLayout.Text = "Not Set";
            // 
            // lblVSParkingPermitDisplay
            // 
            this.lblVSParkingPermitDisplay.AutoSize = true;
            this.lblVSParkingPermitDisplay.Location = new System.Drawing.Point(10, 63);
            this.lblVSParkingPermitDisplay.Name = "lblVSParkingPermitDisplay";
            this.lblVSParkingPermitDisplay.Size = new System.Drawing.Size(81, 13);
            this.lblVSParkingPermitDisplay.TabIndex = 1;
            this.lblVSParkingPermitDisplay.Text = "Parking Permit1";
            // 
            // lblVSBadgeLayoutDisplay
            // 
            this.lblVSBadgeLayoutDisplay.AutoSize = true;
            this.lblVSBadgeLayoutDisplay.Location = new System.Drawing.Point(10, 31);
            this.lblVSBadgeLayoutDisplay.Name = "lblVSBadgeLayoutDisplay";
            this.lblVSBadgeLayoutDisplay.Size = new System.Drawing.Size(84, 13);
            this.lblVSBadgeLayoutDisplay.TabIndex = 0;
            this.lblVSBadgeLayoutDisplay.Text = "Badge Display:1";
            // 
            // gbVSShowNamePattern
            // 
            this.gbVSShowNamePattern.Controls.Add(this.cbVSNameDisplayFormat);
            this.gbVSShowNamePattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSShowNamePattern.Location = new System.Drawing.Point(21, 235);
            this.gbVSShowNamePattern.Name = "gbVSShowNamePattern";
            this.gbVSShowNamePattern.Size = new System.Drawing.Size(294, 60);
            this.gbVSShowNamePattern.TabIndex = 1;
            this.gbVSShowNamePattern.TabStop = false;
            this.gbVSShowNamePattern.Text = "Show Name Pattern1";
            // 
            // cbVSNameDisplayFormat
            // 
            this.cbVSNameDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVSNameDisplayFormat.FormattingEnabled = true;
            this.cbVSNameDisplayFormat.Location = new System.Drawing.Point(10, 20);
            this.cbVSNameDisplayFormat.Name = "cbVSNameDisplayFormat";
            this.cbVSNameDisplayFormat.Size = new System.Drawing.Size(243, 21);
            this.cbVSNameDisplayFormat.TabIndex = 0;
            // 
            // tpVSVisitorInfo
            // 
            this.tpVSVisitorInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tpVSVisitorInfo.Controls.Add(this.tableLayoutPanel3);
            this.tpVSVisitorInfo.Location = new System.Drawing.Point(4, 22);
            this.tpVSVisitorInfo.Name = "tpVSVisitorInfo";
            this.tpVSVisitorInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpVSVisitorInfo.Size = new System.Drawing.Size(337, 307);
            this.tpVSVisitorInfo.TabIndex = 0;
            this.tpVSVisitorInfo.Text = "Visitor Information1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.996928F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.00615F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.996928F));
            this.tableLayoutPanel3.Controls.Add(this.gbVSVisitorReservationFunction, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.gbVSInputItemSettings, 1, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.020202F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.15152F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.020202F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.80808F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(331, 301);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gbVSVisitorReservationFunction
            // 
            this.gbVSVisitorReservationFunction.Controls.Add(this.rbVSOFF);
            this.gbVSVisitorReservationFunction.Controls.Add(this.rbVSON);
            this.gbVSVisitorReservationFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSVisitorReservationFunction.Location = new System.Drawing.Point(9, 9);
            this.gbVSVisitorReservationFunction.Name = "gbVSVisitorReservationFunction";
            this.gbVSVisitorReservationFunction.Size = new System.Drawing.Size(311, 39);
            this.gbVSVisitorReservationFunction.TabIndex = 0;
            this.gbVSVisitorReservationFunction.TabStop = false;
            this.gbVSVisitorReservationFunction.Text = "Visitor Reservation Function";
            // 
            // rbVSOFF
            // 
            this.rbVSOFF.AutoSize = true;
            this.rbVSOFF.Location = new System.Drawing.Point(89, 18);
            this.rbVSOFF.Name = "rbVSOFF";
            this.rbVSOFF.Size = new System.Drawing.Size(51, 17);
            this.rbVSOFF.TabIndex = 1;
            this.rbVSOFF.TabStop = true;
            this.rbVSOFF.Text = "OFF1";
            this.rbVSOFF.UseVisualStyleBackColor = true;
            this.rbVSOFF.CheckedChanged += new System.EventHandler(this.Reservation_Changed);
            // 
            // rbVSON
            // 
            this.rbVSON.AutoSize = true;
            this.rbVSON.Checked = true;
            this.rbVSON.Location = new System.Drawing.Point(18, 18);
            this.rbVSON.Name = "rbVSON";
            this.rbVSON.Size = new System.Drawing.Size(47, 17);
            this.rbVSON.TabIndex = 0;
            this.rbVSON.TabStop = true;
            this.rbVSON.Text = "ON1";
            this.rbVSON.UseVisualStyleBackColor = true;
            this.rbVSON.CheckedChanged += new System.EventHandler(this.Reservation_Changed);
            // 
            // gbVSInputItemSettings
            // 
            this.gbVSInputItemSettings.Controls.Add(this.dgvVSInputFormSettingList);
            this.gbVSInputItemSettings.Controls.Add(this.lblInputFormInfo);
            this.gbVSInputItemSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSInputItemSettings.Location = new System.Drawing.Point(9, 60);
            this.gbVSInputItemSettings.Name = "gbVSInputItemSettings";
            this.gbVSInputItemSettings.Size = new System.Drawing.Size(311, 238);
            this.gbVSInputItemSettings.TabIndex = 1;
            this.gbVSInputItemSettings.TabStop = false;
            this.gbVSInputItemSettings.Text = "Input Form Setting List";
            // 
            // dgvVSInputFormSettingList
            // 
            this.dgvVSInputFormSettingList.AllowUserToAddRows = false;
            this.dgvVSInputFormSettingList.AllowUserToResizeRows = false;
            this.dgvVSInputFormSettingList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvVSInputFormSettingList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVSInputFormSettingList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVSInputFormSettingList.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVSInputFormSettingList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVSInputFormSettingList.Location = new System.Drawing.Point(12, 82);
            this.dgvVSInputFormSettingList.Name = "dgvVSInputFormSettingList";
            this.dgvVSInputFormSettingList.RowHeadersVisible = false;
            this.dgvVSInputFormSettingList.RowTemplate.Height = 21;
            this.dgvVSInputFormSettingList.Size = new System.Drawing.Size(287, 148);
            this.dgvVSInputFormSettingList.TabIndex = 0;
            this.dgvVSInputFormSettingList.TabStop = false;
            this.dgvVSInputFormSettingList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVSInputFormSettingList_CellEnter);
            // 
            // lblInputFormInfo
            // 
            this.lblInputFormInfo.Location = new System.Drawing.Point(11, 16);
            this.lblInputFormInfo.Name = "lblInputFormInfo";
            this.lblInputFormInfo.Size = new System.Drawing.Size(294, 63);
            this.lblInputFormInfo.TabIndex = 0;
            this.lblInputFormInfo.Text = "lblInputFormInfo1";
            // 
            // tpVSPrinter
            // 
            this.tpVSPrinter.BackColor = System.Drawing.SystemColors.Control;
            this.tpVSPrinter.Controls.Add(this.gbVSPrinterSetting);
            this.tpVSPrinter.Location = new System.Drawing.Point(4, 22);
            this.tpVSPrinter.Name = "tpVSPrinter";
            this.tpVSPrinter.Padding = new System.Windows.Forms.Padding(3);
            this.tpVSPrinter.Size = new System.Drawing.Size(337, 307);
            this.tpVSPrinter.TabIndex = 1;
            this.tpVSPrinter.Text = "Printer1";
            // 
            // gbVSPrinterSetting
            // 
            this.gbVSPrinterSetting.Controls.Add(this.cbVSEmergencyReportPrinter);
            this.gbVSPrinterSetting.Controls.Add(this.lblVSEmergenceyReportPrinter);
            this.gbVSPrinterSetting.Controls.Add(this.cbVSBadgePrinter);
            this.gbVSPrinterSetting.Controls.Add(this.lblVSBadgePrinter);
            this.gbVSPrinterSetting.Location = new System.Drawing.Point(19, 16);
            this.gbVSPrinterSetting.Name = "gbVSPrinterSetting";
            this.gbVSPrinterSetting.Size = new System.Drawing.Size(299, 88);
            this.gbVSPrinterSetting.TabIndex = 0;
            this.gbVSPrinterSetting.TabStop = false;
            this.gbVSPrinterSetting.Text = "Printer Setting";
            // 
            // cbVSEmergencyReportPrinter
            // 
            this.cbVSEmergencyReportPrinter.FormattingEnabled = true;
            this.cbVSEmergencyReportPrinter.Location = new System.Drawing.Point(35, 107);
            this.cbVSEmergencyReportPrinter.Name = "cbVSEmergencyReportPrinter";
            this.cbVSEmergencyReportPrinter.Size = new System.Drawing.Size(233, 21);
            this.cbVSEmergencyReportPrinter.TabIndex = 3;
            this.cbVSEmergencyReportPrinter.TabStop = false;
            // 
            // lblVSEmergenceyReportPrinter
            // 
            this.lblVSEmergenceyReportPrinter.AutoSize = true;
            this.lblVSEmergenceyReportPrinter.Location = new System.Drawing.Point(6, 91);
            this.lblVSEmergenceyReportPrinter.Name = "lblVSEmergenceyReportPrinter";
            this.lblVSEmergenceyReportPrinter.Size = new System.Drawing.Size(131, 13);
            this.lblVSEmergenceyReportPrinter.TabIndex = 0;
            this.lblVSEmergenceyReportPrinter.Text = "Emergency Report Printer:";
            // 
            // cbVSBadgePrinter
            // 
            this.cbVSBadgePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVSBadgePrinter.FormattingEnabled = true;
            this.cbVSBadgePrinter.Location = new System.Drawing.Point(35, 48);
            this.cbVSBadgePrinter.Name = "cbVSBadgePrinter";
            this.cbVSBadgePrinter.Size = new System.Drawing.Size(233, 21);
            this.cbVSBadgePrinter.TabIndex = 1;
            // 
            // lblVSBadgePrinter
            // 
            this.lblVSBadgePrinter.AutoSize = true;
            this.lblVSBadgePrinter.Location = new System.Drawing.Point(6, 31);
            this.lblVSBadgePrinter.Name = "lblVSBadgePrinter";
            this.lblVSBadgePrinter.Size = new System.Drawing.Size(80, 13);
            this.lblVSBadgePrinter.TabIndex = 0;
            this.lblVSBadgePrinter.Text = "Badge Printer:1";
            // 
            // tpVSDataBase
            // 
            this.tpVSDataBase.BackColor = System.Drawing.SystemColors.Control;
            this.tpVSDataBase.Controls.Add(this.tableLayoutPanel4);
            this.tpVSDataBase.Location = new System.Drawing.Point(4, 22);
            this.tpVSDataBase.Name = "tpVSDataBase";
            this.tpVSDataBase.Size = new System.Drawing.Size(337, 307);
            this.tpVSDataBase.TabIndex = 3;
            this.tpVSDataBase.Text = "DataBase1";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.703704F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.59259F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.703704F));
            this.tableLayoutPanel4.Controls.Add(this.gbVSDataBaseDestination, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.gbVSStoragePeriod, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.gbVSBackUpDestination, 1, 5);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.113478F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.59232F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.296176F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.29419F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.296176F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.29419F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.113478F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(337, 307);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // gbVSDataBaseDestination
            // 
            this.gbVSDataBaseDestination.Controls.Add(this.cmdVSBrowseSaveTo);
            this.gbVSDataBaseDestination.Controls.Add(this.txtVSSaveToFolder);
            this.gbVSDataBaseDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSDataBaseDestination.Location = new System.Drawing.Point(15, 15);
            this.gbVSDataBaseDestination.Name = "gbVSDataBaseDestination";
            this.gbVSDataBaseDestination.Size = new System.Drawing.Size(306, 51);
            this.gbVSDataBaseDestination.TabIndex = 0;
            this.gbVSDataBaseDestination.TabStop = false;
            this.gbVSDataBaseDestination.Text = "DataBase Destination1";
            // 
            // cmdVSBrowseSaveTo
            // 
            this.cmdVSBrowseSaveTo.Location = new System.Drawing.Point(223, 20);
            this.cmdVSBrowseSaveTo.Name = "cmdVSBrowseSaveTo";
            this.cmdVSBrowseSaveTo.Size = new System.Drawing.Size(68, 23);
            this.cmdVSBrowseSaveTo.TabIndex = 1;
            this.cmdVSBrowseSaveTo.Text = "browse1";
            this.cmdVSBrowseSaveTo.UseVisualStyleBackColor = true;
            this.cmdVSBrowseSaveTo.Click += new System.EventHandler(this.cmdVSBrowseSaveTo_Click);
            // 
            // txtVSSaveToFolder
            // 
            this.txtVSSaveToFolder.Location = new System.Drawing.Point(7, 20);
            this.txtVSSaveToFolder.Name = "txtVSSaveToFolder";
            this.txtVSSaveToFolder.ReadOnly = true;
            this.txtVSSaveToFolder.Size = new System.Drawing.Size(200, 20);
            this.txtVSSaveToFolder.TabIndex = 0;
            this.txtVSSaveToFolder.Click += new System.EventHandler(this.txtVSSaveToFolder_Click);
            // 
            // gbVSStoragePeriod
            // 
            this.gbVSStoragePeriod.Controls.Add(this.cbVSDNSaveVisitorPhotograph);
            this.gbVSStoragePeriod.Controls.Add(this.cbVSVisitorData);
            this.gbVSStoragePeriod.Controls.Add(this.lblVSAttendantData);
            this.gbVSStoragePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSStoragePeriod.Location = new System.Drawing.Point(15, 91);
            this.gbVSStoragePeriod.Name = "gbVSStoragePeriod";
            this.gbVSStoragePeriod.Size = new System.Drawing.Size(306, 87);
            this.gbVSStoragePeriod.TabIndex = 1;
            this.gbVSStoragePeriod.TabStop = false;
            this.gbVSStoragePeriod.Text = "Storage Period";
            // 
            // cbVSDNSaveVisitorPhotograph
            // 
            this.cbVSDNSaveVisitorPhotograph.AutoSize = true;
            this.cbVSDNSaveVisitorPhotograph.Location = new System.Drawing.Point(15, 53);
            this.cbVSDNSaveVisitorPhotograph.Name = "cbVSDNSaveVisitorPhotograph";
            this.cbVSDNSaveVisitorPhotograph.Size = new System.Drawing.Size(183, 17);
            this.cbVSDNSaveVisitorPhotograph.TabIndex = 2;
            this.cbVSDNSaveVisitorPhotograph.Text = "Do Not Save Visitor Photograph1";
            this.cbVSDNSaveVisitorPhotograph.UseVisualStyleBackColor = true;
            // 
            // cbVSVisitorData
            // 
            this.cbVSVisitorData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVSVisitorData.FormattingEnabled = true;
            this.cbVSVisitorData.Location = new System.Drawing.Point(139, 24);
            this.cbVSVisitorData.Name = "cbVSVisitorData";
            this.cbVSVisitorData.Size = new System.Drawing.Size(129, 21);
            this.cbVSVisitorData.TabIndex = 1;
            // 
            // lblVSAttendantData
            // 
            this.lblVSAttendantData.AutoSize = true;
            this.lblVSAttendantData.Location = new System.Drawing.Point(13, 26);
            this.lblVSAttendantData.Name = "lblVSAttendantData";
            this.lblVSAttendantData.Size = new System.Drawing.Size(88, 13);
            this.lblVSAttendantData.TabIndex = 0;
            this.lblVSAttendantData.Text = "Attendant Data:1";
            // 
            // gbVSBackUpDestination
            // 
            this.gbVSBackUpDestination.Controls.Add(this.cbVSAutoBackUp);
            this.gbVSBackUpDestination.Controls.Add(this.cmdVSBackUpDestination);
            this.gbVSBackUpDestination.Controls.Add(this.txtVSBackUpDestination);
            this.gbVSBackUpDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbVSBackUpDestination.Location = new System.Drawing.Point(15, 203);
            this.gbVSBackUpDestination.Name = "gbVSBackUpDestination";
            this.gbVSBackUpDestination.Size = new System.Drawing.Size(306, 87);
            this.gbVSBackUpDestination.TabIndex = 2;
            this.gbVSBackUpDestination.TabStop = false;
            this.gbVSBackUpDestination.Text = "BackUp Destination";
            // 
            // cbVSAutoBackUp
            // 
            this.cbVSAutoBackUp.AutoSize = true;
            this.cbVSAutoBackUp.Location = new System.Drawing.Point(7, 53);
            this.cbVSAutoBackUp.Name = "cbVSAutoBackUp";
            this.cbVSAutoBackUp.Size = new System.Drawing.Size(204, 17);
            this.cbVSAutoBackUp.TabIndex = 2;
            this.cbVSAutoBackUp.Text = "Automatically BackUp when Quitting1";
            this.cbVSAutoBackUp.UseVisualStyleBackColor = true;
            // 
            // cmdVSBackUpDestination
            // 
            this.cmdVSBackUpDestination.Location = new System.Drawing.Point(223, 26);
            this.cmdVSBackUpDestination.Name = "cmdVSBackUpDestination";
            this.cmdVSBackUpDestination.Size = new System.Drawing.Size(68, 23);
            this.cmdVSBackUpDestination.TabIndex = 1;
            this.cmdVSBackUpDestination.Text = "browse1";
            this.cmdVSBackUpDestination.UseVisualStyleBackColor = true;
            this.cmdVSBackUpDestination.Click += new System.EventHandler(this.cmdVSBackUpDestination_Click);
            // 
            // txtVSBackUpDestination
            // 
            this.txtVSBackUpDestination.Location = new System.Drawing.Point(7, 26);
            this.txtVSBackUpDestination.Name = "txtVSBackUpDestination";
            this.txtVSBackUpDestination.ReadOnly = true;
            this.txtVSBackUpDestination.Size = new System.Drawing.Size(200, 20);
            this.txtVSBackUpDestination.TabIndex = 0;
            this.txtVSBackUpDestination.Click += new System.EventHandler(this.txtVSBackUpDestination_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.05882F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.94118F));
            this.tableLayoutPanel2.Controls.Add(this.cmdVSCancel, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmdVSOK, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(24, 354);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(345, 28);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmdVSCancel
            // 
            this.cmdVSCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdVSCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdVSCancel.Location = new System.Drawing.Point(267, 3);
            this.cmdVSCancel.Name = "cmdVSCancel";
            this.cmdVSCancel.Size = new System.Drawing.Size(75, 22);
            this.cmdVSCancel.TabIndex = 2;
            this.cmdVSCancel.Text = "Cancel1";
            this.cmdVSCancel.UseVisualStyleBackColor = true;
            this.cmdVSCancel.Click += new System.EventHandler(this.cmdVMCancel_Click);
            // 
            // cmdVSOK
            // 
            this.cmdVSOK.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmdVSOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdVSOK.Location = new System.Drawing.Point(177, 3);
            this.cmdVSOK.Name = "cmdVSOK";
            this.cmdVSOK.Size = new System.Drawing.Size(75, 22);
            this.cmdVSOK.TabIndex = 1;
            this.cmdVSOK.Text = "OK1";
            this.cmdVSOK.UseVisualStyleBackColor = true;
            this.cmdVSOK.Click += new System.EventHandler(this.cmdVMOK_Click);
            // 
            // frmVariousSettings
            // 
            this.AcceptButton = this.cmdVSOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdVSCancel;
            this.ClientSize = new System.Drawing.Size(395, 391);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVariousSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmVariousSettings_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tcVSReceptionSettings.ResumeLayout(false);
            this.tpVSGeneralSettings.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gbVSBadge.ResumeLayout(false);
            this.gbVSBadge.PerformLayout();
            this.gbVSShowNamePattern.ResumeLayout(false);
            this.tpVSVisitorInfo.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gbVSVisitorReservationFunction.ResumeLayout(false);
            this.gbVSVisitorReservationFunction.PerformLayout();
            this.gbVSInputItemSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVSInputFormSettingList)).EndInit();
            this.tpVSPrinter.ResumeLayout(false);
            this.gbVSPrinterSetting.ResumeLayout(false);
            this.gbVSPrinterSetting.PerformLayout();
            this.tpVSDataBase.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gbVSDataBaseDestination.ResumeLayout(false);
            this.gbVSDataBaseDestination.PerformLayout();
            this.gbVSStoragePeriod.ResumeLayout(false);
            this.gbVSStoragePeriod.PerformLayout();
            this.gbVSBackUpDestination.ResumeLayout(false);
            this.gbVSBackUpDestination.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tcVSReceptionSettings;
        private System.Windows.Forms.TabPage tpVSVisitorInfo;
        private System.Windows.Forms.TabPage tpVSPrinter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button cmdVSCancel;
        private System.Windows.Forms.Button cmdVSOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox gbVSVisitorReservationFunction;
        private System.Windows.Forms.GroupBox gbVSInputItemSettings;
        private System.Windows.Forms.RadioButton rbVSON;
        private System.Windows.Forms.RadioButton rbVSOFF;
        private System.Windows.Forms.DataGridView dgvVSInputFormSettingList;
        private System.Windows.Forms.Label lblInputFormInfo;
        private System.Windows.Forms.TabPage tpVSGeneralSettings;
        private System.Windows.Forms.GroupBox gbVSPrinterSetting;
        private System.Windows.Forms.TabPage tpVSDataBase;
        private System.Windows.Forms.ComboBox cbVSBadgePrinter;
        private System.Windows.Forms.Label lblVSBadgePrinter;
        private System.Windows.Forms.ComboBox cbVSEmergencyReportPrinter;
        private System.Windows.Forms.Label lblVSEmergenceyReportPrinter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox gbVSDataBaseDestination;
        private System.Windows.Forms.GroupBox gbVSStoragePeriod;
        private System.Windows.Forms.GroupBox gbVSBackUpDestination;
        private System.Windows.Forms.TextBox txtVSSaveToFolder;
        private System.Windows.Forms.Button cmdVSBrowseSaveTo;
        private System.Windows.Forms.CheckBox cbVSDNSaveVisitorPhotograph;
        private System.Windows.Forms.ComboBox cbVSVisitorData;
        private System.Windows.Forms.Label lblVSAttendantData;
        private System.Windows.Forms.CheckBox cbVSAutoBackUp;
        private System.Windows.Forms.Button cmdVSBackUpDestination;
        private System.Windows.Forms.TextBox txtVSBackUpDestination;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox gbVSBadge;
        private System.Windows.Forms.TextBox txtVSLogoName;
        private System.Windows.Forms.CheckBox cbVSAssignLayoutLogo;
        private System.Windows.Forms.Button cmdVSBrowseParkingPermit;
        private System.Windows.Forms.Button cmdVSBadgeDisplayBrowse;
        private System.Windows.Forms.TextBox txtVSParkingPermitLayout;
        private System.Windows.Forms.TextBox txtVSBadgeDisplayLayout;
        private System.Windows.Forms.Label lblVSParkingPermitDisplay;
        private System.Windows.Forms.Label lblVSBadgeLayoutDisplay;
        private System.Windows.Forms.GroupBox gbVSShowNamePattern;
        private System.Windows.Forms.Label lblVSDisplayLayoutAssignFolder;
        private System.Windows.Forms.Button cmdBrowseLayoutFolder;
        private System.Windows.Forms.TextBox txtVSCreationLayout;
        private System.Windows.Forms.Button cmdVSBrowseLogoName;
        private System.Windows.Forms.ComboBox cbVSNameDisplayFormat;
        private System.Windows.Forms.Label lblVSLogoFileName;
    }
}
