namespace VM_100
{
    public partial class frmReception : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReception));
            this.tblReception = new System.Windows.Forms.TableLayoutPanel();
            this.tlpRecpPrint = new System.Windows.Forms.TableLayoutPanel();
            this.btnRecpPrintBadge = new System.Windows.Forms.Button();
            this.btnRecpPrintCarPass = new System.Windows.Forms.Button();
            this.btnRecpPreview = new System.Windows.Forms.Button();
            this.agbRecpTitle = new AdvancedGroupBox.AdvancedGroupBox();
            this.tlpTitle = new System.Windows.Forms.TableLayoutPanel();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnRecpEmergency = new System.Windows.Forms.Button();
            this.agbRecpVistor = new AdvancedGroupBox.AdvancedGroupBox();
            this.tlpVisitor = new System.Windows.Forms.TableLayoutPanel();
            this.grdRecpApp = new System.Windows.Forms.DataGridView();
            this.tblRecpVisitorListLbls = new System.Windows.Forms.TableLayoutPanel();
            this.cboRecpAppFilter = new System.Windows.Forms.ComboBox();
            this.lblRecpAppFilter = new System.Windows.Forms.Label();
            this.btnRecpNext = new System.Windows.Forms.Button();
            this.btnRecpPrev = new System.Windows.Forms.Button();
            this.txtRecpSearch = new System.Windows.Forms.TextBox();
            this.lblRecpAppSearch = new System.Windows.Forms.Label();
            this.lblRecpAppFrame = new System.Windows.Forms.Label();
            this.agbRecpVIF = new AdvancedGroupBox.AdvancedGroupBox();
            this.tblPanelVIF = new System.Windows.Forms.TableLayoutPanel();
            this.tblPanelRecpVIFArrival = new System.Windows.Forms.TableLayoutPanel();
            this.lblRecpVIFArrivalHour = new System.Windows.Forms.Label();
            this.dtpRecpVIFArrivalDate = new AdvancedControls.BorderDateTimePicker();
            this.cmbRecpVIFArrivalHour = new AdvancedControls.BorderCombo();
            this.cmbRecpVIFArrivalMin = new AdvancedControls.BorderCombo();
            this.txtRecpVIFArrivalSecond = new System.Windows.Forms.TextBox();
            this.lblRecpVIFArrivalMin = new System.Windows.Forms.Label();
            this.cmbRecpVIFArrivalAMPM = new AdvancedControls.BorderCombo();
            this.flpRecpVIFTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFTitle = new System.Windows.Forms.Label();
            this.lblRecpVIFTitleReq = new System.Windows.Forms.Label();
            this.flpRecpVIFLastName = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFLastName = new System.Windows.Forms.Label();
            this.lblRecpVIFLastNameReq = new System.Windows.Forms.Label();
            this.flpRecpVIFFirstName = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFFirstName = new System.Windows.Forms.Label();
            this.lblRecpVIFFirstNameReq = new System.Windows.Forms.Label();
            this.flpRecpVIFCompany = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFCompany = new System.Windows.Forms.Label();
            this.lblRecpVIFCompanyReq = new System.Windows.Forms.Label();
            this.flpRecpVIFProofOfID = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFProofOfID = new System.Windows.Forms.Label();
            this.lblRecpVIFProofOfIDReq = new System.Windows.Forms.Label();
            this.flpRecpVIFArrivalDate = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFArrivalDate = new System.Windows.Forms.Label();
            this.lblRecpVIFArrialDateReq = new System.Windows.Forms.Label();
            this.flpRecpVIFDepartureDate = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFDepartureDate = new System.Windows.Forms.Label();
            this.lblRecpVIFDepartureDateReq = new System.Windows.Forms.Label();
            this.flpRecpVIFPurpose = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFPurpose = new System.Windows.Forms.Label();
            this.lblRecpVIFPurposeReq = new System.Windows.Forms.Label();
            this.flpRecpVIFDestination = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFDestination = new System.Windows.Forms.Label();
            this.lblRecpVIFDestinationReq = new System.Windows.Forms.Label();
            this.flpRecpVIFMessage = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpVIFMessage = new System.Windows.Forms.Label();
            this.lblRecpVIFMessageReq = new System.Windows.Forms.Label();
            this.lblRecpVIFFrame = new System.Windows.Forms.Label();
            this.pnlPhoto = new System.Windows.Forms.Panel();
            this.btnRecpCamera = new System.Windows.Forms.Button();
            this.picRecpVIFPhoto = new System.Windows.Forms.PictureBox();
            this.tblPanelRecpVIFDeparture = new System.Windows.Forms.TableLayoutPanel();
            this.dtpRecpVIFDepartureDate = new AdvancedControls.BorderDateTimePicker();
            this.tblPanelRecpVIFPurpose = new System.Windows.Forms.TableLayoutPanel();
            this.cmbRecpVIFPuposeOfVisit = new AdvancedControls.BorderCombo();
            this.txtRecpVIFArrSec = new System.Windows.Forms.TextBox();
            this.txtRecpVIFDestination = new AdvancedControls.BorderTextBox();
            this.contextmnuVIF = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEditUndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditRedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtRecpVIFMessage = new AdvancedControls.BorderTextBox();
            this.txtRecpVIFProofOfID = new AdvancedControls.BorderTextBox();
            this.txtRecpVIFCompany = new AdvancedControls.BorderTextBox();
            this.txtRecpVIFFirstName = new AdvancedControls.BorderTextBox();
            this.txtRecpVIFLastName = new AdvancedControls.BorderTextBox();
            this.txtRecpVIFTitle = new AdvancedControls.BorderTextBox();
            this.agbRecpHost = new AdvancedGroupBox.AdvancedGroupBox();
            this.tblPanelRecpHost = new System.Windows.Forms.TableLayoutPanel();
            this.btnRecpSearchHost = new System.Windows.Forms.Button();
            this.lblRecpHostFrame = new System.Windows.Forms.Label();
            this.flpRecpHostOrg = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpHostOrg = new System.Windows.Forms.Label();
            this.lblRecpHostOrgReq = new System.Windows.Forms.Label();
            this.flpRecpHostPhone = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpHostPhone = new System.Windows.Forms.Label();
            this.lblRecpHostPhoneReq = new System.Windows.Forms.Label();
            this.txtHostID = new System.Windows.Forms.TextBox();
            this.flpRecpHostName = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRecpHostName = new System.Windows.Forms.Label();
            this.lblRecpHostNameReq = new System.Windows.Forms.Label();
            this.txtRecpHostName = new AdvancedControls.BorderTextBox();
            this.txtRecpHostOrg = new AdvancedControls.BorderTextBox();
            this.txtRecpHostPhone = new AdvancedControls.BorderTextBox();
            this.flpRequired = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStar = new System.Windows.Forms.Label();
            this.lblRequired = new System.Windows.Forms.Label();
            this.tlpTopButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnRecpDeleteApp = new System.Windows.Forms.Button();
            this.btnRecpCreateNewApp = new System.Windows.Forms.Button();
            this.btnRecpReserveApp = new System.Windows.Forms.Button();
            this.btnRecpOverwriteApp = new System.Windows.Forms.Button();
            this.pnlSeperator = new System.Windows.Forms.Panel();
            this.line2 = new System.Windows.Forms.Panel();
            this.line1 = new System.Windows.Forms.Panel();
            this.tblSignInOut = new System.Windows.Forms.TableLayoutPanel();
            this.btnRecpSigninOut = new AdvancedControls.BorderButton();
            this.tmrReception = new System.Windows.Forms.Timer(this.components);
            this.imgListReception = new System.Windows.Forms.ImageList(this.components);
            this.mnuReception = new System.Windows.Forms.MenuStrip();
            this.mnufileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmergencyReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileBackUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileLogOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileQuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEditUndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEditRedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editURSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mniEditCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEditCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEditPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCCPSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mniEditSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataCreateNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataOverwriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataReservationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mniDataPhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniDataSearchHostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReceptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceptionPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceptionPrintBadgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceptionCarPassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receptionSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.mniReceptionSignInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniReceptionSignOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelpBrotherSolCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelpVersionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblReception.SuspendLayout();
            this.tlpRecpPrint.SuspendLayout();
            this.agbRecpTitle.SuspendLayout();
            this.tlpTitle.SuspendLayout();
            this.agbRecpVistor.SuspendLayout();
            this.tlpVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpApp)).BeginInit();
            this.tblRecpVisitorListLbls.SuspendLayout();
            this.agbRecpVIF.SuspendLayout();
            this.tblPanelVIF.SuspendLayout();
            this.tblPanelRecpVIFArrival.SuspendLayout();
            this.flpRecpVIFTitle.SuspendLayout();
            this.flpRecpVIFLastName.SuspendLayout();
            this.flpRecpVIFFirstName.SuspendLayout();
            this.flpRecpVIFCompany.SuspendLayout();
            this.flpRecpVIFProofOfID.SuspendLayout();
            this.flpRecpVIFArrivalDate.SuspendLayout();
            this.flpRecpVIFDepartureDate.SuspendLayout();
            this.flpRecpVIFPurpose.SuspendLayout();
            this.flpRecpVIFDestination.SuspendLayout();
            this.flpRecpVIFMessage.SuspendLayout();
            this.pnlPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRecpVIFPhoto)).BeginInit();
            this.tblPanelRecpVIFDeparture.SuspendLayout();
            this.tblPanelRecpVIFPurpose.SuspendLayout();
            this.contextmnuVIF.SuspendLayout();
            this.agbRecpHost.SuspendLayout();
            this.tblPanelRecpHost.SuspendLayout();
            this.flpRecpHostOrg.SuspendLayout();
            this.flpRecpHostPhone.SuspendLayout();
            this.flpRecpHostName.SuspendLayout();
            this.flpRequired.SuspendLayout();
            this.tlpTopButtons.SuspendLayout();
            this.pnlSeperator.SuspendLayout();
            this.tblSignInOut.SuspendLayout();
            this.mnuReception.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblReception
            // 
            this.tblReception.ColumnCount = 5;
            this.tblReception.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.tblReception.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.5F));
            this.tblReception.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.tblReception.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 493F));
            this.tblReception.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
            this.tblReception.Controls.Add(this.tlpRecpPrint, 3, 10);
            this.tblReception.Controls.Add(this.agbRecpTitle, 1, 0);
            this.tblReception.Controls.Add(this.agbRecpVistor, 1, 2);
            this.tblReception.Controls.Add(this.agbRecpVIF, 3, 4);
            this.tblReception.Controls.Add(this.agbRecpHost, 3, 6);
            this.tblReception.Controls.Add(this.flpRequired, 3, 8);
            this.tblReception.Controls.Add(this.tlpTopButtons, 3, 2);
            this.tblReception.Controls.Add(this.tblSignInOut, 3, 12);
            this.tblReception.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblReception.Location = new System.Drawing.Point(0, 24);
            this.tblReception.Margin = new System.Windows.Forms.Padding(0);
            this.tblReception.Name = "tblReception";
            this.tblReception.RowCount = 14;
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 333F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblReception.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tblReception.Size = new System.Drawing.Size(963, 637);
            this.tblReception.TabIndex = 3;
            // 
            // tlpRecpPrint
            // 
            this.tlpRecpPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpRecpPrint.ColumnCount = 5;
            this.tlpRecpPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.694915F));
            this.tlpRecpPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.tlpRecpPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.tlpRecpPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.20339F));
            this.tlpRecpPrint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.694915F));
            this.tlpRecpPrint.Controls.Add(this.btnRecpPrintBadge, 2, 0);
            this.tlpRecpPrint.Controls.Add(this.btnRecpPrintCarPass, 3, 0);
            this.tlpRecpPrint.Controls.Add(this.btnRecpPreview, 1, 0);
            this.tlpRecpPrint.Location = new System.Drawing.Point(456, 561);
            this.tlpRecpPrint.Margin = new System.Windows.Forms.Padding(0);
            this.tlpRecpPrint.Name = "tlpRecpPrint";
            this.tlpRecpPrint.RowCount = 1;
            this.tlpRecpPrint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRecpPrint.Size = new System.Drawing.Size(493, 28);
            this.tlpRecpPrint.TabIndex = 3;
            this.tlpRecpPrint.TabStop = true;
            // 
            // btnRecpPrintBadge
            // 
            this.btnRecpPrintBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpPrintBadge.Location = new System.Drawing.Point(168, 0);
            this.btnRecpPrintBadge.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnRecpPrintBadge.Name = "btnRecpPrintBadge";
            this.btnRecpPrintBadge.Size = new System.Drawing.Size(154, 28);
            this.btnRecpPrintBadge.TabIndex = 2;
            this.btnRecpPrintBadge.Text = "Print Badge1";
            this.btnRecpPrintBadge.UseVisualStyleBackColor = true;
            this.btnRecpPrintBadge.Click += new System.EventHandler(this.btnRecpPrintBadge_Click);
            this.btnRecpPrintBadge.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpPrintCarPass
            // 
            this.btnRecpPrintCarPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecpPrintCarPass.Location = new System.Drawing.Point(325, 0);
            this.btnRecpPrintCarPass.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.btnRecpPrintCarPass.Name = "btnRecpPrintCarPass";
            this.btnRecpPrintCarPass.Size = new System.Drawing.Size(157, 28);
            this.btnRecpPrintCarPass.TabIndex = 3;
            this.btnRecpPrintCarPass.Text = "Print Car Pass1";
            this.btnRecpPrintCarPass.UseVisualStyleBackColor = true;
            this.btnRecpPrintCarPass.Click += new System.EventHandler(this.btnRecpPrintCarPass_Click);
            this.btnRecpPrintCarPass.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpPreview
            // 
            this.btnRecpPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpPreview.Location = new System.Drawing.Point(9, 0);
            this.btnRecpPreview.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnRecpPreview.Name = "btnRecpPreview";
            this.btnRecpPreview.Size = new System.Drawing.Size(156, 28);
            this.btnRecpPreview.TabIndex = 1;
            this.btnRecpPreview.Text = "Preview1";
            this.btnRecpPreview.UseVisualStyleBackColor = true;
            this.btnRecpPreview.Click += new System.EventHandler(this.btnRecpPreview_Click);
            this.btnRecpPreview.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // agbRecpTitle
            // 
            this.agbRecpTitle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.agbRecpTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.agbRecpTitle.BorderThickness = 1;
            this.agbRecpTitle.BoxTitle = "";
            this.tblReception.SetColumnSpan(this.agbRecpTitle, 3);
            this.agbRecpTitle.Controls.Add(this.tlpTitle);
            this.agbRecpTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbRecpTitle.EdgeHeight = 20;
            this.agbRecpTitle.EdgeWidth = 20;
            this.agbRecpTitle.FlatBottom = false;
            this.agbRecpTitle.FlatTop = true;
            this.agbRecpTitle.Location = new System.Drawing.Point(11, 0);
            this.agbRecpTitle.Margin = new System.Windows.Forms.Padding(0);
            this.agbRecpTitle.Name = "agbRecpTitle";
            this.agbRecpTitle.Padding = new System.Windows.Forms.Padding(3);
            this.agbRecpTitle.Size = new System.Drawing.Size(938, 30);
            this.agbRecpTitle.TabIndex = 7;
            // 
            // tlpTitle
            // 
            this.tlpTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.tlpTitle.ColumnCount = 2;
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.1073F));
            this.tlpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.8927F));
            this.tlpTitle.Controls.Add(this.lblTime, 0, 0);
            this.tlpTitle.Controls.Add(this.btnRecpEmergency, 1, 0);
            this.tlpTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTitle.ForeColor = System.Drawing.Color.Transparent;
            this.tlpTitle.Location = new System.Drawing.Point(3, 3);
            this.tlpTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTitle.Name = "tlpTitle";
            this.tlpTitle.RowCount = 1;
            this.tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpTitle.Size = new System.Drawing.Size(932, 24);
            this.tlpTitle.TabIndex = 1;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.Location = new System.Drawing.Point(7, 0);
            this.lblTime.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(207, 18);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "02/12/2008 Tue.  02:52 pm";
            // 
            // btnRecpEmergency
            // 
            this.btnRecpEmergency.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRecpEmergency.BackgroundImage = global::VM_100.Properties.Resources.ERBackGround;
            this.btnRecpEmergency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRecpEmergency.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRecpEmergency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecpEmergency.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRecpEmergency.Location = new System.Drawing.Point(777, 1);
            this.btnRecpEmergency.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnRecpEmergency.Name = "btnRecpEmergency";
            this.btnRecpEmergency.Size = new System.Drawing.Size(145, 22);
            this.btnRecpEmergency.TabIndex = 1;
            this.btnRecpEmergency.Text = "Emergency Report";
            this.btnRecpEmergency.UseVisualStyleBackColor = true;
            this.btnRecpEmergency.Click += new System.EventHandler(this.btnRecpEmergency_Click);
            this.btnRecpEmergency.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // agbRecpVistor
            // 
            this.agbRecpVistor.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.agbRecpVistor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.agbRecpVistor.BorderThickness = 1;
            this.agbRecpVistor.BoxTitle = "";
            this.agbRecpVistor.Controls.Add(this.tlpVisitor);
            this.agbRecpVistor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbRecpVistor.EdgeHeight = 20;
            this.agbRecpVistor.EdgeWidth = 20;
            this.agbRecpVistor.FlatBottom = false;
            this.agbRecpVistor.FlatTop = false;
            this.agbRecpVistor.Location = new System.Drawing.Point(11, 37);
            this.agbRecpVistor.Margin = new System.Windows.Forms.Padding(0);
            this.agbRecpVistor.Name = "agbRecpVistor";
            this.agbRecpVistor.Padding = new System.Windows.Forms.Padding(5);
            this.tblReception.SetRowSpan(this.agbRecpVistor, 11);
            this.agbRecpVistor.Size = new System.Drawing.Size(434, 588);
            this.agbRecpVistor.TabIndex = 6;
            // 
            // tlpVisitor
            // 
            this.tlpVisitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.tlpVisitor.ColumnCount = 1;
            this.tlpVisitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpVisitor.Controls.Add(this.grdRecpApp, 0, 7);
            this.tlpVisitor.Controls.Add(this.tblRecpVisitorListLbls, 0, 4);
            this.tlpVisitor.Controls.Add(this.lblRecpAppFrame, 0, 1);
            this.tlpVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVisitor.Location = new System.Drawing.Point(5, 5);
            this.tlpVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.tlpVisitor.Name = "tlpVisitor";
            this.tlpVisitor.RowCount = 9;
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4021288F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.613866F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.800443F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.03F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.999182F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.9997954F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.1512F));
            this.tlpVisitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.5033807F));
            this.tlpVisitor.Size = new System.Drawing.Size(424, 578);
            this.tlpVisitor.TabIndex = 1;
            this.tlpVisitor.TabStop = true;
            // 
            // grdRecpApp
            // 
            this.grdRecpApp.AllowUserToAddRows = false;
            this.grdRecpApp.AllowUserToDeleteRows = false;
            this.grdRecpApp.AllowUserToResizeRows = false;
            this.grdRecpApp.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.grdRecpApp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRecpApp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRecpApp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRecpApp.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRecpApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecpApp.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdRecpApp.Location = new System.Drawing.Point(15, 74);
            this.grdRecpApp.Margin = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.grdRecpApp.Name = "grdRecpApp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRecpApp.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdRecpApp.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecpApp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdRecpApp.RowTemplate.Height = 20;
            this.grdRecpApp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRecpApp.Size = new System.Drawing.Size(394, 497);
            this.grdRecpApp.TabIndex = 0;
            this.grdRecpApp.TabStop = false;
            this.grdRecpApp.Tag = "-1";
            this.grdRecpApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdRecpApp_MouseDown);
            this.grdRecpApp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecpApp_CellClick);
            this.grdRecpApp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdRecpApp_PreviewKeyDown);
            this.grdRecpApp.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdRecpApp_CellPainting);
            this.grdRecpApp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdRecpApp_MouseUp);
            this.grdRecpApp.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdRecpApp_ColumnWidthChanged);
            this.grdRecpApp.SelectionChanged += new System.EventHandler(this.grdRecpApp_SelectionChanged);
            this.grdRecpApp.Click += new System.EventHandler(this.grdRecpApp_Click);
            // 
            // tblRecpVisitorListLbls
            // 
            this.tblRecpVisitorListLbls.ColumnCount = 5;
            this.tblRecpVisitorListLbls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblRecpVisitorListLbls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblRecpVisitorListLbls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblRecpVisitorListLbls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblRecpVisitorListLbls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblRecpVisitorListLbls.Controls.Add(this.cboRecpAppFilter, 0, 1);
            this.tblRecpVisitorListLbls.Controls.Add(this.lblRecpAppFilter, 0, 0);
            this.tblRecpVisitorListLbls.Controls.Add(this.btnRecpNext, 4, 1);
            this.tblRecpVisitorListLbls.Controls.Add(this.btnRecpPrev, 3, 1);
            this.tblRecpVisitorListLbls.Controls.Add(this.txtRecpSearch, 2, 1);
            this.tblRecpVisitorListLbls.Controls.Add(this.lblRecpAppSearch, 2, 0);
            this.tblRecpVisitorListLbls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblRecpVisitorListLbls.Location = new System.Drawing.Point(12, 29);
            this.tblRecpVisitorListLbls.Margin = new System.Windows.Forms.Padding(12, 0, 15, 0);
            this.tblRecpVisitorListLbls.Name = "tblRecpVisitorListLbls";
            this.tblRecpVisitorListLbls.RowCount = 2;
            this.tlpVisitor.SetRowSpan(this.tblRecpVisitorListLbls, 2);
            this.tblRecpVisitorListLbls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tblRecpVisitorListLbls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tblRecpVisitorListLbls.Size = new System.Drawing.Size(397, 40);
            this.tblRecpVisitorListLbls.TabIndex = 2;
            // 
            // cboRecpAppFilter
            // 
            this.cboRecpAppFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecpAppFilter.FormattingEnabled = true;
            this.cboRecpAppFilter.Location = new System.Drawing.Point(4, 16);
            this.cboRecpAppFilter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cboRecpAppFilter.Name = "cboRecpAppFilter";
            this.cboRecpAppFilter.Size = new System.Drawing.Size(132, 21);
            this.cboRecpAppFilter.TabIndex = 2;
            this.cboRecpAppFilter.Tag = "-1";
            this.cboRecpAppFilter.SelectedIndexChanged += new System.EventHandler(this.cboRecpAppFilter_SelectedIndexChanged);
            this.cboRecpAppFilter.MouseEnter += new System.EventHandler(this.cboRecpAppFilter_MouseEnter);
            // 
            // lblRecpAppFilter
            // 
            this.lblRecpAppFilter.AutoSize = true;
            this.lblRecpAppFilter.Location = new System.Drawing.Point(0, 0);
            this.lblRecpAppFilter.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpAppFilter.Name = "lblRecpAppFilter";
            this.lblRecpAppFilter.Size = new System.Drawing.Size(83, 13);
            this.lblRecpAppFilter.TabIndex = 1;
            this.lblRecpAppFilter.Text = "Display Visitors1";
            // 
            // btnRecpNext
            // 
            this.btnRecpNext.Location = new System.Drawing.Point(367, 16);
            this.btnRecpNext.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnRecpNext.Name = "btnRecpNext";
            this.btnRecpNext.Size = new System.Drawing.Size(25, 22);
            this.btnRecpNext.TabIndex = 4;
            this.btnRecpNext.UseVisualStyleBackColor = true;
            this.btnRecpNext.Click += new System.EventHandler(this.btnRecpNext_Click);
            this.btnRecpNext.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpPrev
            // 
            this.btnRecpPrev.Location = new System.Drawing.Point(340, 16);
            this.btnRecpPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnRecpPrev.Name = "btnRecpPrev";
            this.btnRecpPrev.Size = new System.Drawing.Size(25, 22);
            this.btnRecpPrev.TabIndex = 3;
            this.btnRecpPrev.UseVisualStyleBackColor = true;
            this.btnRecpPrev.Click += new System.EventHandler(this.btnRecpPrev_Click);
            this.btnRecpPrev.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // txtRecpSearch
            // 
            this.txtRecpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecpSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpSearch.Location = new System.Drawing.Point(208, 16);
            this.txtRecpSearch.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.txtRecpSearch.Name = "txtRecpSearch";
            this.txtRecpSearch.Size = new System.Drawing.Size(132, 21);
            this.txtRecpSearch.TabIndex = 4;
            this.txtRecpSearch.TextChanged += new System.EventHandler(this.txtRecpSearch_TextChanged);
            // 
            // lblRecpAppSearch
            // 
            this.lblRecpAppSearch.AutoSize = true;
            this.lblRecpAppSearch.Location = new System.Drawing.Point(204, 0);
            this.lblRecpAppSearch.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpAppSearch.Name = "lblRecpAppSearch";
            this.lblRecpAppSearch.Size = new System.Drawing.Size(47, 13);
            this.lblRecpAppSearch.TabIndex = 3;
            this.lblRecpAppSearch.Text = "Search1";
            // 
            // lblRecpAppFrame
            // 
            this.lblRecpAppFrame.AutoSize = true;
            this.lblRecpAppFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpAppFrame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(111)))), ((int)(((byte)(118)))));
            this.lblRecpAppFrame.Location = new System.Drawing.Point(5, 2);
            this.lblRecpAppFrame.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblRecpAppFrame.Name = "lblRecpAppFrame";
            this.lblRecpAppFrame.Size = new System.Drawing.Size(53, 15);
            this.lblRecpAppFrame.TabIndex = 0;
            this.lblRecpAppFrame.Text = "Visitors1";
            // 
            // agbRecpVIF
            // 
            this.agbRecpVIF.BackgroundColor = System.Drawing.Color.White;
            this.agbRecpVIF.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.agbRecpVIF.BorderThickness = 1;
            this.agbRecpVIF.BoxTitle = "";
            this.agbRecpVIF.Controls.Add(this.tblPanelVIF);
            this.agbRecpVIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbRecpVIF.EdgeHeight = 20;
            this.agbRecpVIF.EdgeWidth = 20;
            this.agbRecpVIF.FlatBottom = false;
            this.agbRecpVIF.FlatTop = false;
            this.agbRecpVIF.Location = new System.Drawing.Point(456, 69);
            this.agbRecpVIF.Margin = new System.Windows.Forms.Padding(0);
            this.agbRecpVIF.Name = "agbRecpVIF";
            this.agbRecpVIF.Padding = new System.Windows.Forms.Padding(2);
            this.agbRecpVIF.Size = new System.Drawing.Size(493, 333);
            this.agbRecpVIF.TabIndex = 1;
            // 
            // tblPanelVIF
            // 
            this.tblPanelVIF.AutoSize = true;
            this.tblPanelVIF.BackColor = System.Drawing.Color.Transparent;
            this.tblPanelVIF.ColumnCount = 7;
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.02964F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.63007F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.00988F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.63007F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.02964F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.21736F));
            this.tblPanelVIF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.453351F));
            this.tblPanelVIF.Controls.Add(this.tblPanelRecpVIFArrival, 3, 13);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFTitle, 1, 3);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFLastName, 1, 5);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFFirstName, 1, 7);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFCompany, 1, 9);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFProofOfID, 1, 11);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFArrivalDate, 1, 13);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFDepartureDate, 1, 16);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFPurpose, 1, 18);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFDestination, 1, 20);
            this.tblPanelVIF.Controls.Add(this.flpRecpVIFMessage, 1, 22);
            this.tblPanelVIF.Controls.Add(this.lblRecpVIFFrame, 0, 1);
            this.tblPanelVIF.Controls.Add(this.pnlPhoto, 5, 3);
            this.tblPanelVIF.Controls.Add(this.tblPanelRecpVIFDeparture, 3, 16);
            this.tblPanelVIF.Controls.Add(this.tblPanelRecpVIFPurpose, 3, 18);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFArrSec, 4, 13);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFDestination, 3, 20);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFMessage, 3, 22);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFProofOfID, 3, 11);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFCompany, 3, 9);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFFirstName, 3, 7);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFLastName, 3, 5);
            this.tblPanelVIF.Controls.Add(this.txtRecpVIFTitle, 3, 3);
            this.tblPanelVIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelVIF.Location = new System.Drawing.Point(2, 2);
            this.tblPanelVIF.Margin = new System.Windows.Forms.Padding(0);
            this.tblPanelVIF.Name = "tblPanelVIF";
            this.tblPanelVIF.RowCount = 24;
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.467566F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.639395F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.303798F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.999473F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.4346F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.455758F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.27879F));
            this.tblPanelVIF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tblPanelVIF.Size = new System.Drawing.Size(489, 329);
            this.tblPanelVIF.TabIndex = 1;
            // 
            // tblPanelRecpVIFArrival
            // 
            this.tblPanelRecpVIFArrival.ColumnCount = 6;
            this.tblPanelVIF.SetColumnSpan(this.tblPanelRecpVIFArrival, 3);
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblPanelRecpVIFArrival.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tblPanelRecpVIFArrival.Controls.Add(this.lblRecpVIFArrivalHour, 1, 1);
            this.tblPanelRecpVIFArrival.Controls.Add(this.dtpRecpVIFArrivalDate, 0, 0);
            this.tblPanelRecpVIFArrival.Controls.Add(this.cmbRecpVIFArrivalHour, 1, 0);
            this.tblPanelRecpVIFArrival.Controls.Add(this.cmbRecpVIFArrivalMin, 2, 0);
            this.tblPanelRecpVIFArrival.Controls.Add(this.txtRecpVIFArrivalSecond, 5, 0);
            this.tblPanelRecpVIFArrival.Controls.Add(this.lblRecpVIFArrivalMin, 2, 1);
            this.tblPanelRecpVIFArrival.Controls.Add(this.cmbRecpVIFArrivalAMPM, 4, 0);
            this.tblPanelRecpVIFArrival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelRecpVIFArrival.Location = new System.Drawing.Point(177, 170);
            this.tblPanelRecpVIFArrival.Margin = new System.Windows.Forms.Padding(0);
            this.tblPanelRecpVIFArrival.Name = "tblPanelRecpVIFArrival";
            this.tblPanelRecpVIFArrival.RowCount = 2;
            this.tblPanelVIF.SetRowSpan(this.tblPanelRecpVIFArrival, 2);
            this.tblPanelRecpVIFArrival.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.tblPanelRecpVIFArrival.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tblPanelRecpVIFArrival.Size = new System.Drawing.Size(281, 34);
            this.tblPanelRecpVIFArrival.TabIndex = 6;
            this.tblPanelRecpVIFArrival.TabStop = true;
            // 
            // lblRecpVIFArrivalHour
            // 
            this.lblRecpVIFArrivalHour.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRecpVIFArrivalHour.AutoSize = true;
            this.lblRecpVIFArrivalHour.BackColor = System.Drawing.Color.Transparent;
            this.lblRecpVIFArrivalHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFArrivalHour.Location = new System.Drawing.Point(95, 24);
            this.lblRecpVIFArrivalHour.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblRecpVIFArrivalHour.Name = "lblRecpVIFArrivalHour";
            this.lblRecpVIFArrivalHour.Size = new System.Drawing.Size(44, 10);
            this.lblRecpVIFArrivalHour.TabIndex = 3;
            this.lblRecpVIFArrivalHour.Text = "Hours";
            this.lblRecpVIFArrivalHour.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpRecpVIFArrivalDate
            // 
            this.dtpRecpVIFArrivalDate.BorderColor = System.Drawing.Color.Red;
            this.dtpRecpVIFArrivalDate.BorderThickness = 2;
            this.dtpRecpVIFArrivalDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpRecpVIFArrivalDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRecpVIFArrivalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRecpVIFArrivalDate.Location = new System.Drawing.Point(0, 3);
            this.dtpRecpVIFArrivalDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpRecpVIFArrivalDate.Name = "dtpRecpVIFArrivalDate";
            this.dtpRecpVIFArrivalDate.Size = new System.Drawing.Size(92, 21);
            this.dtpRecpVIFArrivalDate.TabIndex = 1;
            this.dtpRecpVIFArrivalDate.ValueChanged += new System.EventHandler(this.dtpRecpVIFDate_ValueChanged);
            this.dtpRecpVIFArrivalDate.Leave += new System.EventHandler(this.dtpRecpVIFDate_Leave);
            this.dtpRecpVIFArrivalDate.CloseUp += new System.EventHandler(this.dtp_CloseUp);
            // 
            // cmbRecpVIFArrivalHour
            // 
            this.cmbRecpVIFArrivalHour.BorderColor = System.Drawing.Color.Red;
            this.cmbRecpVIFArrivalHour.BorderThickness = 2;
            this.cmbRecpVIFArrivalHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRecpVIFArrivalHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbRecpVIFArrivalHour.FormattingEnabled = true;
            this.cmbRecpVIFArrivalHour.Location = new System.Drawing.Point(98, 3);
            this.cmbRecpVIFArrivalHour.Margin = new System.Windows.Forms.Padding(6, 3, 6, 0);
            this.cmbRecpVIFArrivalHour.MaxLength = 2;
            this.cmbRecpVIFArrivalHour.Name = "cmbRecpVIFArrivalHour";
            this.cmbRecpVIFArrivalHour.Size = new System.Drawing.Size(35, 21);
            this.cmbRecpVIFArrivalHour.TabIndex = 2;
            this.cmbRecpVIFArrivalHour.Tag = "1";
            this.cmbRecpVIFArrivalHour.Text = "24";
            this.cmbRecpVIFArrivalHour.Validating += new System.ComponentModel.CancelEventHandler(this.cmbRecpVIF_Validating);
            this.cmbRecpVIFArrivalHour.TextChanged += new System.EventHandler(this.cmbRecpVIF_TextChanged);
            // 
            // cmbRecpVIFArrivalMin
            // 
            this.cmbRecpVIFArrivalMin.BorderColor = System.Drawing.Color.Red;
            this.cmbRecpVIFArrivalMin.BorderThickness = 2;
            this.cmbRecpVIFArrivalMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRecpVIFArrivalMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbRecpVIFArrivalMin.FormattingEnabled = true;
            this.cmbRecpVIFArrivalMin.Location = new System.Drawing.Point(139, 3);
            this.cmbRecpVIFArrivalMin.Margin = new System.Windows.Forms.Padding(0, 3, 4, 0);
            this.cmbRecpVIFArrivalMin.MaxLength = 2;
            this.cmbRecpVIFArrivalMin.Name = "cmbRecpVIFArrivalMin";
            this.cmbRecpVIFArrivalMin.Size = new System.Drawing.Size(35, 21);
            this.cmbRecpVIFArrivalMin.TabIndex = 3;
            this.cmbRecpVIFArrivalMin.Tag = "1";
            this.cmbRecpVIFArrivalMin.Validating += new System.ComponentModel.CancelEventHandler(this.cmbRecpVIF_Validating);
            this.cmbRecpVIFArrivalMin.TextChanged += new System.EventHandler(this.cmbRecpVIF_TextChanged);
            // 
            // txtRecpVIFArrivalSecond
            // 
            this.txtRecpVIFArrivalSecond.AcceptsReturn = true;
            this.txtRecpVIFArrivalSecond.Location = new System.Drawing.Point(239, 3);
            this.txtRecpVIFArrivalSecond.Name = "txtRecpVIFArrivalSecond";
            this.txtRecpVIFArrivalSecond.Size = new System.Drawing.Size(28, 20);
            this.txtRecpVIFArrivalSecond.TabIndex = 0;
            this.txtRecpVIFArrivalSecond.TabStop = false;
            this.txtRecpVIFArrivalSecond.Visible = false;
            // 
            // lblRecpVIFArrivalMin
            // 
            this.lblRecpVIFArrivalMin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRecpVIFArrivalMin.AutoSize = true;
            this.lblRecpVIFArrivalMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFArrivalMin.Location = new System.Drawing.Point(144, 24);
            this.lblRecpVIFArrivalMin.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblRecpVIFArrivalMin.Name = "lblRecpVIFArrivalMin";
            this.lblRecpVIFArrivalMin.Size = new System.Drawing.Size(34, 10);
            this.lblRecpVIFArrivalMin.TabIndex = 4;
            this.lblRecpVIFArrivalMin.Text = "Minutes";
            // 
            // cmbRecpVIFArrivalAMPM
            // 
            this.cmbRecpVIFArrivalAMPM.BorderColor = System.Drawing.Color.Red;
            this.cmbRecpVIFArrivalAMPM.BorderThickness = 2;
            this.cmbRecpVIFArrivalAMPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecpVIFArrivalAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbRecpVIFArrivalAMPM.FormattingEnabled = true;
            this.cmbRecpVIFArrivalAMPM.Location = new System.Drawing.Point(180, 3);
            this.cmbRecpVIFArrivalAMPM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmbRecpVIFArrivalAMPM.Name = "cmbRecpVIFArrivalAMPM";
            this.cmbRecpVIFArrivalAMPM.Size = new System.Drawing.Size(43, 21);
            this.cmbRecpVIFArrivalAMPM.TabIndex = 4;
            this.cmbRecpVIFArrivalAMPM.Tag = "-1";
            this.cmbRecpVIFArrivalAMPM.SelectedIndexChanged += new System.EventHandler(this.cmbRecpVIF_SelectedIndexChanged);
            // 
            // flpRecpVIFTitle
            // 
            this.flpRecpVIFTitle.Controls.Add(this.lblRecpVIFTitle);
            this.flpRecpVIFTitle.Controls.Add(this.lblRecpVIFTitleReq);
            this.flpRecpVIFTitle.Location = new System.Drawing.Point(14, 38);
            this.flpRecpVIFTitle.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFTitle.Name = "flpRecpVIFTitle";
            this.flpRecpVIFTitle.Size = new System.Drawing.Size(122, 17);
            this.flpRecpVIFTitle.TabIndex = 1;
            // 
            // lblRecpVIFTitle
            // 
            this.lblRecpVIFTitle.AutoSize = true;
            this.lblRecpVIFTitle.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFTitle.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFTitle.Name = "lblRecpVIFTitle";
            this.lblRecpVIFTitle.Size = new System.Drawing.Size(33, 13);
            this.lblRecpVIFTitle.TabIndex = 0;
            this.lblRecpVIFTitle.Text = "Title1";
            // 
            // lblRecpVIFTitleReq
            // 
            this.lblRecpVIFTitleReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFTitleReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFTitleReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFTitleReq.Location = new System.Drawing.Point(39, 0);
            this.lblRecpVIFTitleReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFTitleReq.Name = "lblRecpVIFTitleReq";
            this.lblRecpVIFTitleReq.Size = new System.Drawing.Size(35, 13);
            this.lblRecpVIFTitleReq.TabIndex = 0;
            this.lblRecpVIFTitleReq.Text = "*";
            // 
            // flpRecpVIFLastName
            // 
            this.flpRecpVIFLastName.Controls.Add(this.lblRecpVIFLastName);
            this.flpRecpVIFLastName.Controls.Add(this.lblRecpVIFLastNameReq);
            this.flpRecpVIFLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFLastName.Location = new System.Drawing.Point(14, 65);
            this.flpRecpVIFLastName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFLastName.Name = "flpRecpVIFLastName";
            this.flpRecpVIFLastName.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFLastName.TabIndex = 2;
            // 
            // lblRecpVIFLastName
            // 
            this.lblRecpVIFLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFLastName.AutoSize = true;
            this.lblRecpVIFLastName.Location = new System.Drawing.Point(6, 1);
            this.lblRecpVIFLastName.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFLastName.Name = "lblRecpVIFLastName";
            this.lblRecpVIFLastName.Size = new System.Drawing.Size(64, 13);
            this.lblRecpVIFLastName.TabIndex = 0;
            this.lblRecpVIFLastName.Text = "Last Name1";
            // 
            // lblRecpVIFLastNameReq
            // 
            this.lblRecpVIFLastNameReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFLastNameReq.AutoSize = true;
            this.lblRecpVIFLastNameReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFLastNameReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFLastNameReq.Location = new System.Drawing.Point(70, 0);
            this.lblRecpVIFLastNameReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFLastNameReq.Name = "lblRecpVIFLastNameReq";
            this.lblRecpVIFLastNameReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFLastNameReq.TabIndex = 1;
            this.lblRecpVIFLastNameReq.Text = "*";
            // 
            // flpRecpVIFFirstName
            // 
            this.flpRecpVIFFirstName.Controls.Add(this.lblRecpVIFFirstName);
            this.flpRecpVIFFirstName.Controls.Add(this.lblRecpVIFFirstNameReq);
            this.flpRecpVIFFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFFirstName.Location = new System.Drawing.Point(14, 92);
            this.flpRecpVIFFirstName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFFirstName.Name = "flpRecpVIFFirstName";
            this.flpRecpVIFFirstName.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFFirstName.TabIndex = 3;
            // 
            // lblRecpVIFFirstName
            // 
            this.lblRecpVIFFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFFirstName.AutoSize = true;
            this.lblRecpVIFFirstName.Location = new System.Drawing.Point(6, 1);
            this.lblRecpVIFFirstName.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFFirstName.Name = "lblRecpVIFFirstName";
            this.lblRecpVIFFirstName.Size = new System.Drawing.Size(63, 13);
            this.lblRecpVIFFirstName.TabIndex = 0;
            this.lblRecpVIFFirstName.Text = "First Name1";
            // 
            // lblRecpVIFFirstNameReq
            // 
            this.lblRecpVIFFirstNameReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFFirstNameReq.AutoSize = true;
            this.lblRecpVIFFirstNameReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFFirstNameReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFFirstNameReq.Location = new System.Drawing.Point(69, 0);
            this.lblRecpVIFFirstNameReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFFirstNameReq.Name = "lblRecpVIFFirstNameReq";
            this.lblRecpVIFFirstNameReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFFirstNameReq.TabIndex = 1;
            this.lblRecpVIFFirstNameReq.Text = "*";
            // 
            // flpRecpVIFCompany
            // 
            this.flpRecpVIFCompany.Controls.Add(this.lblRecpVIFCompany);
            this.flpRecpVIFCompany.Controls.Add(this.lblRecpVIFCompanyReq);
            this.flpRecpVIFCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFCompany.Location = new System.Drawing.Point(14, 119);
            this.flpRecpVIFCompany.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFCompany.Name = "flpRecpVIFCompany";
            this.flpRecpVIFCompany.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFCompany.TabIndex = 4;
            // 
            // lblRecpVIFCompany
            // 
            this.lblRecpVIFCompany.AutoSize = true;
            this.lblRecpVIFCompany.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFCompany.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFCompany.Name = "lblRecpVIFCompany";
            this.lblRecpVIFCompany.Size = new System.Drawing.Size(57, 13);
            this.lblRecpVIFCompany.TabIndex = 0;
            this.lblRecpVIFCompany.Text = "Company1";
            // 
            // lblRecpVIFCompanyReq
            // 
            this.lblRecpVIFCompanyReq.AutoSize = true;
            this.lblRecpVIFCompanyReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFCompanyReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFCompanyReq.Location = new System.Drawing.Point(63, 0);
            this.lblRecpVIFCompanyReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFCompanyReq.Name = "lblRecpVIFCompanyReq";
            this.lblRecpVIFCompanyReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFCompanyReq.TabIndex = 1;
            this.lblRecpVIFCompanyReq.Text = "*";
            // 
            // flpRecpVIFProofOfID
            // 
            this.flpRecpVIFProofOfID.Controls.Add(this.lblRecpVIFProofOfID);
            this.flpRecpVIFProofOfID.Controls.Add(this.lblRecpVIFProofOfIDReq);
            this.flpRecpVIFProofOfID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFProofOfID.Location = new System.Drawing.Point(14, 146);
            this.flpRecpVIFProofOfID.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFProofOfID.Name = "flpRecpVIFProofOfID";
            this.flpRecpVIFProofOfID.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFProofOfID.TabIndex = 5;
            // 
            // lblRecpVIFProofOfID
            // 
            this.lblRecpVIFProofOfID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFProofOfID.AutoSize = true;
            this.lblRecpVIFProofOfID.Location = new System.Drawing.Point(6, 1);
            this.lblRecpVIFProofOfID.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFProofOfID.Name = "lblRecpVIFProofOfID";
            this.lblRecpVIFProofOfID.Size = new System.Drawing.Size(64, 13);
            this.lblRecpVIFProofOfID.TabIndex = 0;
            this.lblRecpVIFProofOfID.Text = "Proof of ID1";
            // 
            // lblRecpVIFProofOfIDReq
            // 
            this.lblRecpVIFProofOfIDReq.AutoSize = true;
            this.lblRecpVIFProofOfIDReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFProofOfIDReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFProofOfIDReq.Location = new System.Drawing.Point(70, 0);
            this.lblRecpVIFProofOfIDReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFProofOfIDReq.Name = "lblRecpVIFProofOfIDReq";
            this.lblRecpVIFProofOfIDReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFProofOfIDReq.TabIndex = 1;
            this.lblRecpVIFProofOfIDReq.Text = "*";
            // 
            // flpRecpVIFArrivalDate
            // 
            this.flpRecpVIFArrivalDate.Controls.Add(this.lblRecpVIFArrivalDate);
            this.flpRecpVIFArrivalDate.Controls.Add(this.lblRecpVIFArrialDateReq);
            this.flpRecpVIFArrivalDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFArrivalDate.Location = new System.Drawing.Point(14, 173);
            this.flpRecpVIFArrivalDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFArrivalDate.Name = "flpRecpVIFArrivalDate";
            this.tblPanelVIF.SetRowSpan(this.flpRecpVIFArrivalDate, 2);
            this.flpRecpVIFArrivalDate.Size = new System.Drawing.Size(159, 31);
            this.flpRecpVIFArrivalDate.TabIndex = 6;
            // 
            // lblRecpVIFArrivalDate
            // 
            this.lblRecpVIFArrivalDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRecpVIFArrivalDate.AutoSize = true;
            this.lblRecpVIFArrivalDate.Location = new System.Drawing.Point(6, 3);
            this.lblRecpVIFArrivalDate.Margin = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblRecpVIFArrivalDate.Name = "lblRecpVIFArrivalDate";
            this.lblRecpVIFArrivalDate.Size = new System.Drawing.Size(42, 13);
            this.lblRecpVIFArrivalDate.TabIndex = 0;
            this.lblRecpVIFArrivalDate.Text = "Arrival1";
            // 
            // lblRecpVIFArrialDateReq
            // 
            this.lblRecpVIFArrialDateReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpVIFArrialDateReq.AutoSize = true;
            this.lblRecpVIFArrialDateReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFArrialDateReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFArrialDateReq.Location = new System.Drawing.Point(48, 0);
            this.lblRecpVIFArrialDateReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFArrialDateReq.Name = "lblRecpVIFArrialDateReq";
            this.lblRecpVIFArrialDateReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFArrialDateReq.TabIndex = 1;
            this.lblRecpVIFArrialDateReq.Text = "*";
            // 
            // flpRecpVIFDepartureDate
            // 
            this.flpRecpVIFDepartureDate.Controls.Add(this.lblRecpVIFDepartureDate);
            this.flpRecpVIFDepartureDate.Controls.Add(this.lblRecpVIFDepartureDateReq);
            this.flpRecpVIFDepartureDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFDepartureDate.Location = new System.Drawing.Point(14, 207);
            this.flpRecpVIFDepartureDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFDepartureDate.Name = "flpRecpVIFDepartureDate";
            this.flpRecpVIFDepartureDate.Size = new System.Drawing.Size(159, 21);
            this.flpRecpVIFDepartureDate.TabIndex = 7;
            // 
            // lblRecpVIFDepartureDate
            // 
            this.lblRecpVIFDepartureDate.AutoSize = true;
            this.lblRecpVIFDepartureDate.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFDepartureDate.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFDepartureDate.Name = "lblRecpVIFDepartureDate";
            this.lblRecpVIFDepartureDate.Size = new System.Drawing.Size(60, 13);
            this.lblRecpVIFDepartureDate.TabIndex = 0;
            this.lblRecpVIFDepartureDate.Text = "Departure1";
            // 
            // lblRecpVIFDepartureDateReq
            // 
            this.lblRecpVIFDepartureDateReq.AutoSize = true;
            this.lblRecpVIFDepartureDateReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFDepartureDateReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFDepartureDateReq.Location = new System.Drawing.Point(66, 0);
            this.lblRecpVIFDepartureDateReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFDepartureDateReq.Name = "lblRecpVIFDepartureDateReq";
            this.lblRecpVIFDepartureDateReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFDepartureDateReq.TabIndex = 1;
            this.lblRecpVIFDepartureDateReq.Text = "*";
            // 
            // flpRecpVIFPurpose
            // 
            this.flpRecpVIFPurpose.Controls.Add(this.lblRecpVIFPurpose);
            this.flpRecpVIFPurpose.Controls.Add(this.lblRecpVIFPurposeReq);
            this.flpRecpVIFPurpose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFPurpose.Location = new System.Drawing.Point(14, 235);
            this.flpRecpVIFPurpose.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFPurpose.Name = "flpRecpVIFPurpose";
            this.flpRecpVIFPurpose.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFPurpose.TabIndex = 8;
            // 
            // lblRecpVIFPurpose
            // 
            this.lblRecpVIFPurpose.AutoSize = true;
            this.lblRecpVIFPurpose.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFPurpose.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFPurpose.Name = "lblRecpVIFPurpose";
            this.lblRecpVIFPurpose.Size = new System.Drawing.Size(86, 13);
            this.lblRecpVIFPurpose.TabIndex = 0;
            this.lblRecpVIFPurpose.Text = "Purpose of Visit1";
            // 
            // lblRecpVIFPurposeReq
            // 
            this.lblRecpVIFPurposeReq.AutoSize = true;
            this.lblRecpVIFPurposeReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFPurposeReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFPurposeReq.Location = new System.Drawing.Point(92, 0);
            this.lblRecpVIFPurposeReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFPurposeReq.Name = "lblRecpVIFPurposeReq";
            this.lblRecpVIFPurposeReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFPurposeReq.TabIndex = 1;
            this.lblRecpVIFPurposeReq.Text = "*";
            // 
            // flpRecpVIFDestination
            // 
            this.flpRecpVIFDestination.Controls.Add(this.lblRecpVIFDestination);
            this.flpRecpVIFDestination.Controls.Add(this.lblRecpVIFDestinationReq);
            this.flpRecpVIFDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFDestination.Location = new System.Drawing.Point(14, 266);
            this.flpRecpVIFDestination.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFDestination.Name = "flpRecpVIFDestination";
            this.flpRecpVIFDestination.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFDestination.TabIndex = 9;
            // 
            // lblRecpVIFDestination
            // 
            this.lblRecpVIFDestination.AutoSize = true;
            this.lblRecpVIFDestination.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFDestination.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFDestination.Name = "lblRecpVIFDestination";
            this.lblRecpVIFDestination.Size = new System.Drawing.Size(135, 13);
            this.lblRecpVIFDestination.TabIndex = 0;
            this.lblRecpVIFDestination.Text = "Estimated Departure Date1";
            // 
            // lblRecpVIFDestinationReq
            // 
            this.lblRecpVIFDestinationReq.AutoSize = true;
            this.lblRecpVIFDestinationReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFDestinationReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFDestinationReq.Location = new System.Drawing.Point(141, 0);
            this.lblRecpVIFDestinationReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFDestinationReq.Name = "lblRecpVIFDestinationReq";
            this.lblRecpVIFDestinationReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFDestinationReq.TabIndex = 1;
            this.lblRecpVIFDestinationReq.Text = "*";
            // 
            // flpRecpVIFMessage
            // 
            this.flpRecpVIFMessage.Controls.Add(this.lblRecpVIFMessage);
            this.flpRecpVIFMessage.Controls.Add(this.lblRecpVIFMessageReq);
            this.flpRecpVIFMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpVIFMessage.Location = new System.Drawing.Point(14, 293);
            this.flpRecpVIFMessage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpVIFMessage.Name = "flpRecpVIFMessage";
            this.flpRecpVIFMessage.Size = new System.Drawing.Size(159, 20);
            this.flpRecpVIFMessage.TabIndex = 10;
            // 
            // lblRecpVIFMessage
            // 
            this.lblRecpVIFMessage.AutoSize = true;
            this.lblRecpVIFMessage.Location = new System.Drawing.Point(6, 0);
            this.lblRecpVIFMessage.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpVIFMessage.Name = "lblRecpVIFMessage";
            this.lblRecpVIFMessage.Size = new System.Drawing.Size(56, 13);
            this.lblRecpVIFMessage.TabIndex = 0;
            this.lblRecpVIFMessage.Text = "Message1";
            // 
            // lblRecpVIFMessageReq
            // 
            this.lblRecpVIFMessageReq.AutoSize = true;
            this.lblRecpVIFMessageReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpVIFMessageReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpVIFMessageReq.Location = new System.Drawing.Point(62, 0);
            this.lblRecpVIFMessageReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpVIFMessageReq.Name = "lblRecpVIFMessageReq";
            this.lblRecpVIFMessageReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpVIFMessageReq.TabIndex = 1;
            this.lblRecpVIFMessageReq.Text = "*";
            // 
            // lblRecpVIFFrame
            // 
            this.lblRecpVIFFrame.AutoSize = true;
            this.tblPanelVIF.SetColumnSpan(this.lblRecpVIFFrame, 2);
            this.lblRecpVIFFrame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(144)))), ((int)(((byte)(153)))));
            this.lblRecpVIFFrame.Location = new System.Drawing.Point(6, 4);
            this.lblRecpVIFFrame.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblRecpVIFFrame.Name = "lblRecpVIFFrame";
            this.lblRecpVIFFrame.Size = new System.Drawing.Size(35, 13);
            this.lblRecpVIFFrame.TabIndex = 0;
            this.lblRecpVIFFrame.Text = "Visitor";
            // 
            // pnlPhoto
            // 
            this.pnlPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPhoto.Controls.Add(this.btnRecpCamera);
            this.pnlPhoto.Controls.Add(this.picRecpVIFPhoto);
            this.pnlPhoto.Location = new System.Drawing.Point(355, 35);
            this.pnlPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPhoto.Name = "pnlPhoto";
            this.tblPanelVIF.SetRowSpan(this.pnlPhoto, 10);
            this.pnlPhoto.Size = new System.Drawing.Size(103, 129);
            this.pnlPhoto.TabIndex = 6;
            // 
            // btnRecpCamera
            // 
            this.btnRecpCamera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecpCamera.Image = global::VM_100.Properties.Resources.Camera;
            this.btnRecpCamera.Location = new System.Drawing.Point(78, 101);
            this.btnRecpCamera.Margin = new System.Windows.Forms.Padding(0);
            this.btnRecpCamera.Name = "btnRecpCamera";
            this.btnRecpCamera.Size = new System.Drawing.Size(25, 27);
            this.btnRecpCamera.TabIndex = 1;
            this.btnRecpCamera.UseVisualStyleBackColor = true;
            this.btnRecpCamera.Click += new System.EventHandler(this.btnRecpCamera_Click);
            this.btnRecpCamera.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // picRecpVIFPhoto
            // 
            this.picRecpVIFPhoto.BackgroundImage = global::VM_100.Properties.Resources.pict;
            this.picRecpVIFPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picRecpVIFPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRecpVIFPhoto.Location = new System.Drawing.Point(3, 0);
            this.picRecpVIFPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.picRecpVIFPhoto.Name = "picRecpVIFPhoto";
            this.picRecpVIFPhoto.Size = new System.Drawing.Size(100, 100);
            this.picRecpVIFPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecpVIFPhoto.TabIndex = 0;
            this.picRecpVIFPhoto.TabStop = false;
            // 
            // tblPanelRecpVIFDeparture
            // 
            this.tblPanelRecpVIFDeparture.ColumnCount = 2;
            this.tblPanelRecpVIFDeparture.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.52201F));
            this.tblPanelRecpVIFDeparture.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.47799F));
            this.tblPanelRecpVIFDeparture.Controls.Add(this.dtpRecpVIFDepartureDate, 0, 0);
            this.tblPanelRecpVIFDeparture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelRecpVIFDeparture.Location = new System.Drawing.Point(177, 204);
            this.tblPanelRecpVIFDeparture.Margin = new System.Windows.Forms.Padding(0);
            this.tblPanelRecpVIFDeparture.Name = "tblPanelRecpVIFDeparture";
            this.tblPanelRecpVIFDeparture.RowCount = 1;
            this.tblPanelRecpVIFDeparture.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanelRecpVIFDeparture.Size = new System.Drawing.Size(159, 24);
            this.tblPanelRecpVIFDeparture.TabIndex = 8;
            // 
            // dtpRecpVIFDepartureDate
            // 
            this.dtpRecpVIFDepartureDate.BorderColor = System.Drawing.Color.Red;
            this.dtpRecpVIFDepartureDate.BorderThickness = 2;
            this.dtpRecpVIFDepartureDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRecpVIFDepartureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRecpVIFDepartureDate.Location = new System.Drawing.Point(0, 0);
            this.dtpRecpVIFDepartureDate.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dtpRecpVIFDepartureDate.Name = "dtpRecpVIFDepartureDate";
            this.dtpRecpVIFDepartureDate.Size = new System.Drawing.Size(91, 21);
            this.dtpRecpVIFDepartureDate.TabIndex = 7;
            this.dtpRecpVIFDepartureDate.ValueChanged += new System.EventHandler(this.dtpRecpVIFDate_ValueChanged);
            this.dtpRecpVIFDepartureDate.Leave += new System.EventHandler(this.dtpRecpVIFDate_Leave);
            this.dtpRecpVIFDepartureDate.CloseUp += new System.EventHandler(this.dtp_CloseUp);
            // 
            // tblPanelRecpVIFPurpose
            // 
            this.tblPanelRecpVIFPurpose.ColumnCount = 2;
            this.tblPanelRecpVIFPurpose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.79245F));
            this.tblPanelRecpVIFPurpose.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.20755F));
            this.tblPanelRecpVIFPurpose.Controls.Add(this.cmbRecpVIFPuposeOfVisit, 0, 0);
            this.tblPanelRecpVIFPurpose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelRecpVIFPurpose.Location = new System.Drawing.Point(177, 232);
            this.tblPanelRecpVIFPurpose.Margin = new System.Windows.Forms.Padding(0);
            this.tblPanelRecpVIFPurpose.Name = "tblPanelRecpVIFPurpose";
            this.tblPanelRecpVIFPurpose.RowCount = 1;
            this.tblPanelRecpVIFPurpose.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPanelRecpVIFPurpose.Size = new System.Drawing.Size(159, 23);
            this.tblPanelRecpVIFPurpose.TabIndex = 9;
            // 
            // cmbRecpVIFPuposeOfVisit
            // 
            this.cmbRecpVIFPuposeOfVisit.BorderColor = System.Drawing.Color.Red;
            this.cmbRecpVIFPuposeOfVisit.BorderThickness = 2;
            this.cmbRecpVIFPuposeOfVisit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecpVIFPuposeOfVisit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbRecpVIFPuposeOfVisit.FormattingEnabled = true;
            this.cmbRecpVIFPuposeOfVisit.Location = new System.Drawing.Point(0, 0);
            this.cmbRecpVIFPuposeOfVisit.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.cmbRecpVIFPuposeOfVisit.Name = "cmbRecpVIFPuposeOfVisit";
            this.cmbRecpVIFPuposeOfVisit.Size = new System.Drawing.Size(128, 21);
            this.cmbRecpVIFPuposeOfVisit.TabIndex = 8;
            this.cmbRecpVIFPuposeOfVisit.Tag = "-1";
            this.cmbRecpVIFPuposeOfVisit.SelectedIndexChanged += new System.EventHandler(this.cmbRecpVIF_SelectedIndexChanged);
            // 
            // txtRecpVIFArrSec
            // 
            this.txtRecpVIFArrSec.Location = new System.Drawing.Point(461, 173);
            this.txtRecpVIFArrSec.Name = "txtRecpVIFArrSec";
            this.txtRecpVIFArrSec.Size = new System.Drawing.Size(0, 20);
            this.txtRecpVIFArrSec.TabIndex = 0;
            this.txtRecpVIFArrSec.TabStop = false;
            this.txtRecpVIFArrSec.Text = "0";
            // 
            // txtRecpVIFDestination
            // 
            this.txtRecpVIFDestination.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFDestination.BorderThickness = 2;
            this.tblPanelVIF.SetColumnSpan(this.txtRecpVIFDestination, 3);
            this.txtRecpVIFDestination.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFDestination.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFDestination.Location = new System.Drawing.Point(177, 263);
            this.txtRecpVIFDestination.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFDestination.MaxLength = 255;
            this.txtRecpVIFDestination.Name = "txtRecpVIFDestination";
            this.txtRecpVIFDestination.Size = new System.Drawing.Size(281, 21);
            this.txtRecpVIFDestination.TabIndex = 10;
            this.txtRecpVIFDestination.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFDestination.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFDestination.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFDestination.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFDestination.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFDestination.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // contextmnuVIF
            // 
            this.contextmnuVIF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditUndoToolStripMenuItem,
            this.mnuEditRedoToolStripMenuItem,
            this.mnuEditCutToolStripMenuItem,
            this.mnuEditCopyToolStripMenuItem,
            this.mnuEditPasteToolStripMenuItem,
            this.mnuEditSelectAllToolStripMenuItem});
            this.contextmnuVIF.Name = "contextmnuVIF";
            this.contextmnuVIF.Size = new System.Drawing.Size(68, 136);
            // 
            // mnuEditUndoToolStripMenuItem
            // 
            this.mnuEditUndoToolStripMenuItem.Name = "mnuEditUndoToolStripMenuItem";
            this.mnuEditUndoToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // mnuEditRedoToolStripMenuItem
            // 
            this.mnuEditRedoToolStripMenuItem.Name = "mnuEditRedoToolStripMenuItem";
            this.mnuEditRedoToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // mnuEditCutToolStripMenuItem
            // 
            this.mnuEditCutToolStripMenuItem.Name = "mnuEditCutToolStripMenuItem";
            this.mnuEditCutToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // mnuEditCopyToolStripMenuItem
            // 
            this.mnuEditCopyToolStripMenuItem.Name = "mnuEditCopyToolStripMenuItem";
            this.mnuEditCopyToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // mnuEditPasteToolStripMenuItem
            // 
            this.mnuEditPasteToolStripMenuItem.Name = "mnuEditPasteToolStripMenuItem";
            this.mnuEditPasteToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // mnuEditSelectAllToolStripMenuItem
            // 
            this.mnuEditSelectAllToolStripMenuItem.Name = "mnuEditSelectAllToolStripMenuItem";
            this.mnuEditSelectAllToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            // 
            // txtRecpVIFMessage
            // 
            this.txtRecpVIFMessage.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFMessage.BorderThickness = 2;
            this.tblPanelVIF.SetColumnSpan(this.txtRecpVIFMessage, 3);
            this.txtRecpVIFMessage.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFMessage.Location = new System.Drawing.Point(177, 290);
            this.txtRecpVIFMessage.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFMessage.MaxLength = 255;
            this.txtRecpVIFMessage.Name = "txtRecpVIFMessage";
            this.txtRecpVIFMessage.Size = new System.Drawing.Size(281, 21);
            this.txtRecpVIFMessage.TabIndex = 11;
            this.txtRecpVIFMessage.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFMessage.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFMessage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFMessage.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpVIFProofOfID
            // 
            this.txtRecpVIFProofOfID.AcceptsReturn = true;
            this.txtRecpVIFProofOfID.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFProofOfID.BorderThickness = 2;
            this.txtRecpVIFProofOfID.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFProofOfID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFProofOfID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFProofOfID.Location = new System.Drawing.Point(177, 143);
            this.txtRecpVIFProofOfID.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFProofOfID.MaxLength = 255;
            this.txtRecpVIFProofOfID.Name = "txtRecpVIFProofOfID";
            this.txtRecpVIFProofOfID.Size = new System.Drawing.Size(159, 21);
            this.txtRecpVIFProofOfID.TabIndex = 5;
            this.txtRecpVIFProofOfID.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFProofOfID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFProofOfID.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFProofOfID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFProofOfID.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFProofOfID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpVIFCompany
            // 
            this.txtRecpVIFCompany.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFCompany.BorderThickness = 2;
            this.txtRecpVIFCompany.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFCompany.Location = new System.Drawing.Point(177, 116);
            this.txtRecpVIFCompany.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFCompany.MaxLength = 255;
            this.txtRecpVIFCompany.Name = "txtRecpVIFCompany";
            this.txtRecpVIFCompany.Size = new System.Drawing.Size(159, 21);
            this.txtRecpVIFCompany.TabIndex = 4;
            this.txtRecpVIFCompany.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFCompany.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFCompany.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFCompany.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFCompany.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpVIFFirstName
            // 
            this.txtRecpVIFFirstName.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFFirstName.BorderThickness = 2;
            this.txtRecpVIFFirstName.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFFirstName.Location = new System.Drawing.Point(177, 89);
            this.txtRecpVIFFirstName.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFFirstName.MaxLength = 255;
            this.txtRecpVIFFirstName.Name = "txtRecpVIFFirstName";
            this.txtRecpVIFFirstName.Size = new System.Drawing.Size(159, 21);
            this.txtRecpVIFFirstName.TabIndex = 3;
            this.txtRecpVIFFirstName.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFFirstName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFFirstName.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFFirstName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFFirstName.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFFirstName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpVIFLastName
            // 
            this.txtRecpVIFLastName.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFLastName.BorderThickness = 2;
            this.txtRecpVIFLastName.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFLastName.Location = new System.Drawing.Point(177, 62);
            this.txtRecpVIFLastName.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFLastName.MaxLength = 255;
            this.txtRecpVIFLastName.Name = "txtRecpVIFLastName";
            this.txtRecpVIFLastName.Size = new System.Drawing.Size(159, 21);
            this.txtRecpVIFLastName.TabIndex = 2;
            this.txtRecpVIFLastName.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFLastName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFLastName.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFLastName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFLastName.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFLastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpVIFTitle
            // 
            this.txtRecpVIFTitle.BorderColor = System.Drawing.Color.Red;
            this.txtRecpVIFTitle.BorderThickness = 2;
            this.txtRecpVIFTitle.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpVIFTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpVIFTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpVIFTitle.Location = new System.Drawing.Point(177, 35);
            this.txtRecpVIFTitle.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpVIFTitle.MaxLength = 255;
            this.txtRecpVIFTitle.Name = "txtRecpVIFTitle";
            this.txtRecpVIFTitle.Size = new System.Drawing.Size(159, 21);
            this.txtRecpVIFTitle.TabIndex = 1;
            this.txtRecpVIFTitle.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpVIFTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFTitle.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpVIFTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpVIFTitle.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpVIFTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // agbRecpHost
            // 
            this.agbRecpHost.BackgroundColor = System.Drawing.Color.White;
            this.agbRecpHost.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.agbRecpHost.BorderThickness = 1;
            this.agbRecpHost.BoxTitle = "";
            this.agbRecpHost.Controls.Add(this.tblPanelRecpHost);
            this.agbRecpHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agbRecpHost.EdgeHeight = 20;
            this.agbRecpHost.EdgeWidth = 20;
            this.agbRecpHost.FlatBottom = false;
            this.agbRecpHost.FlatTop = false;
            this.agbRecpHost.Location = new System.Drawing.Point(456, 406);
            this.agbRecpHost.Margin = new System.Windows.Forms.Padding(0);
            this.agbRecpHost.Name = "agbRecpHost";
            this.agbRecpHost.Padding = new System.Windows.Forms.Padding(2);
            this.agbRecpHost.Size = new System.Drawing.Size(493, 133);
            this.agbRecpHost.TabIndex = 2;
            // 
            // tblPanelRecpHost
            // 
            this.tblPanelRecpHost.BackColor = System.Drawing.Color.Transparent;
            this.tblPanelRecpHost.ColumnCount = 5;
            this.tblPanelRecpHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.03F));
            this.tblPanelRecpHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.63F));
            this.tblPanelRecpHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.01F));
            this.tblPanelRecpHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.88F));
            this.tblPanelRecpHost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.45F));
            this.tblPanelRecpHost.Controls.Add(this.btnRecpSearchHost, 3, 1);
            this.tblPanelRecpHost.Controls.Add(this.lblRecpHostFrame, 0, 1);
            this.tblPanelRecpHost.Controls.Add(this.flpRecpHostOrg, 1, 5);
            this.tblPanelRecpHost.Controls.Add(this.flpRecpHostPhone, 1, 7);
            this.tblPanelRecpHost.Controls.Add(this.txtHostID, 4, 3);
            this.tblPanelRecpHost.Controls.Add(this.flpRecpHostName, 1, 3);
            this.tblPanelRecpHost.Controls.Add(this.txtRecpHostName, 3, 3);
            this.tblPanelRecpHost.Controls.Add(this.txtRecpHostOrg, 3, 5);
            this.tblPanelRecpHost.Controls.Add(this.txtRecpHostPhone, 3, 7);
            this.tblPanelRecpHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelRecpHost.Location = new System.Drawing.Point(2, 2);
            this.tblPanelRecpHost.Margin = new System.Windows.Forms.Padding(0);
            this.tblPanelRecpHost.Name = "tblPanelRecpHost";
            this.tblPanelRecpHost.RowCount = 9;
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.022145F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.2113F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.040345F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16138F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.040345F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16138F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.040345F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16138F));
            this.tblPanelRecpHost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.16138F));
            this.tblPanelRecpHost.Size = new System.Drawing.Size(489, 129);
            this.tblPanelRecpHost.TabIndex = 2;
            // 
            // btnRecpSearchHost
            // 
            this.btnRecpSearchHost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecpSearchHost.Image = global::VM_100.Properties.Resources.Search;
            this.btnRecpSearchHost.Location = new System.Drawing.Point(435, 2);
            this.btnRecpSearchHost.Margin = new System.Windows.Forms.Padding(0);
            this.btnRecpSearchHost.Name = "btnRecpSearchHost";
            this.btnRecpSearchHost.Size = new System.Drawing.Size(25, 27);
            this.btnRecpSearchHost.TabIndex = 1;
            this.btnRecpSearchHost.UseVisualStyleBackColor = true;
            this.btnRecpSearchHost.Click += new System.EventHandler(this.btnRecpSearchHost_Click);
            this.btnRecpSearchHost.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // lblRecpHostFrame
            // 
            this.lblRecpHostFrame.AutoSize = true;
            this.tblPanelRecpHost.SetColumnSpan(this.lblRecpHostFrame, 2);
            this.lblRecpHostFrame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(86)))), ((int)(((byte)(144)))), ((int)(((byte)(153)))));
            this.lblRecpHostFrame.Location = new System.Drawing.Point(6, 2);
            this.lblRecpHostFrame.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblRecpHostFrame.Name = "lblRecpHostFrame";
            this.lblRecpHostFrame.Size = new System.Drawing.Size(29, 13);
            this.lblRecpHostFrame.TabIndex = 18;
            this.lblRecpHostFrame.Text = "Host";
            // 
            // flpRecpHostOrg
            // 
            this.flpRecpHostOrg.AutoSize = true;
            this.flpRecpHostOrg.Controls.Add(this.lblRecpHostOrg);
            this.flpRecpHostOrg.Controls.Add(this.lblRecpHostOrgReq);
            this.flpRecpHostOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpHostOrg.Location = new System.Drawing.Point(14, 62);
            this.flpRecpHostOrg.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpHostOrg.Name = "flpRecpHostOrg";
            this.flpRecpHostOrg.Size = new System.Drawing.Size(159, 17);
            this.flpRecpHostOrg.TabIndex = 7;
            // 
            // lblRecpHostOrg
            // 
            this.lblRecpHostOrg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpHostOrg.AutoSize = true;
            this.lblRecpHostOrg.Location = new System.Drawing.Point(6, 1);
            this.lblRecpHostOrg.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpHostOrg.Name = "lblRecpHostOrg";
            this.lblRecpHostOrg.Size = new System.Drawing.Size(72, 13);
            this.lblRecpHostOrg.TabIndex = 1;
            this.lblRecpHostOrg.Text = "Organization1";
            // 
            // lblRecpHostOrgReq
            // 
            this.lblRecpHostOrgReq.AutoSize = true;
            this.lblRecpHostOrgReq.BackColor = System.Drawing.Color.Transparent;
            this.lblRecpHostOrgReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpHostOrgReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpHostOrgReq.Location = new System.Drawing.Point(78, 0);
            this.lblRecpHostOrgReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpHostOrgReq.Name = "lblRecpHostOrgReq";
            this.lblRecpHostOrgReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpHostOrgReq.TabIndex = 4;
            this.lblRecpHostOrgReq.Text = "*";
            // 
            // flpRecpHostPhone
            // 
            this.flpRecpHostPhone.Controls.Add(this.lblRecpHostPhone);
            this.flpRecpHostPhone.Controls.Add(this.lblRecpHostPhoneReq);
            this.flpRecpHostPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpHostPhone.Location = new System.Drawing.Point(14, 87);
            this.flpRecpHostPhone.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpHostPhone.Name = "flpRecpHostPhone";
            this.flpRecpHostPhone.Size = new System.Drawing.Size(159, 17);
            this.flpRecpHostPhone.TabIndex = 8;
            // 
            // lblRecpHostPhone
            // 
            this.lblRecpHostPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpHostPhone.AutoSize = true;
            this.lblRecpHostPhone.Location = new System.Drawing.Point(6, 1);
            this.lblRecpHostPhone.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpHostPhone.Name = "lblRecpHostPhone";
            this.lblRecpHostPhone.Size = new System.Drawing.Size(44, 13);
            this.lblRecpHostPhone.TabIndex = 2;
            this.lblRecpHostPhone.Text = "Phone1";
            // 
            // lblRecpHostPhoneReq
            // 
            this.lblRecpHostPhoneReq.AutoSize = true;
            this.lblRecpHostPhoneReq.BackColor = System.Drawing.Color.Transparent;
            this.lblRecpHostPhoneReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpHostPhoneReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpHostPhoneReq.Location = new System.Drawing.Point(50, 0);
            this.lblRecpHostPhoneReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpHostPhoneReq.Name = "lblRecpHostPhoneReq";
            this.lblRecpHostPhoneReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpHostPhoneReq.TabIndex = 5;
            this.lblRecpHostPhoneReq.Text = "*";
            // 
            // txtHostID
            // 
            this.txtHostID.Location = new System.Drawing.Point(463, 37);
            this.txtHostID.Name = "txtHostID";
            this.txtHostID.Size = new System.Drawing.Size(12, 20);
            this.txtHostID.TabIndex = 13;
            this.txtHostID.Visible = false;
            // 
            // flpRecpHostName
            // 
            this.flpRecpHostName.Controls.Add(this.lblRecpHostName);
            this.flpRecpHostName.Controls.Add(this.lblRecpHostNameReq);
            this.flpRecpHostName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRecpHostName.Location = new System.Drawing.Point(14, 37);
            this.flpRecpHostName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flpRecpHostName.Name = "flpRecpHostName";
            this.flpRecpHostName.Size = new System.Drawing.Size(159, 17);
            this.flpRecpHostName.TabIndex = 14;
            // 
            // lblRecpHostName
            // 
            this.lblRecpHostName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpHostName.AutoSize = true;
            this.lblRecpHostName.Location = new System.Drawing.Point(6, 1);
            this.lblRecpHostName.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblRecpHostName.Name = "lblRecpHostName";
            this.lblRecpHostName.Size = new System.Drawing.Size(44, 13);
            this.lblRecpHostName.TabIndex = 0;
            this.lblRecpHostName.Text = "Name 1";
            // 
            // lblRecpHostNameReq
            // 
            this.lblRecpHostNameReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecpHostNameReq.AutoSize = true;
            this.lblRecpHostNameReq.BackColor = System.Drawing.Color.Transparent;
            this.lblRecpHostNameReq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecpHostNameReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(107)))), ((int)(((byte)(107)))));
            this.lblRecpHostNameReq.Location = new System.Drawing.Point(50, 0);
            this.lblRecpHostNameReq.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecpHostNameReq.Name = "lblRecpHostNameReq";
            this.lblRecpHostNameReq.Size = new System.Drawing.Size(14, 16);
            this.lblRecpHostNameReq.TabIndex = 3;
            this.lblRecpHostNameReq.Text = "*";
            // 
            // txtRecpHostName
            // 
            this.txtRecpHostName.BorderColor = System.Drawing.Color.Red;
            this.txtRecpHostName.BorderThickness = 2;
            this.txtRecpHostName.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpHostName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpHostName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpHostName.Location = new System.Drawing.Point(177, 34);
            this.txtRecpHostName.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.txtRecpHostName.MaxLength = 513;
            this.txtRecpHostName.Name = "txtRecpHostName";
            this.txtRecpHostName.Size = new System.Drawing.Size(282, 21);
            this.txtRecpHostName.TabIndex = 2;
            this.txtRecpHostName.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpHostName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostName.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpHostName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostName.TextChanged += new System.EventHandler(this.txtRecpHostName_TextChanged);
            this.txtRecpHostName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpHostOrg
            // 
            this.txtRecpHostOrg.BorderColor = System.Drawing.Color.Red;
            this.txtRecpHostOrg.BorderThickness = 2;
            this.txtRecpHostOrg.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpHostOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpHostOrg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpHostOrg.Location = new System.Drawing.Point(177, 59);
            this.txtRecpHostOrg.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.txtRecpHostOrg.MaxLength = 511;
            this.txtRecpHostOrg.Name = "txtRecpHostOrg";
            this.txtRecpHostOrg.Size = new System.Drawing.Size(282, 21);
            this.txtRecpHostOrg.TabIndex = 3;
            this.txtRecpHostOrg.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpHostOrg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostOrg.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpHostOrg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostOrg.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpHostOrg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // txtRecpHostPhone
            // 
            this.txtRecpHostPhone.BorderColor = System.Drawing.Color.Red;
            this.txtRecpHostPhone.BorderThickness = 2;
            this.txtRecpHostPhone.ContextMenuStrip = this.contextmnuVIF;
            this.txtRecpHostPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRecpHostPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecpHostPhone.Location = new System.Drawing.Point(177, 84);
            this.txtRecpHostPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtRecpHostPhone.MaxLength = 511;
            this.txtRecpHostPhone.Name = "txtRecpHostPhone";
            this.txtRecpHostPhone.Size = new System.Drawing.Size(283, 21);
            this.txtRecpHostPhone.TabIndex = 4;
            this.txtRecpHostPhone.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtRecpHostPhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostPhone.Leave += new System.EventHandler(this.txtbox_Leave);
            this.txtRecpHostPhone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtbox_MouseClick);
            this.txtRecpHostPhone.TextChanged += new System.EventHandler(this.Txtbox_TextChanged);
            this.txtRecpHostPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbox_KeyDown);
            // 
            // flpRequired
            // 
            this.flpRequired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpRequired.AutoSize = true;
            this.flpRequired.BackColor = System.Drawing.Color.Transparent;
            this.flpRequired.Controls.Add(this.lblStar);
            this.flpRequired.Controls.Add(this.lblRequired);
            this.flpRequired.Location = new System.Drawing.Point(873, 543);
            this.flpRequired.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.flpRequired.Name = "flpRequired";
            this.flpRequired.Size = new System.Drawing.Size(73, 16);
            this.flpRequired.TabIndex = 4;
            // 
            // lblStar
            // 
            this.lblStar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStar.AutoSize = true;
            this.lblStar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStar.ForeColor = System.Drawing.Color.Red;
            this.lblStar.Location = new System.Drawing.Point(0, 0);
            this.lblStar.Margin = new System.Windows.Forms.Padding(0);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(14, 16);
            this.lblStar.TabIndex = 0;
            this.lblStar.Text = "*";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.Location = new System.Drawing.Point(14, 0);
            this.lblRequired.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(54, 13);
            this.lblRequired.TabIndex = 1;
            this.lblRequired.Text = "= required";
            // 
            // tlpTopButtons
            // 
            this.tlpTopButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTopButtons.ColumnCount = 6;
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.26913F));
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.26913F));
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.26913F));
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.26913F));
            this.tlpTopButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.92347F));
            this.tlpTopButtons.Controls.Add(this.btnRecpDeleteApp, 0, 0);
            this.tlpTopButtons.Controls.Add(this.btnRecpCreateNewApp, 0, 0);
            this.tlpTopButtons.Controls.Add(this.btnRecpReserveApp, 3, 0);
            this.tlpTopButtons.Controls.Add(this.btnRecpOverwriteApp, 4, 0);
            this.tlpTopButtons.Controls.Add(this.pnlSeperator, 2, 0);
            this.tlpTopButtons.Location = new System.Drawing.Point(466, 37);
            this.tlpTopButtons.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tlpTopButtons.Name = "tlpTopButtons";
            this.tlpTopButtons.RowCount = 1;
            this.tlpTopButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTopButtons.Size = new System.Drawing.Size(483, 28);
            this.tlpTopButtons.TabIndex = 5;
            this.tlpTopButtons.TabStop = true;
            // 
            // btnRecpDeleteApp
            // 
            this.btnRecpDeleteApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpDeleteApp.Location = new System.Drawing.Point(93, 0);
            this.btnRecpDeleteApp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRecpDeleteApp.Name = "btnRecpDeleteApp";
            this.btnRecpDeleteApp.Size = new System.Drawing.Size(90, 28);
            this.btnRecpDeleteApp.TabIndex = 2;
            this.btnRecpDeleteApp.Text = "Delete1";
            this.btnRecpDeleteApp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecpDeleteApp.UseVisualStyleBackColor = true;
            this.btnRecpDeleteApp.Click += new System.EventHandler(this.btnRecpDeleteApp_Click);
            this.btnRecpDeleteApp.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpCreateNewApp
            // 
            this.btnRecpCreateNewApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpCreateNewApp.Location = new System.Drawing.Point(0, 0);
            this.btnRecpCreateNewApp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRecpCreateNewApp.Name = "btnRecpCreateNewApp";
            this.btnRecpCreateNewApp.Size = new System.Drawing.Size(90, 28);
            this.btnRecpCreateNewApp.TabIndex = 1;
            this.btnRecpCreateNewApp.Text = "New1";
            this.btnRecpCreateNewApp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecpCreateNewApp.UseVisualStyleBackColor = true;
            this.btnRecpCreateNewApp.Click += new System.EventHandler(this.btnRecpCreateNewApp_Click);
            this.btnRecpCreateNewApp.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpReserveApp
            // 
            this.btnRecpReserveApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpReserveApp.Location = new System.Drawing.Point(206, 0);
            this.btnRecpReserveApp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRecpReserveApp.Name = "btnRecpReserveApp";
            this.btnRecpReserveApp.Size = new System.Drawing.Size(90, 28);
            this.btnRecpReserveApp.TabIndex = 3;
            this.btnRecpReserveApp.Text = "Reserve1";
            this.btnRecpReserveApp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecpReserveApp.UseVisualStyleBackColor = true;
            this.btnRecpReserveApp.Click += new System.EventHandler(this.btnRecpReserveApp_Click);
            this.btnRecpReserveApp.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // btnRecpOverwriteApp
            // 
            this.btnRecpOverwriteApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpOverwriteApp.Location = new System.Drawing.Point(299, 0);
            this.btnRecpOverwriteApp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnRecpOverwriteApp.Name = "btnRecpOverwriteApp";
            this.btnRecpOverwriteApp.Size = new System.Drawing.Size(90, 28);
            this.btnRecpOverwriteApp.TabIndex = 4;
            this.btnRecpOverwriteApp.Text = "Overwrite1";
            this.btnRecpOverwriteApp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecpOverwriteApp.UseVisualStyleBackColor = true;
            this.btnRecpOverwriteApp.Click += new System.EventHandler(this.btnRecpOverwriteApp_Click);
            this.btnRecpOverwriteApp.MouseEnter += new System.EventHandler(this.VIFButton_MouseEnter);
            // 
            // pnlSeperator
            // 
            this.pnlSeperator.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeperator.Controls.Add(this.line2);
            this.pnlSeperator.Controls.Add(this.line1);
            this.pnlSeperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSeperator.Location = new System.Drawing.Point(186, 0);
            this.pnlSeperator.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlSeperator.Name = "pnlSeperator";
            this.pnlSeperator.Size = new System.Drawing.Size(18, 28);
            this.pnlSeperator.TabIndex = 27;
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.line2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.line2.Location = new System.Drawing.Point(8, 2);
            this.line2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(1, 24);
            this.line2.TabIndex = 1;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.line1.Location = new System.Drawing.Point(9, 2);
            this.line1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.line1.Name = "line1";
            this.line1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.line1.Size = new System.Drawing.Size(1, 24);
            this.line1.TabIndex = 0;
            // 
            // tblSignInOut
            // 
            this.tblSignInOut.ColumnCount = 3;
            this.tblSignInOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.634746F));
            this.tblSignInOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96.73051F));
            this.tblSignInOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.634746F));
            this.tblSignInOut.Controls.Add(this.btnRecpSigninOut, 1, 0);
            this.tblSignInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSignInOut.Location = new System.Drawing.Point(456, 597);
            this.tblSignInOut.Margin = new System.Windows.Forms.Padding(0);
            this.tblSignInOut.Name = "tblSignInOut";
            this.tblSignInOut.RowCount = 1;
            this.tblSignInOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSignInOut.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblSignInOut.Size = new System.Drawing.Size(493, 28);
            this.tblSignInOut.TabIndex = 4;
            // 
            // btnRecpSigninOut
            // 
            this.btnRecpSigninOut.BorderColor = System.Drawing.Color.Red;
            this.btnRecpSigninOut.BorderThickness = 4;
            this.btnRecpSigninOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRecpSigninOut.Location = new System.Drawing.Point(11, 0);
            this.btnRecpSigninOut.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnRecpSigninOut.Name = "btnRecpSigninOut";
            this.btnRecpSigninOut.Size = new System.Drawing.Size(470, 28);
            this.btnRecpSigninOut.TabIndex = 6;
            this.btnRecpSigninOut.Text = "Sign and Print Badge1";
            this.btnRecpSigninOut.ToolTip = "Signin and Print";
            this.btnRecpSigninOut.UseVisualStyleBackColor = true;
            this.btnRecpSigninOut.Click += new System.EventHandler(this.btnRecpSigninOut_Click);
            this.btnRecpSigninOut.MouseEnter += new System.EventHandler(this.btnRecpSigninOut_MouseEnter);
            // 
            // tmrReception
            // 
            this.tmrReception.Interval = 1;
            this.tmrReception.Tick += new System.EventHandler(this.tmrReception_Tick);
            // 
            // imgListReception
            // 
            this.imgListReception.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListReception.ImageStream")));
            this.imgListReception.TransparentColor = System.Drawing.Color.Magenta;
            this.imgListReception.Images.SetKeyName(0, "Camera.bmp");
            this.imgListReception.Images.SetKeyName(1, "Search.bmp");
            this.imgListReception.Images.SetKeyName(2, "Next.bmp");
            this.imgListReception.Images.SetKeyName(3, "Previous.bmp");
            // 
            // mnuReception
            // 
            this.mnuReception.BackColor = System.Drawing.SystemColors.Control;
            this.mnuReception.BackgroundImage = global::VM_100.Properties.Resources.MenuBackground;
            this.mnuReception.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mnuReception.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnufileToolStripMenuItem,
            this.mnuEditToolStripMenuItem,
            this.mnuDataToolStripMenuItem,
            this.mnuReceptionToolStripMenuItem,
            this.mnuHelpToolStripMenuItem});
            this.mnuReception.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuReception.Location = new System.Drawing.Point(0, 0);
            this.mnuReception.Name = "mnuReception";
            this.mnuReception.Padding = new System.Windows.Forms.Padding(0);
            this.mnuReception.Size = new System.Drawing.Size(963, 24);
            this.mnuReception.TabIndex = 0;
            this.mnuReception.Text = "menuStrip1";
            // 
            // mnufileToolStripMenuItem
            // 
            this.mnufileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEmergencyReportToolStripMenuItem,
            this.mniFileBackUpToolStripMenuItem,
            this.mniFileLogOutToolStripMenuItem,
            this.mniFileQuitToolStripMenuItem});
            this.mnufileToolStripMenuItem.Name = "mnufileToolStripMenuItem";
            this.mnufileToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
            this.mnufileToolStripMenuItem.Text = "mnuFile";
            // 
            // mniEmergencyReportToolStripMenuItem
            // 
            this.mniEmergencyReportToolStripMenuItem.Name = "mniEmergencyReportToolStripMenuItem";
            this.mniEmergencyReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mniEmergencyReportToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.mniEmergencyReportToolStripMenuItem.Text = "mniEmergencyReport";
            this.mniEmergencyReportToolStripMenuItem.Click += new System.EventHandler(this.mniEmergencyReportToolStripMenuItem_Click);
            // 
            // mniFileBackUpToolStripMenuItem
            // 
            this.mniFileBackUpToolStripMenuItem.Name = "mniFileBackUpToolStripMenuItem";
            this.mniFileBackUpToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.mniFileBackUpToolStripMenuItem.Text = "mniFileBackUp";
            this.mniFileBackUpToolStripMenuItem.Click += new System.EventHandler(this.mniFileBackUpToolStripMenuItem_Click);
            // 
            // mniFileLogOutToolStripMenuItem
            // 
            this.mniFileLogOutToolStripMenuItem.Name = "mniFileLogOutToolStripMenuItem";
            this.mniFileLogOutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.mniFileLogOutToolStripMenuItem.Text = "mniFileLogOut";
            this.mniFileLogOutToolStripMenuItem.Click += new System.EventHandler(this.mniFileLogOutToolStripMenuItem_Click);
            // 
            // mniFileQuitToolStripMenuItem
            // 
            this.mniFileQuitToolStripMenuItem.Name = "mniFileQuitToolStripMenuItem";
            this.mniFileQuitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.mniFileQuitToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.mniFileQuitToolStripMenuItem.Text = "mniFileQuit";
            this.mniFileQuitToolStripMenuItem.Click += new System.EventHandler(this.mniFileQuitToolStripMenuItem_Click);
            // 
            // mnuEditToolStripMenuItem
            // 
            this.mnuEditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEditUndoToolStripMenuItem,
            this.mniEditRedoToolStripMenuItem,
            this.editURSeperator,
            this.mniEditCutToolStripMenuItem,
            this.mniEditCopyToolStripMenuItem,
            this.mniEditPasteToolStripMenuItem,
            this.editCCPSeperator,
            this.mniEditSelectAllToolStripMenuItem});
            this.mnuEditToolStripMenuItem.Name = "mnuEditToolStripMenuItem";
            this.mnuEditToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.mnuEditToolStripMenuItem.Text = "mnuEdit";
            // 
            // mniEditUndoToolStripMenuItem
            // 
            this.mniEditUndoToolStripMenuItem.Name = "mniEditUndoToolStripMenuItem";
            this.mniEditUndoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
            this.mniEditUndoToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditUndoToolStripMenuItem.Text = "mniEditUndo";
            this.mniEditUndoToolStripMenuItem.Click += new System.EventHandler(this.mniEditUndoToolStripMenuItem_Click);
            // 
            // mniEditRedoToolStripMenuItem
            // 
            this.mniEditRedoToolStripMenuItem.Name = "mniEditRedoToolStripMenuItem";
            this.mniEditRedoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
            this.mniEditRedoToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditRedoToolStripMenuItem.Text = "mniEditRedo";
            this.mniEditRedoToolStripMenuItem.Click += new System.EventHandler(this.mniEditRedoToolStripMenuItem_Click);
            // 
            // editURSeperator
            // 
            this.editURSeperator.Name = "editURSeperator";
            this.editURSeperator.Size = new System.Drawing.Size(184, 6);
            // 
            // mniEditCutToolStripMenuItem
            // 
            this.mniEditCutToolStripMenuItem.Name = "mniEditCutToolStripMenuItem";
            this.mniEditCutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mniEditCutToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditCutToolStripMenuItem.Text = "mniEditCut";
            this.mniEditCutToolStripMenuItem.Click += new System.EventHandler(this.mniEditCutToolStripMenuItem_Click);
            // 
            // mniEditCopyToolStripMenuItem
            // 
            this.mniEditCopyToolStripMenuItem.Name = "mniEditCopyToolStripMenuItem";
            this.mniEditCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.mniEditCopyToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditCopyToolStripMenuItem.Text = "mniEditCopy";
            this.mniEditCopyToolStripMenuItem.Click += new System.EventHandler(this.mniEditCopyToolStripMenuItem_Click);
            // 
            // mniEditPasteToolStripMenuItem
            // 
            this.mniEditPasteToolStripMenuItem.Name = "mniEditPasteToolStripMenuItem";
            this.mniEditPasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.mniEditPasteToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditPasteToolStripMenuItem.Text = "mniEditPaste";
            this.mniEditPasteToolStripMenuItem.Click += new System.EventHandler(this.mniEditPasteToolStripMenuItem_Click);
            // 
            // editCCPSeperator
            // 
            this.editCCPSeperator.Name = "editCCPSeperator";
            this.editCCPSeperator.Size = new System.Drawing.Size(184, 6);
            // 
            // mniEditSelectAllToolStripMenuItem
            // 
            this.mniEditSelectAllToolStripMenuItem.Name = "mniEditSelectAllToolStripMenuItem";
            this.mniEditSelectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mniEditSelectAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.mniEditSelectAllToolStripMenuItem.Text = "mniEditSelectAll";
            this.mniEditSelectAllToolStripMenuItem.Click += new System.EventHandler(this.mniEditSelectAllToolStripMenuItem_Click);
            // 
            // mnuDataToolStripMenuItem
            // 
            this.mnuDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniDataCreateNewToolStripMenuItem,
            this.mniDataOverwriteToolStripMenuItem,
            this.mniDataReservationToolStripMenuItem,
            this.mniDataDeleteToolStripMenuItem,
            this.dataSeperator,
            this.mniDataPhotoToolStripMenuItem,
            this.mniDataSearchHostToolStripMenuItem});
            this.mnuDataToolStripMenuItem.Name = "mnuDataToolStripMenuItem";
            this.mnuDataToolStripMenuItem.Size = new System.Drawing.Size(62, 24);
            this.mnuDataToolStripMenuItem.Text = "mnuData";
            // 
            // mniDataCreateNewToolStripMenuItem
            // 
            this.mniDataCreateNewToolStripMenuItem.Name = "mniDataCreateNewToolStripMenuItem";
            this.mniDataCreateNewToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataCreateNewToolStripMenuItem.Text = "mniDataCreateNew";
            this.mniDataCreateNewToolStripMenuItem.Click += new System.EventHandler(this.mniDataCreateNewToolStripMenuItem_Click);
            // 
            // mniDataOverwriteToolStripMenuItem
            // 
            this.mniDataOverwriteToolStripMenuItem.Name = "mniDataOverwriteToolStripMenuItem";
            this.mniDataOverwriteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataOverwriteToolStripMenuItem.Text = "mniDataOverwrite";
            this.mniDataOverwriteToolStripMenuItem.Click += new System.EventHandler(this.mniDataOverwriteToolStripMenuItem_Click);
            // 
            // mniDataReservationToolStripMenuItem
            // 
            this.mniDataReservationToolStripMenuItem.Name = "mniDataReservationToolStripMenuItem";
            this.mniDataReservationToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataReservationToolStripMenuItem.Text = "mniDataReservation";
            this.mniDataReservationToolStripMenuItem.Click += new System.EventHandler(this.mniDataReservationToolStripMenuItem_Click);
            // 
            // mniDataDeleteToolStripMenuItem
            // 
            this.mniDataDeleteToolStripMenuItem.Name = "mniDataDeleteToolStripMenuItem";
            this.mniDataDeleteToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataDeleteToolStripMenuItem.Text = "mniDataDelete";
            this.mniDataDeleteToolStripMenuItem.Click += new System.EventHandler(this.mniDataDeleteToolStripMenuItem_Click);
            // 
            // dataSeperator
            // 
            this.dataSeperator.Name = "dataSeperator";
            this.dataSeperator.Size = new System.Drawing.Size(168, 6);
            // 
            // mniDataPhotoToolStripMenuItem
            // 
            this.mniDataPhotoToolStripMenuItem.Name = "mniDataPhotoToolStripMenuItem";
            this.mniDataPhotoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataPhotoToolStripMenuItem.Text = "mniDataPhoto";
            this.mniDataPhotoToolStripMenuItem.Click += new System.EventHandler(this.mniDataPhotoToolStripMenuItem_Click);
            // 
            // mniDataSearchHostToolStripMenuItem
            // 
            this.mniDataSearchHostToolStripMenuItem.Name = "mniDataSearchHostToolStripMenuItem";
            this.mniDataSearchHostToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.mniDataSearchHostToolStripMenuItem.Text = "mniDataSearchHost";
            this.mniDataSearchHostToolStripMenuItem.Click += new System.EventHandler(this.mniDataSearchHostToolStripMenuItem_Click);
            // 
            // mnuReceptionToolStripMenuItem
            // 
            this.mnuReceptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniReceptionPreviewToolStripMenuItem,
            this.mniReceptionPrintBadgeToolStripMenuItem,
            this.mniReceptionCarPassToolStripMenuItem,
            this.receptionSeperator,
            this.mniReceptionSignInToolStripMenuItem,
            this.mniReceptionSignOutToolStripMenuItem});
            this.mnuReceptionToolStripMenuItem.Name = "mnuReceptionToolStripMenuItem";
            this.mnuReceptionToolStripMenuItem.Size = new System.Drawing.Size(87, 24);
            this.mnuReceptionToolStripMenuItem.Text = "mnuReception";
            // 
            // mniReceptionPreviewToolStripMenuItem
            // 
            this.mniReceptionPreviewToolStripMenuItem.Name = "mniReceptionPreviewToolStripMenuItem";
            this.mniReceptionPreviewToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mniReceptionPreviewToolStripMenuItem.Text = "mniReceptionPreview";
            this.mniReceptionPreviewToolStripMenuItem.Click += new System.EventHandler(this.mniReceptionPreviewToolStripMenuItem_Click);
            // 
            // mniReceptionPrintBadgeToolStripMenuItem
            // 
            this.mniReceptionPrintBadgeToolStripMenuItem.Name = "mniReceptionPrintBadgeToolStripMenuItem";
            this.mniReceptionPrintBadgeToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mniReceptionPrintBadgeToolStripMenuItem.Text = "mniReceptionPrintBadge";
            this.mniReceptionPrintBadgeToolStripMenuItem.Click += new System.EventHandler(this.mniReceptionPrintBadgeToolStripMenuItem_Click);
            // 
            // mniReceptionCarPassToolStripMenuItem
            // 
            this.mniReceptionCarPassToolStripMenuItem.Name = "mniReceptionCarPassToolStripMenuItem";
            this.mniReceptionCarPassToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mniReceptionCarPassToolStripMenuItem.Text = "mniReceptionCarPass";
            this.mniReceptionCarPassToolStripMenuItem.Click += new System.EventHandler(this.mniReceptionCarPassToolStripMenuItem_Click);
            // 
            // receptionSeperator
            // 
            this.receptionSeperator.Name = "receptionSeperator";
            this.receptionSeperator.Size = new System.Drawing.Size(192, 6);
            // 
            // mniReceptionSignInToolStripMenuItem
            // 
            this.mniReceptionSignInToolStripMenuItem.Name = "mniReceptionSignInToolStripMenuItem";
            this.mniReceptionSignInToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mniReceptionSignInToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mniReceptionSignInToolStripMenuItem.Text = "mniReceptionSignIn";
            this.mniReceptionSignInToolStripMenuItem.Click += new System.EventHandler(this.mniReceptionSignInToolStripMenuItem_Click);
            // 
            // mniReceptionSignOutToolStripMenuItem
            // 
            this.mniReceptionSignOutToolStripMenuItem.Name = "mniReceptionSignOutToolStripMenuItem";
            this.mniReceptionSignOutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mniReceptionSignOutToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.mniReceptionSignOutToolStripMenuItem.Text = "mniReceptionSignOut";
            this.mniReceptionSignOutToolStripMenuItem.Click += new System.EventHandler(this.mniReceptionSignOutToolStripMenuItem_Click);
            // 
            // mnuHelpToolStripMenuItem
            // 
            this.mnuHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniHelpBrotherSolCenterToolStripMenuItem,
            this.mniHelpVersionInfoToolStripMenuItem});
            this.mnuHelpToolStripMenuItem.Name = "mnuHelpToolStripMenuItem";
            this.mnuHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.mnuHelpToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
            this.mnuHelpToolStripMenuItem.Text = "mnuHelp";
            // 
            // mniHelpBrotherSolCenterToolStripMenuItem
            // 
            this.mniHelpBrotherSolCenterToolStripMenuItem.Name = "mniHelpBrotherSolCenterToolStripMenuItem";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mniHelpBrotherSolCenterToolStripMenuItem.Text = "mniHelpBrotherSolCenter";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Click += new System.EventHandler(this.mniHelpBrotherSolCenterToolStripMenuItem_Click);
            // 
            // mniHelpVersionInfoToolStripMenuItem
            // 
            this.mniHelpVersionInfoToolStripMenuItem.Name = "mniHelpVersionInfoToolStripMenuItem";
            this.mniHelpVersionInfoToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.mniHelpVersionInfoToolStripMenuItem.Text = "mniHelpVersionInfo";
            this.mniHelpVersionInfoToolStripMenuItem.Click += new System.EventHandler(this.mniHelpVersionInfoToolStripMenuItem_Click);
            // 
            // frmReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(963, 661);
            this.Controls.Add(this.tblReception);
            this.Controls.Add(this.mnuReception);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(971, 695);
            this.Name = "frmReception";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "-1";
            this.Text = "Contoso VM-100";
            this.Activated += new System.EventHandler(this.frmReception_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReception_FormClosing);
            this.Load += new System.EventHandler(this.frmReception_Load);
            this.tblReception.ResumeLayout(false);
            this.tblReception.PerformLayout();
            this.tlpRecpPrint.ResumeLayout(false);
            this.agbRecpTitle.ResumeLayout(false);
            this.tlpTitle.ResumeLayout(false);
            this.tlpTitle.PerformLayout();
            this.agbRecpVistor.ResumeLayout(false);
            this.tlpVisitor.ResumeLayout(false);
            this.tlpVisitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpApp)).EndInit();
            this.tblRecpVisitorListLbls.ResumeLayout(false);
            this.tblRecpVisitorListLbls.PerformLayout();
            this.agbRecpVIF.ResumeLayout(false);
            this.agbRecpVIF.PerformLayout();
            this.tblPanelVIF.ResumeLayout(false);
            this.tblPanelVIF.PerformLayout();
            this.tblPanelRecpVIFArrival.ResumeLayout(false);
            this.tblPanelRecpVIFArrival.PerformLayout();
            this.flpRecpVIFTitle.ResumeLayout(false);
            this.flpRecpVIFTitle.PerformLayout();
            this.flpRecpVIFLastName.ResumeLayout(false);
            this.flpRecpVIFLastName.PerformLayout();
            this.flpRecpVIFFirstName.ResumeLayout(false);
            this.flpRecpVIFFirstName.PerformLayout();
            this.flpRecpVIFCompany.ResumeLayout(false);
            this.flpRecpVIFCompany.PerformLayout();
            this.flpRecpVIFProofOfID.ResumeLayout(false);
            this.flpRecpVIFProofOfID.PerformLayout();
            this.flpRecpVIFArrivalDate.ResumeLayout(false);
            this.flpRecpVIFArrivalDate.PerformLayout();
            this.flpRecpVIFDepartureDate.ResumeLayout(false);
            this.flpRecpVIFDepartureDate.PerformLayout();
            this.flpRecpVIFPurpose.ResumeLayout(false);
            this.flpRecpVIFPurpose.PerformLayout();
            this.flpRecpVIFDestination.ResumeLayout(false);
            this.flpRecpVIFDestination.PerformLayout();
            this.flpRecpVIFMessage.ResumeLayout(false);
            this.flpRecpVIFMessage.PerformLayout();
            this.pnlPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRecpVIFPhoto)).EndInit();
            this.tblPanelRecpVIFDeparture.ResumeLayout(false);
            this.tblPanelRecpVIFPurpose.ResumeLayout(false);
            this.contextmnuVIF.ResumeLayout(false);
            this.agbRecpHost.ResumeLayout(false);
            this.tblPanelRecpHost.ResumeLayout(false);
            this.tblPanelRecpHost.PerformLayout();
            this.flpRecpHostOrg.ResumeLayout(false);
            this.flpRecpHostOrg.PerformLayout();
            this.flpRecpHostPhone.ResumeLayout(false);
            this.flpRecpHostPhone.PerformLayout();
            this.flpRecpHostName.ResumeLayout(false);
            this.flpRecpHostName.PerformLayout();
            this.flpRequired.ResumeLayout(false);
            this.flpRequired.PerformLayout();
            this.tlpTopButtons.ResumeLayout(false);
            this.pnlSeperator.ResumeLayout(false);
            this.tblSignInOut.ResumeLayout(false);
            this.mnuReception.ResumeLayout(false);
            this.mnuReception.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
