namespace VM_100
{
    partial class frmHostDBManagement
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHostDBManagement));
            this.tblHostDBManagement = new System.Windows.Forms.TableLayoutPanel();
            this.grpboxHost = new AdvancedGroupBox.AdvancedGroupBox();
            this.tblHostDisplayArea = new System.Windows.Forms.TableLayoutPanel();
            this.grdHostDisplayArea = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnHostDelete = new System.Windows.Forms.Button();
            this.btnHostImport = new System.Windows.Forms.Button();
            this.btnHostAdd = new System.Windows.Forms.Button();
            this.btnHostEdit = new System.Windows.Forms.Button();
            this.lblSeperator = new System.Windows.Forms.Label();
            this.grpBoxHeader = new AdvancedGroupBox.AdvancedGroupBox();
            this.tplHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblHostDataList = new System.Windows.Forms.Label();
            this.btnHostEmergencyReport = new System.Windows.Forms.Button();
            this.btnHostClose = new System.Windows.Forms.Button();
            this.imgListHost = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialogImport = new System.Windows.Forms.OpenFileDialog();
            this.mnuFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostFileImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostFileEmergencyReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostFileQuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEditSelectAllHiddenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelpBrotherSolCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostHelpVersionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHostDBManagement = new System.Windows.Forms.MenuStrip();
            this.mnuRecordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostRecordAddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostRecordEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHostRecordDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblHostDBManagement.SuspendLayout();
            this.grpboxHost.SuspendLayout();
            this.tblHostDisplayArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHostDisplayArea)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpBoxHeader.SuspendLayout();
            this.tplHeader.SuspendLayout();
            this.mnuHostDBManagement.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHostDBManagement
            // 
            this.tblHostDBManagement.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tblHostDBManagement.ColumnCount = 3;
            this.tblHostDBManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tblHostDBManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHostDBManagement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblHostDBManagement.Controls.Add(this.grpboxHost, 1, 2);
            this.tblHostDBManagement.Controls.Add(this.grpBoxHeader, 1, 0);
            this.tblHostDBManagement.Controls.Add(this.btnHostClose, 1, 4);
            this.tblHostDBManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHostDBManagement.Location = new System.Drawing.Point(0, 24);
            this.tblHostDBManagement.Name = "tblHostDBManagement";
            this.tblHostDBManagement.RowCount = 6;
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.849998F));
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.1F));
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.82999F));
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.3F));
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.37F));
            this.tblHostDBManagement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.55F));
            this.tblHostDBManagement.Size = new System.Drawing.Size(1018, 693);
            this.tblHostDBManagement.TabIndex = 1;
            // 
            // grpboxHost
            // 
            this.grpboxHost.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.grpboxHost.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.grpboxHost.BorderThickness = 1F;
            this.grpboxHost.BoxTitle = "";
            this.grpboxHost.Controls.Add(this.tblHostDisplayArea);
            this.grpboxHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpboxHost.EdgeHeight = 20F;
            this.grpboxHost.EdgeWidth = 20F;
            this.grpboxHost.FlatBottom = false;
            this.grpboxHost.FlatTop = false;
            this.grpboxHost.Location = new System.Drawing.Point(11, 40);
            this.grpboxHost.Margin = new System.Windows.Forms.Padding(0);
            this.grpboxHost.Name = "grpboxHost";
            this.grpboxHost.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.grpboxHost.Size = new System.Drawing.Size(997, 601);
            this.grpboxHost.TabIndex = 2;
            // 
            // tblHostDisplayArea
            // 
            this.tblHostDisplayArea.BackColor = System.Drawing.Color.Transparent;
            this.tblHostDisplayArea.ColumnCount = 1;
            this.tblHostDisplayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHostDisplayArea.Controls.Add(this.grdHostDisplayArea, 0, 3);
            this.tblHostDisplayArea.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tblHostDisplayArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHostDisplayArea.Location = new System.Drawing.Point(10, 8);
            this.tblHostDisplayArea.Name = "tblHostDisplayArea";
            this.tblHostDisplayArea.RowCount = 5;
            this.tblHostDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tblHostDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblHostDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tblHostDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94F));
            this.tblHostDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tblHostDisplayArea.Size = new System.Drawing.Size(977, 583);
            this.tblHostDisplayArea.TabIndex = 0;
            // 
            // grdHostDisplayArea
            // 
            this.grdHostDisplayArea.AllowUserToAddRows = false;
            this.grdHostDisplayArea.AllowUserToDeleteRows = false;
            this.grdHostDisplayArea.AllowUserToResizeRows = false;
            this.grdHostDisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHostDisplayArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdHostDisplayArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdHostDisplayArea.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdHostDisplayArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHostDisplayArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdHostDisplayArea.Location = new System.Drawing.Point(5, 42);
            this.grdHostDisplayArea.Margin = new System.Windows.Forms.Padding(5, 0, 8, 0);
            this.grdHostDisplayArea.Name = "grdHostDisplayArea";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdHostDisplayArea.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdHostDisplayArea.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdHostDisplayArea.RowTemplate.Height = 18;
            this.grdHostDisplayArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHostDisplayArea.Size = new System.Drawing.Size(964, 539);
            this.grdHostDisplayArea.TabIndex = 1;
            this.grdHostDisplayArea.TabStop = false;
            this.grdHostDisplayArea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdHostDisplayArea_MouseDown);
            this.grdHostDisplayArea.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdHostDisplayArea_CellClick);
            this.grdHostDisplayArea.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdHostDisplatArea_PreviewKeyDown);
            this.grdHostDisplayArea.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdHostDisplatArea_CellPainting);
            this.grdHostDisplayArea.Sorted += new System.EventHandler(this.grdHostDisplayArea_Sorted);
            this.grdHostDisplayArea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdHostDisplayArea_MouseUp);
            this.grdHostDisplayArea.SelectionChanged += new System.EventHandler(this.grdHostDisplayArea_SelectionChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50328F));
            this.tableLayoutPanel1.Controls.Add(this.btnHostDelete, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnHostImport, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnHostAdd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnHostEdit, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSeperator, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(971, 28);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnHostDelete
            // 
            this.btnHostDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHostDelete.Location = new System.Drawing.Point(240, 0);
            this.btnHostDelete.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnHostDelete.Name = "btnHostDelete";
            this.btnHostDelete.Size = new System.Drawing.Size(117, 28);
            this.btnHostDelete.TabIndex = 3;
            this.btnHostDelete.Text = "Delete1";
            this.btnHostDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHostDelete.UseVisualStyleBackColor = true;
            this.btnHostDelete.Click += new System.EventHandler(this.btnHostDelete_Click);
            this.btnHostDelete.MouseEnter += new System.EventHandler(this.HDMBtnMouse_Enter);
            // 
            // btnHostImport
            // 
            this.btnHostImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHostImport.Location = new System.Drawing.Point(372, 0);
            this.btnHostImport.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.btnHostImport.Name = "btnHostImport";
            this.btnHostImport.Size = new System.Drawing.Size(115, 28);
            this.btnHostImport.TabIndex = 4;
            this.btnHostImport.Text = "Import1";
            this.btnHostImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHostImport.UseVisualStyleBackColor = true;
            this.btnHostImport.Click += new System.EventHandler(this.btnHostImport_Click);
            this.btnHostImport.MouseEnter += new System.EventHandler(this.HDMBtnMouse_Enter);
            // 
            // btnHostAdd
            // 
            this.btnHostAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHostAdd.Location = new System.Drawing.Point(0, 0);
            this.btnHostAdd.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnHostAdd.Name = "btnHostAdd";
            this.btnHostAdd.Size = new System.Drawing.Size(117, 28);
            this.btnHostAdd.TabIndex = 2;
            this.btnHostAdd.Text = "Add1";
            this.btnHostAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHostAdd.UseVisualStyleBackColor = true;
            this.btnHostAdd.Click += new System.EventHandler(this.btnHostAdd_Click);
            this.btnHostAdd.MouseEnter += new System.EventHandler(this.HDMBtnMouse_Enter);
            // 
            // btnHostEdit
            // 
            this.btnHostEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHostEdit.Location = new System.Drawing.Point(120, 0);
            this.btnHostEdit.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnHostEdit.Name = "btnHostEdit";
            this.btnHostEdit.Size = new System.Drawing.Size(117, 28);
            this.btnHostEdit.TabIndex = 2;
            this.btnHostEdit.Text = "Edit1";
            this.btnHostEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHostEdit.UseVisualStyleBackColor = true;
            this.btnHostEdit.Click += new System.EventHandler(this.btnHostEdit_Click);
            this.btnHostEdit.MouseEnter += new System.EventHandler(this.HDMBtnMouse_Enter);
            // 
            // lblSeperator
            // 
            this.lblSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeperator.AutoSize = true;
            this.lblSeperator.BackColor = System.Drawing.Color.Gray;
            this.lblSeperator.Location = new System.Drawing.Point(363, 1);
            this.lblSeperator.Margin = new System.Windows.Forms.Padding(3, 1, 5, 1);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(2, 26);
            this.lblSeperator.TabIndex = 5;
            this.lblSeperator.Text = "label1";
            // 
            // grpBoxHeader
            // 
            this.grpBoxHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.grpBoxHeader.BorderColor = System.Drawing.Color.Transparent;
            this.grpBoxHeader.BorderThickness = 1F;
            this.grpBoxHeader.BoxTitle = "";
            this.grpBoxHeader.Controls.Add(this.tplHeader);
            this.grpBoxHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxHeader.EdgeHeight = 20F;
            this.grpBoxHeader.EdgeWidth = 20F;
            this.grpBoxHeader.FlatBottom = false;
            this.grpBoxHeader.FlatTop = true;
            this.grpBoxHeader.Location = new System.Drawing.Point(11, 0);
            this.grpBoxHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxHeader.Name = "grpBoxHeader";
            this.grpBoxHeader.Padding = new System.Windows.Forms.Padding(3);
            this.grpBoxHeader.Size = new System.Drawing.Size(997, 33);
            this.grpBoxHeader.TabIndex = 3;
            // 
            // tplHeader
            // 
            this.tplHeader.BackColor = System.Drawing.Color.Transparent;
            this.tplHeader.ColumnCount = 2;
            this.tplHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tplHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tplHeader.Controls.Add(this.lblHostDataList, 0, 0);
            this.tplHeader.Controls.Add(this.btnHostEmergencyReport, 1, 0);
            this.tplHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplHeader.Location = new System.Drawing.Point(3, 3);
            this.tplHeader.Name = "tplHeader";
            this.tplHeader.RowCount = 1;
            this.tplHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tplHeader.Size = new System.Drawing.Size(991, 27);
            this.tplHeader.TabIndex = 0;
            // 
            // lblHostDataList
            // 
            this.lblHostDataList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHostDataList.AutoSize = true;
            this.lblHostDataList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.lblHostDataList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHostDataList.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblHostDataList.Location = new System.Drawing.Point(3, 4);
            this.lblHostDataList.Name = "lblHostDataList";
            this.lblHostDataList.Size = new System.Drawing.Size(116, 18);
            this.lblHostDataList.TabIndex = 30;
            this.lblHostDataList.Text = "Host Data List";
            // 
            // btnHostEmergencyReport
            // 
            this.btnHostEmergencyReport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.btnHostEmergencyReport.BackColor = System.Drawing.Color.FromArgb(131, 169, 172);
            this.btnHostEmergencyReport.BackgroundImage = global::VM_100.Properties.Resources.ERBackGround;
            this.btnHostEmergencyReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHostEmergencyReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHostEmergencyReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHostEmergencyReport.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnHostEmergencyReport.Location = new System.Drawing.Point(836, 3);
            this.btnHostEmergencyReport.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnHostEmergencyReport.Name = "btnHostEmergencyReport";
            this.btnHostEmergencyReport.Size = new System.Drawing.Size(145, 22);
            this.btnHostEmergencyReport.TabIndex = 1;
            this.btnHostEmergencyReport.Text = "Emergency Report";
            this.btnHostEmergencyReport.UseVisualStyleBackColor = false;
            this.btnHostEmergencyReport.Click += new System.EventHandler(this.btnHostEmergencyReport_Click);
            // 
            // btnHostClose
            // 
            this.btnHostClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHostClose.Location = new System.Drawing.Point(887, 656);
            this.btnHostClose.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.btnHostClose.Name = "btnHostClose";
            this.btnHostClose.Size = new System.Drawing.Size(109, 23);
            this.btnHostClose.TabIndex = 1;
            this.btnHostClose.Text = "Close1";
            this.btnHostClose.UseVisualStyleBackColor = true;
            this.btnHostClose.Click += new System.EventHandler(this.btnHostClose_Click);
            // 
            // imgListHost
            // 
            this.imgListHost.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListHost.ImageSize = new System.Drawing.Size(19, 19);
            this.imgListHost.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // mnuFileToolStripMenuItem
            // 
            this.mnuFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mniHostFileImportToolStripMenuItem, this.mniHostFileEmergencyReportToolStripMenuItem, this.mniHostFileQuitToolStripMenuItem, this.mniEditSelectAllHiddenToolStripMenuItem});
            this.mnuFileToolStripMenuItem.Name = "mnuFileToolStripMenuItem";
            this.mnuFileToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.mnuFileToolStripMenuItem.Text = "mnuHostFile";
            // 
            // mniHostFileImportToolStripMenuItem
            // 
            this.mniHostFileImportToolStripMenuItem.Name = "mniHostFileImportToolStripMenuItem";
            this.mniHostFileImportToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.mniHostFileImportToolStripMenuItem.Text = "mniHostFileImport";
            this.mniHostFileImportToolStripMenuItem.Click += new System.EventHandler(this.mniHostFileImportToolStripMenuItem_Click);
            // 
            // mniHostFileEmergencyReportToolStripMenuItem
            // 
            this.mniHostFileEmergencyReportToolStripMenuItem.Name = "mniHostFileEmergencyReportToolStripMenuItem";
            this.mniHostFileEmergencyReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mniHostFileEmergencyReportToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.mniHostFileEmergencyReportToolStripMenuItem.Text = "mniHostFileEmergencyReport";
            this.mniHostFileEmergencyReportToolStripMenuItem.Click += new System.EventHandler(this.mniHostFileEmergencyReportToolStripMenuItem_Click);
            // 
            // mniHostFileQuitToolStripMenuItem
            // 
            this.mniHostFileQuitToolStripMenuItem.Name = "mniHostFileQuitToolStripMenuItem";
            this.mniHostFileQuitToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.mniHostFileQuitToolStripMenuItem.Text = "mniHostFileQuit";
            this.mniHostFileQuitToolStripMenuItem.Click += new System.EventHandler(this.mniHostFileQuitToolStripMenuItem_Click);
            // 
            // mniEditSelectAllHiddenToolStripMenuItem
            // 
            this.mniEditSelectAllHiddenToolStripMenuItem.Name = "mniEditSelectAllHiddenToolStripMenuItem";
            this.mniEditSelectAllHiddenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mniEditSelectAllHiddenToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.mniEditSelectAllHiddenToolStripMenuItem.Text = "mniEditSelectAllHidden";
            this.mniEditSelectAllHiddenToolStripMenuItem.Visible = false;
            this.mniEditSelectAllHiddenToolStripMenuItem.Click += new System.EventHandler(this.mniEditSelectAllHiddenToolStripMenuItem_Click);
            // 
            // mnuHelpToolStripMenuItem
            // 
            this.mnuHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mniHelpBrotherSolCenterToolStripMenuItem, this.mniHostHelpVersionInfoToolStripMenuItem});
            this.mnuHelpToolStripMenuItem.Name = "mnuHelpToolStripMenuItem";
            this.mnuHelpToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.mnuHelpToolStripMenuItem.Text = "mnuHostHelp";
            // 
            // mniHelpBrotherSolCenterToolStripMenuItem
            // 
            this.mniHelpBrotherSolCenterToolStripMenuItem.Name = "mniHelpBrotherSolCenterToolStripMenuItem";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.mniHelpBrotherSolCenterToolStripMenuItem.Text = "mniHostHelpBrotherSolCenter";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Click += new System.EventHandler(this.mniHelpBrotherSolCenterToolStripMenuItem_Click);
            // 
            // mniHostHelpVersionInfoToolStripMenuItem
            // 
            this.mniHostHelpVersionInfoToolStripMenuItem.Name = "mniHostHelpVersionInfoToolStripMenuItem";
            this.mniHostHelpVersionInfoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.mniHostHelpVersionInfoToolStripMenuItem.Text = "mniHostHelpVersionInfo";
            this.mniHostHelpVersionInfoToolStripMenuItem.Click += new System.EventHandler(this.mniHostHelpVersionInfoToolStripMenuItem_Click);
            // 
            // mnuHostDBManagement
            // 
            this.mnuHostDBManagement.BackColor = System.Drawing.SystemColors.Control;
            this.mnuHostDBManagement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuFileToolStripMenuItem, this.mnuRecordToolStripMenuItem, this.mnuHelpToolStripMenuItem});
            this.mnuHostDBManagement.Location = new System.Drawing.Point(0, 0);
            this.mnuHostDBManagement.Name = "mnuHostDBManagement";
            this.mnuHostDBManagement.Size = new System.Drawing.Size(1018, 24);
            this.mnuHostDBManagement.TabIndex = 0;
            this.mnuHostDBManagement.Text = "menuStrip1";
            // 
            // mnuRecordToolStripMenuItem
            // 
            this.mnuRecordToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mniHostRecordAddToolStripMenuItem, this.mniHostRecordEditToolStripMenuItem, this.mniHostRecordDeleteToolStripMenuItem});
            this.mnuRecordToolStripMenuItem.Name = "mnuRecordToolStripMenuItem";
            this.mnuRecordToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.mnuRecordToolStripMenuItem.Text = "mnuHostRecord";
            // 
            // mniHostRecordAddToolStripMenuItem
            // 
            this.mniHostRecordAddToolStripMenuItem.Name = "mniHostRecordAddToolStripMenuItem";
            this.mniHostRecordAddToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniHostRecordAddToolStripMenuItem.Text = "mniHostRecordAdd";
            this.mniHostRecordAddToolStripMenuItem.Click += new System.EventHandler(this.mniHostRecordAddToolStripMenuItem_Click);
            // 
            // mniHostRecordEditToolStripMenuItem
            // 
            this.mniHostRecordEditToolStripMenuItem.Name = "mniHostRecordEditToolStripMenuItem";
            this.mniHostRecordEditToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniHostRecordEditToolStripMenuItem.Text = "mniHostRecordEdit";
            this.mniHostRecordEditToolStripMenuItem.Click += new System.EventHandler(this.mniHostRecordEditToolStripMenuItem_Click);
            // 
            // mniHostRecordDeleteToolStripMenuItem
            // 
            this.mniHostRecordDeleteToolStripMenuItem.Name = "mniHostRecordDeleteToolStripMenuItem";
            this.mniHostRecordDeleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.mniHostRecordDeleteToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniHostRecordDeleteToolStripMenuItem.Text = "mniHostRecordDelete";
            this.mniHostRecordDeleteToolStripMenuItem.Click += new System.EventHandler(this.mniHostRecordDeleteToolStripMenuItem_Click);
            // 
            // frmHostDBManagement
            // 
            this.AcceptButton = this.btnHostClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1018, 717);
            this.Controls.Add(this.tblHostDBManagement);
            this.Controls.Add(this.mnuHostDBManagement);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(871, 94);
            this.MainMenuStrip = this.mnuHostDBManagement;
            this.MinimizeBox = false;
            this.Name = "frmHostDBManagement";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHostDBManagement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHostDBManagement_FormClosing);
            this.Load += new System.EventHandler(this.frmHostDBManagement_Load);
            this.tblHostDBManagement.ResumeLayout(false);
            this.grpboxHost.ResumeLayout(false);
            this.tblHostDisplayArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHostDisplayArea)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpBoxHeader.ResumeLayout(false);
            this.tplHeader.ResumeLayout(false);
            this.tplHeader.PerformLayout();
            this.mnuHostDBManagement.ResumeLayout(false);
            this.mnuHostDBManagement.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.TableLayoutPanel tblHostDBManagement;
        private AdvancedGroupBox.AdvancedGroupBox grpBoxHeader;
        private AdvancedGroupBox.AdvancedGroupBox grpboxHost;
        private System.Windows.Forms.TableLayoutPanel tblHostDisplayArea;
        public System.Windows.Forms.DataGridView grdHostDisplayArea;
        private System.Windows.Forms.ImageList imgListHost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnHostEdit;
        private System.Windows.Forms.Button btnHostAdd;
        private System.Windows.Forms.Button btnHostDelete;
        private System.Windows.Forms.Button btnHostImport;
        private System.Windows.Forms.OpenFileDialog openFileDialogImport;
        private System.Windows.Forms.ToolStripMenuItem mnuFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostFileImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostFileEmergencyReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostFileQuitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniEditSelectAllHiddenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostHelpVersionInfoToolStripMenuItem;
        private System.Windows.Forms.MenuStrip mnuHostDBManagement;
        private System.Windows.Forms.ToolStripMenuItem mnuRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostRecordAddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostRecordEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHostRecordDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniHelpBrotherSolCenterToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tplHeader;
        private System.Windows.Forms.Button btnHostEmergencyReport;
        private System.Windows.Forms.Label lblHostDataList;
        private System.Windows.Forms.Button btnHostClose;
        private System.Windows.Forms.Label lblSeperator;
    }
}
