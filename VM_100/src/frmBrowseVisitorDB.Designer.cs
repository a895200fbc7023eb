using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VM_100
{
    partial class frmBrowseVisitorDB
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VM_100.frmBrowseVisitorDB));
            this.mnuBrowseVisitor = new System.Windows.Forms.MenuStrip();
            this.mnuFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileEmergencyReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniFileQuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelpBrotherSolCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniHelpVersionInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblBrowseVisitorDB = new System.Windows.Forms.TableLayoutPanel();
            this.grpboxVisitor = new AdvancedGroupBox.AdvancedGroupBox();
            this.tblVisitorDisplayArea = new System.Windows.Forms.TableLayoutPanel();
            this.grdVisitorDisplayArea = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVisitorPeriodOfIndication = new System.Windows.Forms.Label();
            this.lblVisitorFrom = new System.Windows.Forms.Label();
            this.lblVisitorTo = new System.Windows.Forms.Label();
            this.lblVisitorAllPeriods = new System.Windows.Forms.Label();
            this.chkBoxVisitorAllPeriods = new System.Windows.Forms.CheckBox();
            this.cboVisitorEndDate = new System.Windows.Forms.DateTimePicker();
            this.cboVisitorStartDate = new System.Windows.Forms.DateTimePicker();
            this.grpBoxHeader = new AdvancedGroupBox.AdvancedGroupBox();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblVisitorDataList = new System.Windows.Forms.Label();
            this.btnVisitorEmergencyReport = new System.Windows.Forms.Button();
            this.btnVistorClose = new System.Windows.Forms.Button();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.mnuBrowseVisitor.SuspendLayout();
            this.tblBrowseVisitorDB.SuspendLayout();
            this.grpboxVisitor.SuspendLayout();
            this.tblVisitorDisplayArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisitorDisplayArea)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpBoxHeader.SuspendLayout();
            this.tblHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuBrowseVisitor
            // 
            this.mnuBrowseVisitor.BackColor = System.Drawing.SystemColors.Control;
            this.mnuBrowseVisitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileToolStripMenuItem,
            this.mnuHelpToolStripMenuItem});
            this.mnuBrowseVisitor.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuBrowseVisitor.Location = new System.Drawing.Point(0, 0);
            this.mnuBrowseVisitor.Name = "mnuBrowseVisitor";
            this.mnuBrowseVisitor.Size = new System.Drawing.Size(1018, 24);
            this.mnuBrowseVisitor.TabIndex = 0;
            this.mnuBrowseVisitor.Text = "menuStrip1";
            // 
            // mnuFileToolStripMenuItem
            // 
            this.mnuFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniFileExportToolStripMenuItem,
            this.mniFileEmergencyReportToolStripMenuItem,
            this.mniFileQuitToolStripMenuItem});
            this.mnuFileToolStripMenuItem.Name = "mnuFileToolStripMenuItem";
            this.mnuFileToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.mnuFileToolStripMenuItem.Text = "mnuFile";
            // 
            // mniFileExportToolStripMenuItem
            // 
            this.mniFileExportToolStripMenuItem.Name = "mniFileExportToolStripMenuItem";
            this.mniFileExportToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniFileExportToolStripMenuItem.Text = "mniFileExport";
            this.mniFileExportToolStripMenuItem.Click += new System.EventHandler(this.mniFileExportToolStripMenuItem_Click);
            // 
            // mniFileEmergencyReportToolStripMenuItem
            // 
            this.mniFileEmergencyReportToolStripMenuItem.Name = "mniFileEmergencyReportToolStripMenuItem";
            this.mniFileEmergencyReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mniFileEmergencyReportToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniFileEmergencyReportToolStripMenuItem.Text = "mniEmergencyReport";
            this.mniFileEmergencyReportToolStripMenuItem.Click += new System.EventHandler(this.mniFileEmergencyReportToolStripMenuItem_Click);
            // 
            // mniFileQuitToolStripMenuItem
            // 
            this.mniFileQuitToolStripMenuItem.Name = "mniFileQuitToolStripMenuItem";
            this.mniFileQuitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.mniFileQuitToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.mniFileQuitToolStripMenuItem.Text = "mniFileClose";
            this.mniFileQuitToolStripMenuItem.Click += new System.EventHandler(this.mniFileQuitToolStripMenuItem_Click);
            // 
            // mnuHelpToolStripMenuItem
            // 
            this.mnuHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniHelpBrotherSolCenterToolStripMenuItem,
            this.mniHelpVersionInfoToolStripMenuItem});
            this.mnuHelpToolStripMenuItem.Name = "mnuHelpToolStripMenuItem";
            this.mnuHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuHelpToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.mnuHelpToolStripMenuItem.Text = "mnuHelp";
            // 
            // mniHelpBrotherSolCenterToolStripMenuItem
            // 
            this.mniHelpBrotherSolCenterToolStripMenuItem.Name = "mniHelpBrotherSolCenterToolStripMenuItem";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mniHelpBrotherSolCenterToolStripMenuItem.Text = "mniHelpBrotherSolCenter";
            this.mniHelpBrotherSolCenterToolStripMenuItem.Click += new System.EventHandler(this.mniHelpBrotherSolCenterToolStripMenuItem_Click);
            // 
            // mniHelpVersionInfoToolStripMenuItem
            // 
            this.mniHelpVersionInfoToolStripMenuItem.Name = "mniHelpVersionInfoToolStripMenuItem";
            this.mniHelpVersionInfoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mniHelpVersionInfoToolStripMenuItem.Text = "mniHelpVersionInfo";
            this.mniHelpVersionInfoToolStripMenuItem.Click += new System.EventHandler(this.mniHelpVersionInfoToolStripMenuItem_Click);
            // 
            // tblBrowseVisitorDB
            // 
            this.tblBrowseVisitorDB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tblBrowseVisitorDB.ColumnCount = 3;
            this.tblBrowseVisitorDB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblBrowseVisitorDB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBrowseVisitorDB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblBrowseVisitorDB.Controls.Add(this.grpboxVisitor, 1, 2);
            this.tblBrowseVisitorDB.Controls.Add(this.grpBoxHeader, 1, 0);
            this.tblBrowseVisitorDB.Controls.Add(this.btnVistorClose, 1, 4);
            this.tblBrowseVisitorDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBrowseVisitorDB.Location = new System.Drawing.Point(0, 24);
            this.tblBrowseVisitorDB.Name = "tblBrowseVisitorDB";
            this.tblBrowseVisitorDB.RowCount = 6;
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.831039F));
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.100237F));
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.84867F));
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2.200033F));
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.370012F));
            this.tblBrowseVisitorDB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 1.650006F));
            this.tblBrowseVisitorDB.Size = new System.Drawing.Size(1018, 696);
            this.tblBrowseVisitorDB.TabIndex = 0;
            // 
            // grpboxVisitor
            // 
            this.grpboxVisitor.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.grpboxVisitor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.grpboxVisitor.BorderThickness = 1F;
            this.grpboxVisitor.BoxTitle = "";
            this.grpboxVisitor.Controls.Add(this.tblVisitorDisplayArea);
            this.grpboxVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpboxVisitor.EdgeHeight = 20F;
            this.grpboxVisitor.EdgeWidth = 20F;
            this.grpboxVisitor.FlatBottom = false;
            this.grpboxVisitor.FlatTop = false;
            this.grpboxVisitor.Location = new System.Drawing.Point(10, 40);
            this.grpboxVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.grpboxVisitor.Name = "grpboxVisitor";
            this.grpboxVisitor.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.grpboxVisitor.Size = new System.Drawing.Size(998, 604);
            this.grpboxVisitor.TabIndex = 0;
            // 
            // tblVisitorDisplayArea
            // 
            this.tblVisitorDisplayArea.BackColor = System.Drawing.Color.Transparent;
            this.tblVisitorDisplayArea.ColumnCount = 1;
            this.tblVisitorDisplayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVisitorDisplayArea.Controls.Add(this.grdVisitorDisplayArea, 0, 3);
            this.tblVisitorDisplayArea.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tblVisitorDisplayArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVisitorDisplayArea.Location = new System.Drawing.Point(10, 8);
            this.tblVisitorDisplayArea.Name = "tblVisitorDisplayArea";
            this.tblVisitorDisplayArea.RowCount = 5;
            this.tblVisitorDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tblVisitorDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblVisitorDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tblVisitorDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94F));
            this.tblVisitorDisplayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tblVisitorDisplayArea.Size = new System.Drawing.Size(978, 586);
            this.tblVisitorDisplayArea.TabIndex = 0;
            // 
            // grdVisitorDisplayArea
            // 
            this.grdVisitorDisplayArea.AllowUserToAddRows = false;
            this.grdVisitorDisplayArea.AllowUserToDeleteRows = false;
            this.grdVisitorDisplayArea.AllowUserToResizeRows = false;
            this.grdVisitorDisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVisitorDisplayArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdVisitorDisplayArea.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdVisitorDisplayArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVisitorDisplayArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdVisitorDisplayArea.Location = new System.Drawing.Point(5, 42);
            this.grdVisitorDisplayArea.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.grdVisitorDisplayArea.Name = "grdVisitorDisplayArea";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVisitorDisplayArea.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdVisitorDisplayArea.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdVisitorDisplayArea.RowTemplate.Height = 18;
            this.grdVisitorDisplayArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVisitorDisplayArea.Size = new System.Drawing.Size(968, 542);
            this.grdVisitorDisplayArea.TabIndex = 0;
            this.grdVisitorDisplayArea.TabStop = false;
            this.grdVisitorDisplayArea.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdVisitorDisplayArea_PreviewKeyDown);
            this.grdVisitorDisplayArea.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdVisitorDisplayArea_CellPainting);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorPeriodOfIndication, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorFrom, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorTo, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorAllPeriods, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkBoxVisitorAllPeriods, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboVisitorEndDate, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboVisitorStartDate, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(972, 28);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblVisitorPeriodOfIndication
            // 
            this.lblVisitorPeriodOfIndication.AutoSize = true;
            this.lblVisitorPeriodOfIndication.Location = new System.Drawing.Point(0, 7);
            this.lblVisitorPeriodOfIndication.Margin = new System.Windows.Forms.Padding(0, 7, 3, 0);
            this.lblVisitorPeriodOfIndication.Name = "lblVisitorPeriodOfIndication";
            this.lblVisitorPeriodOfIndication.Size = new System.Drawing.Size(103, 13);
            this.lblVisitorPeriodOfIndication.TabIndex = 0;
            this.lblVisitorPeriodOfIndication.Text = "Period of indication1";
            // 
            // lblVisitorFrom
            // 
            this.lblVisitorFrom.AutoSize = true;
            this.lblVisitorFrom.Location = new System.Drawing.Point(138, 7);
            this.lblVisitorFrom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblVisitorFrom.Name = "lblVisitorFrom";
            this.lblVisitorFrom.Size = new System.Drawing.Size(30, 21);
            this.lblVisitorFrom.TabIndex = 1;
            this.lblVisitorFrom.Text = "From1";
            // 
            // lblVisitorTo
            // 
            this.lblVisitorTo.AutoSize = true;
            this.lblVisitorTo.Location = new System.Drawing.Point(313, 7);
            this.lblVisitorTo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblVisitorTo.Name = "lblVisitorTo";
            this.lblVisitorTo.Size = new System.Drawing.Size(20, 21);
            this.lblVisitorTo.TabIndex = 2;
            this.lblVisitorTo.Text = "To1";
            // 
            // lblVisitorAllPeriods
            // 
            this.lblVisitorAllPeriods.AutoSize = true;
            this.lblVisitorAllPeriods.Location = new System.Drawing.Point(628, 7);
            this.lblVisitorAllPeriods.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblVisitorAllPeriods.Name = "lblVisitorAllPeriods";
            this.lblVisitorAllPeriods.Size = new System.Drawing.Size(14, 21);
            this.lblVisitorAllPeriods.TabIndex = 3;
            this.lblVisitorAllPeriods.Text = "All Periods";
            this.lblVisitorAllPeriods.Visible = false;
            // 
            // chkBoxVisitorAllPeriods
            // 
            this.chkBoxVisitorAllPeriods.AutoSize = true;
            this.chkBoxVisitorAllPeriods.Checked = true;
            this.chkBoxVisitorAllPeriods.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxVisitorAllPeriods.Location = new System.Drawing.Point(478, 7);
            this.chkBoxVisitorAllPeriods.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.chkBoxVisitorAllPeriods.Name = "chkBoxVisitorAllPeriods";
            this.chkBoxVisitorAllPeriods.Size = new System.Drawing.Size(80, 17);
            this.chkBoxVisitorAllPeriods.TabIndex = 3;
            this.chkBoxVisitorAllPeriods.Text = "checkBox1";
            this.chkBoxVisitorAllPeriods.UseVisualStyleBackColor = true;
            this.chkBoxVisitorAllPeriods.CheckedChanged += new System.EventHandler(this.chkBoxVisitorAllPeriods_CheckedChanged);
            // 
            // cboVisitorEndDate
            // 
            this.cboVisitorEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVisitorEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cboVisitorEndDate.Location = new System.Drawing.Point(343, 3);
            this.cboVisitorEndDate.Name = "cboVisitorEndDate";
            this.cboVisitorEndDate.Size = new System.Drawing.Size(114, 20);
            this.cboVisitorEndDate.TabIndex = 2;
            this.cboVisitorEndDate.Value = new System.DateTime(2008, 6, 16, 0, 0, 0, 0);
            this.cboVisitorEndDate.Leave += new System.EventHandler(this.cboVisitorEndDate_Leave);
            this.cboVisitorEndDate.CloseUp += new System.EventHandler(this.cboVisitorEndDate_CloseUp);
            // 
            // cboVisitorStartDate
            // 
            this.cboVisitorStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVisitorStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cboVisitorStartDate.Location = new System.Drawing.Point(178, 3);
            this.cboVisitorStartDate.Name = "cboVisitorStartDate";
            this.cboVisitorStartDate.Size = new System.Drawing.Size(114, 20);
            this.cboVisitorStartDate.TabIndex = 1;
            this.cboVisitorStartDate.Leave += new System.EventHandler(this.cboVisitorStartDate_Leave);
            this.cboVisitorStartDate.CloseUp += new System.EventHandler(this.cboVisitorStartDate_CloseUp);
            // 
            // grpBoxHeader
            // 
            this.grpBoxHeader.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.grpBoxHeader.BorderColor = System.Drawing.Color.Transparent;
            this.grpBoxHeader.BorderThickness = 1F;
            this.grpBoxHeader.BoxTitle = "";
            this.grpBoxHeader.Controls.Add(this.tblHeader);
            this.grpBoxHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxHeader.EdgeHeight = 20F;
            this.grpBoxHeader.EdgeWidth = 20F;
            this.grpBoxHeader.FlatBottom = false;
            this.grpBoxHeader.FlatTop = true;
            this.grpBoxHeader.ForeColor = System.Drawing.Color.Transparent;
            this.grpBoxHeader.Location = new System.Drawing.Point(10, 0);
            this.grpBoxHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxHeader.Name = "grpBoxHeader";
            this.grpBoxHeader.Padding = new System.Windows.Forms.Padding(5);
            this.grpBoxHeader.Size = new System.Drawing.Size(998, 33);
            this.grpBoxHeader.TabIndex = 2;
            // 
            // tblHeader
            // 
            this.tblHeader.ColumnCount = 2;
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblHeader.Controls.Add(this.lblVisitorDataList, 0, 0);
            this.tblHeader.Controls.Add(this.btnVisitorEmergencyReport, 1, 0);
            this.tblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblHeader.Location = new System.Drawing.Point(5, 5);
            this.tblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.RowCount = 1;
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblHeader.Size = new System.Drawing.Size(988, 23);
            this.tblHeader.TabIndex = 0;
            // 
            // lblVisitorDataList
            // 
            this.lblVisitorDataList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVisitorDataList.AutoSize = true;
            this.lblVisitorDataList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.lblVisitorDataList.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorDataList.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblVisitorDataList.Location = new System.Drawing.Point(3, 2);
            this.lblVisitorDataList.Name = "lblVisitorDataList";
            this.lblVisitorDataList.Size = new System.Drawing.Size(137, 18);
            this.lblVisitorDataList.TabIndex = 0;
            this.lblVisitorDataList.Text = "Visitor Data List1";
            // 
            // btnVisitorEmergencyReport
            // 
            this.btnVisitorEmergencyReport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnVisitorEmergencyReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(169)))), ((int)(((byte)(172)))));
            this.btnVisitorEmergencyReport.BackgroundImage = global::VM_100.Properties.Resources.ERBackGround;
            this.btnVisitorEmergencyReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVisitorEmergencyReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVisitorEmergencyReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVisitorEmergencyReport.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnVisitorEmergencyReport.Location = new System.Drawing.Point(833, 1);
            this.btnVisitorEmergencyReport.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnVisitorEmergencyReport.Name = "btnVisitorEmergencyReport";
            this.btnVisitorEmergencyReport.Size = new System.Drawing.Size(145, 22);
            this.btnVisitorEmergencyReport.TabIndex = 1;
            this.btnVisitorEmergencyReport.Text = "Emergency Report";
            this.btnVisitorEmergencyReport.UseVisualStyleBackColor = false;
            this.btnVisitorEmergencyReport.Click += new System.EventHandler(this.btnVisitorEmergencyReport_Click);
            // 
            // btnVistorClose
            // 
            this.btnVistorClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVistorClose.Location = new System.Drawing.Point(884, 659);
            this.btnVistorClose.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.btnVistorClose.Name = "btnVistorClose";
            this.btnVistorClose.Size = new System.Drawing.Size(109, 23);
            this.btnVistorClose.TabIndex = 1;
            this.btnVistorClose.Text = "Close1";
            this.btnVistorClose.UseVisualStyleBackColor = true;
            this.btnVistorClose.Click += new System.EventHandler(this.cmdVistorClose_Click);
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.RestoreDirectory = true;
            // 
            // frmBrowseVisitorDB
            // 
            this.AcceptButton = this.btnVistorClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1018, 720);
            this.Controls.Add(this.tblBrowseVisitorDB);
            this.Controls.Add(this.mnuBrowseVisitor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(-371, 94);
            this.MinimizeBox = false;
            this.Name = "frmBrowseVisitorDB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VM-100";
            this.Load += new System.EventHandler(this.frmBrowseVisitorDB_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBrowseVisitorDB_FormClosing);
            this.mnuBrowseVisitor.ResumeLayout(false);
            this.mnuBrowseVisitor.PerformLayout();
            this.tblBrowseVisitorDB.ResumeLayout(false);
            this.grpboxVisitor.ResumeLayout(false);
            this.tblVisitorDisplayArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVisitorDisplayArea)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpBoxHeader.ResumeLayout(false);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private MenuStrip mnuBrowseVisitor;
        private ToolStripMenuItem mnuFileToolStripMenuItem;
        private ToolStripMenuItem mniFileExportToolStripMenuItem;
        private ToolStripMenuItem mniFileEmergencyReportToolStripMenuItem;
        private ToolStripMenuItem mniFileQuitToolStripMenuItem;
        private ToolStripMenuItem mnuHelpToolStripMenuItem;
        private ToolStripMenuItem mniHelpVersionInfoToolStripMenuItem;
        private TableLayoutPanel tblBrowseVisitorDB;
        private AdvancedGroupBox.AdvancedGroupBox grpboxVisitor;
        private TableLayoutPanel tblVisitorDisplayArea;
        public DataGridView grdVisitorDisplayArea;
        private AdvancedGroupBox.AdvancedGroupBox grpBoxHeader;
        private Button btnVistorClose;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblVisitorPeriodOfIndication;
        private Label lblVisitorFrom;
        private Label lblVisitorTo;
        private Label lblVisitorAllPeriods;
        private CheckBox chkBoxVisitorAllPeriods;
        private DateTimePicker cboVisitorEndDate;
        private DateTimePicker cboVisitorStartDate;
        private SaveFileDialog saveFileDialogExport;
        private ToolStripMenuItem mniHelpBrotherSolCenterToolStripMenuItem;
        private TableLayoutPanel tblHeader;
        private Label lblVisitorDataList;
        private Button btnVisitorEmergencyReport;
    }
}
