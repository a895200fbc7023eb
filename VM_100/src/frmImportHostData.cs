/*
 * Runs a two-page wizard dialog that imports host records from a delimited text file. On page 0
 * the data object parses the file with the chosen delimiter and header option, and the result
 * fills a preview grid and a read-only copy of the source columns. On page 1, row 0 of the mapping
 * grid holds one combo box per host field (last name, first name, two organizations, two phone
 * numbers, email), and the rows below preview the values taken from the chosen source column. Next
 * on page 1 copies every parsed row into a new seven-column table and hands it, with the existing
 * hosts, to the data object's ImportHostData, then closes with OK. The parsed data set is shared
 * by the preview, the mapping grid and the import, and is replaced on each reparse. A flag gates
 * page changes so that only Back and Next can switch pages.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Data.OleDb;
 
namespace VM_100
{
	/// <summary>	
	/// Wizard form for importing host data from a delimited file.
	/// </summary>
	public class frmImportHostData: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		#region Private Variables
		
		/// <summary>
		/// Data layer passed in by the caller. Its ConnectCSV, GetCSVFileData, AdminGetAllHosts and
		/// ImportHostData calls do all the file reading and saving for this form.
		/// </summary>
		private CData m_DataObject;
		/// <summary>
		/// Parsed contents of the file from the latest GetCSVFileData call. Table 0 feeds both
		/// source grids, sets the preview row count in AddComboBoxesToGrid, and is walked by
		/// FillDataGridRows and by the import loop.
		/// </summary>
		private DataSet m_CSVDetails;
		/// <summary>
		/// Path of the source file. It is re-read on each reparse and also gives the folder that
		/// WriteSchema writes into.
		/// </summary>
		private string m_CSVFilename;
        /// <summary>
        /// Mapping-grid column being edited. It is set in EditingControlShowing and read when the
        /// combo selection is committed, so it must be set before the commit arrives.
        /// </summary>
        private int m_SelectedColumn;
		/// <summary>
		/// Backing field for ShowSelect. Only the invalid-file branch of Load sets it.
		/// </summary>
		private bool m_ShowSelect;
		/// <summary>
		/// Set by Next on page 0 just before the mapping grid is rebuilt. AddComboBoxesToGrid locks
		/// the preview rows and clears it again.
		/// </summary>
		private bool m_NextClicked = false;
		/// <summary>
		/// Starts true so that the Selecting handler blocks every tab change until Back or Next
		/// clears it for one programmatic switch.
		/// </summary>
		private bool m_IsCtrlClicked = true;
		#endregion
		#region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="frmImportHostData"/> class.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <param name="csvFileName">Name of the CSV file.</param>
		public frmImportHostData(CData dataObject, string csvFileName)
		{
			// Builds the controls before the fields are stored. Nothing touches the file until the
			// Load event.
			InitializeComponent();
			m_DataObject = dataObject;
			m_CSVFilename = csvFileName;
		}
		#endregion Constructor

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportHostData));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnImportNext = new System.Windows.Forms.Button();
			this.btnImportCancel = new System.Windows.Forms.Button();
			this.lblLine = new System.Windows.Forms.Label();
			this.btnImportBack = new System.Windows.Forms.Button();
			this.tcImportHostData = new System.Windows.Forms.TabControl();
			this.tpDelimiterReplacement = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.grdImportDRDisplayArea = new System.Windows.Forms.DataGridView();
			this.lblImportDRSelect = new System.Windows.Forms.Label();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblImportDRSelectConversion = new System.Windows.Forms.Label();
			this.cboImportDRSelectConversion = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.chkBoxFieldNameFirst = new System.Windows.Forms.CheckBox();
			this.lblDelimiterText = new System.Windows.Forms.Label();
			this.tpMappingImportedFields = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.grdImportMIFOriginalFile = new System.Windows.Forms.DataGridView();
			this.lblImportMIFDescription = new System.Windows.Forms.Label();
			this.lblImportMIFMapFields = new System.Windows.Forms.Label();
			this.lblImportMIFOriginalFile = new System.Windows.Forms.Label();
			this.grdImportMIFMapFields = new System.Windows.Forms.DataGridView();
			this.lblImportMIFText = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tcImportHostData.SuspendLayout();
			this.tpDelimiterReplacement.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdImportDRDisplayArea)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tpMappingImportedFields.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdImportMIFOriginalFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdImportMIFMapFields)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.tcImportHostData, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(660, 440);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 97F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
			this.tableLayoutPanel4.Controls.Add(this.btnImportNext, 2, 1);
			this.tableLayoutPanel4.Controls.Add(this.btnImportCancel, 3, 1);
			this.tableLayoutPanel4.Controls.Add(this.lblLine, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.btnImportBack, 1, 1);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 400);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(620, 40);
			this.tableLayoutPanel4.TabIndex = 1;
			// 
			// btnImportNext
			// 
			this.btnImportNext.Location = new System.Drawing.Point(410, 6);
			this.btnImportNext.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
			this.btnImportNext.Name = "btnImportNext";
			this.btnImportNext.Size = new System.Drawing.Size(94, 26);
			this.btnImportNext.TabIndex = 4;
			this.btnImportNext.Text = "Next1";
			this.btnImportNext.UseVisualStyleBackColor = true;
			this.btnImportNext.Click += new System.EventHandler(this.btnImportNext_Click);
			// 
			// btnImportCancel
			// 
			this.btnImportCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnImportCancel.Location = new System.Drawing.Point(513, 6);
			this.btnImportCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.btnImportCancel.Name = "btnImportCancel";
			this.btnImportCancel.Size = new System.Drawing.Size(94, 26);
			this.btnImportCancel.TabIndex = 5;
			this.btnImportCancel.Text = "Cancel1";
			this.btnImportCancel.UseVisualStyleBackColor = true;
			this.btnImportCancel.Click += new System.EventHandler(this.btnImportCancel_Click);
			// 
			// lblLine
			// 
			this.lblLine.AutoSize = true;
			this.lblLine.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tableLayoutPanel4.SetColumnSpan(this.lblLine, 4);
			this.lblLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLine.Location = new System.Drawing.Point(3, 0);
			this.lblLine.Name = "lblLine";
			this.lblLine.Size = new System.Drawing.Size(604, 1);
			this.lblLine.TabIndex = 0;
			// 
			// btnImportBack
			// 
			this.btnImportBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnImportBack.Location = new System.Drawing.Point(316, 6);
			this.btnImportBack.Margin = new System.Windows.Forms.Padding(3, 5, 0, 3);
			this.btnImportBack.Name = "btnImportBack";
			this.btnImportBack.Size = new System.Drawing.Size(94, 26);
			this.btnImportBack.TabIndex = 3;
			this.btnImportBack.Text = "Back1";
			this.btnImportBack.UseVisualStyleBackColor = true;
			this.btnImportBack.Click += new System.EventHandler(this.btnImportBack_Click);
			// 
			// tcImportHostData
			// 
			this.tcImportHostData.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tcImportHostData.Controls.Add(this.tpDelimiterReplacement);
			this.tcImportHostData.Controls.Add(this.tpMappingImportedFields);
			this.tcImportHostData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcImportHostData.ItemSize = new System.Drawing.Size(0, 1);
			this.tcImportHostData.Location = new System.Drawing.Point(20, 5);
			this.tcImportHostData.Margin = new System.Windows.Forms.Padding(0);
			this.tcImportHostData.Name = "tcImportHostData";
			this.tcImportHostData.Padding = new System.Drawing.Point(0, 0);
			this.tcImportHostData.SelectedIndex = 0;
			this.tcImportHostData.Size = new System.Drawing.Size(620, 395);
			this.tcImportHostData.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tcImportHostData.TabIndex = 0;
			this.tcImportHostData.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcImportHostData_Selecting);
			// 
			// tpDelimiterReplacement
			// 
			this.tpDelimiterReplacement.BackColor = System.Drawing.SystemColors.Control;
			this.tpDelimiterReplacement.Controls.Add(this.tableLayoutPanel2);
			this.tpDelimiterReplacement.Location = new System.Drawing.Point(4, 5);
			this.tpDelimiterReplacement.Margin = new System.Windows.Forms.Padding(0);
			this.tpDelimiterReplacement.Name = "tpDelimiterReplacement";
			this.tpDelimiterReplacement.Size = new System.Drawing.Size(612, 386);
			this.tpDelimiterReplacement.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.grdImportDRDisplayArea, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.lblImportDRSelect, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.lblDelimiterText, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(612, 386);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// grdImportDRDisplayArea
			// 
			this.grdImportDRDisplayArea.AllowUserToAddRows = false;
			this.grdImportDRDisplayArea.AllowUserToDeleteRows = false;
			this.grdImportDRDisplayArea.AllowUserToResizeRows = false;
			this.grdImportDRDisplayArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdImportDRDisplayArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdImportDRDisplayArea.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdImportDRDisplayArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdImportDRDisplayArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdImportDRDisplayArea.Location = new System.Drawing.Point(3, 85);
			this.grdImportDRDisplayArea.Margin = new System.Windows.Forms.Padding(3, 0, 10, 3);
			this.grdImportDRDisplayArea.Name = "grdImportDRDisplayArea";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdImportDRDisplayArea.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdImportDRDisplayArea.RowTemplate.Height = 21;
			this.grdImportDRDisplayArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdImportDRDisplayArea.ShowCellErrors = false;
			this.grdImportDRDisplayArea.ShowRowErrors = false;
			this.grdImportDRDisplayArea.Size = new System.Drawing.Size(599, 273);
			this.grdImportDRDisplayArea.TabIndex = 0;
			this.grdImportDRDisplayArea.TabStop = false;
			this.grdImportDRDisplayArea.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdImportDRDisplayArea_Scroll);
			// 
			// lblImportDRSelect
			// 
			this.lblImportDRSelect.AutoSize = true;
			this.lblImportDRSelect.Location = new System.Drawing.Point(5, 32);
			this.lblImportDRSelect.Margin = new System.Windows.Forms.Padding(5, 7, 3, 0);
			this.lblImportDRSelect.Name = "lblImportDRSelect";
			this.lblImportDRSelect.Size = new System.Drawing.Size(197, 13);
			this.lblImportDRSelect.TabIndex = 0;
			this.lblImportDRSelect.Text = "Select the delimiter for the source code1";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel3.Controls.Add(this.lblImportDRSelectConversion, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.cboImportDRSelectConversion, 1, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 53);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(606, 29);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// lblImportDRSelectConversion
			// 
			this.lblImportDRSelectConversion.AutoSize = true;
			this.lblImportDRSelectConversion.Location = new System.Drawing.Point(3, 7);
			this.lblImportDRSelectConversion.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
			this.lblImportDRSelectConversion.Name = "lblImportDRSelectConversion";
			this.lblImportDRSelectConversion.Size = new System.Drawing.Size(169, 13);
			this.lblImportDRSelectConversion.TabIndex = 0;
			this.lblImportDRSelectConversion.Text = "Original File Conversion Delimiter:1";
			// 
			// cboImportDRSelectConversion
			// 
			this.cboImportDRSelectConversion.FormattingEnabled = true;
			this.cboImportDRSelectConversion.Location = new System.Drawing.Point(245, 3);
			this.cboImportDRSelectConversion.MaxLength = 1;
			this.cboImportDRSelectConversion.Name = "cboImportDRSelectConversion";
			this.cboImportDRSelectConversion.Size = new System.Drawing.Size(121, 21);
			this.cboImportDRSelectConversion.TabIndex = 1;
			this.cboImportDRSelectConversion.SelectedIndexChanged += new System.EventHandler(this.cboImportDRSelectConversion_SelectedIndexChanged);
			this.cboImportDRSelectConversion.TextChanged += new System.EventHandler(this.cboImportDRSelectConversion_TextChanged);
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.Controls.Add(this.chkBoxFieldNameFirst, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 361);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(612, 25);
			this.tableLayoutPanel5.TabIndex = 2;
			// 
			// chkBoxFieldNameFirst
			// 
			this.chkBoxFieldNameFirst.AutoSize = true;
			this.chkBoxFieldNameFirst.Checked = true;
			this.chkBoxFieldNameFirst.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBoxFieldNameFirst.Location = new System.Drawing.Point(0, 3);
			this.chkBoxFieldNameFirst.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.chkBoxFieldNameFirst.Name = "chkBoxFieldNameFirst";
			this.chkBoxFieldNameFirst.Size = new System.Drawing.Size(155, 17);
			this.chkBoxFieldNameFirst.TabIndex = 2;
			this.chkBoxFieldNameFirst.Text = "Make &Field Name the First1";
			this.chkBoxFieldNameFirst.UseVisualStyleBackColor = true;
			this.chkBoxFieldNameFirst.CheckedChanged += new System.EventHandler(this.chkBoxFieldNameFirst_CheckedChanged);
			// 
			// lblDelimiterText
			// 
			this.lblDelimiterText.AutoSize = true;
			this.lblDelimiterText.Location = new System.Drawing.Point(5, 7);
			this.lblDelimiterText.Margin = new System.Windows.Forms.Padding(5, 7, 3, 0);
			this.lblDelimiterText.Name = "lblDelimiterText";
			this.lblDelimiterText.Size = new System.Drawing.Size(78, 13);
			this.lblDelimiterText.TabIndex = 3;
			this.lblDelimiterText.Text = "lblDelimiterText";
			// 
			// tpMappingImportedFields
			// 
			this.tpMappingImportedFields.BackColor = System.Drawing.SystemColors.Control;
			this.tpMappingImportedFields.Controls.Add(this.tableLayoutPanel6);
			this.tpMappingImportedFields.Location = new System.Drawing.Point(4, 5);
			this.tpMappingImportedFields.Margin = new System.Windows.Forms.Padding(0);
			this.tpMappingImportedFields.Name = "tpMappingImportedFields";
			this.tpMappingImportedFields.Size = new System.Drawing.Size(612, 386);
			this.tpMappingImportedFields.TabIndex = 1;
			this.tpMappingImportedFields.Text = " ";
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 1;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Controls.Add(this.grdImportMIFOriginalFile, 0, 5);
			this.tableLayoutPanel6.Controls.Add(this.lblImportMIFDescription, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.lblImportMIFMapFields, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.lblImportMIFOriginalFile, 0, 4);
			this.tableLayoutPanel6.Controls.Add(this.grdImportMIFMapFields, 0, 3);
			this.tableLayoutPanel6.Controls.Add(this.lblImportMIFText, 0, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 6;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(612, 386);
			this.tableLayoutPanel6.TabIndex = 0;
			// 
			// grdImportMIFOriginalFile
			// 
			this.grdImportMIFOriginalFile.AllowUserToAddRows = false;
			this.grdImportMIFOriginalFile.AllowUserToDeleteRows = false;
			this.grdImportMIFOriginalFile.AllowUserToResizeRows = false;
			this.grdImportMIFOriginalFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdImportMIFOriginalFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.grdImportMIFOriginalFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdImportMIFOriginalFile.DefaultCellStyle = dataGridViewCellStyle5;
			this.grdImportMIFOriginalFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdImportMIFOriginalFile.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdImportMIFOriginalFile.Location = new System.Drawing.Point(10, 248);
			this.grdImportMIFOriginalFile.Margin = new System.Windows.Forms.Padding(10, 0, 3, 10);
			this.grdImportMIFOriginalFile.MultiSelect = false;
			this.grdImportMIFOriginalFile.Name = "grdImportMIFOriginalFile";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdImportMIFOriginalFile.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.grdImportMIFOriginalFile.RowTemplate.Height = 21;
			this.grdImportMIFOriginalFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdImportMIFOriginalFile.Size = new System.Drawing.Size(599, 128);
			this.grdImportMIFOriginalFile.TabIndex = 1;
			this.grdImportMIFOriginalFile.TabStop = false;
			this.grdImportMIFOriginalFile.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdImportMIFOriginalFile_Scroll);
			// 
			// lblImportMIFDescription
			// 
			this.lblImportMIFDescription.AutoSize = true;
			this.lblImportMIFDescription.Location = new System.Drawing.Point(0, 23);
			this.lblImportMIFDescription.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.lblImportMIFDescription.Name = "lblImportMIFDescription";
			this.lblImportMIFDescription.Size = new System.Drawing.Size(609, 26);
			this.lblImportMIFDescription.TabIndex = 0;
			this.lblImportMIFDescription.Text = resources.GetString("lblImportMIFDescription.Text");
			// 
			// lblImportMIFMapFields
			// 
			this.lblImportMIFMapFields.AutoSize = true;
			this.lblImportMIFMapFields.Location = new System.Drawing.Point(0, 73);
			this.lblImportMIFMapFields.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.lblImportMIFMapFields.Name = "lblImportMIFMapFields";
			this.lblImportMIFMapFields.Size = new System.Drawing.Size(61, 13);
			this.lblImportMIFMapFields.TabIndex = 0;
			this.lblImportMIFMapFields.Text = "Map Fields:";
			// 
			// lblImportMIFOriginalFile
			// 
			this.lblImportMIFOriginalFile.AutoSize = true;
			this.lblImportMIFOriginalFile.Location = new System.Drawing.Point(0, 231);
			this.lblImportMIFOriginalFile.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.lblImportMIFOriginalFile.Name = "lblImportMIFOriginalFile";
			this.lblImportMIFOriginalFile.Size = new System.Drawing.Size(64, 13);
			this.lblImportMIFOriginalFile.TabIndex = 1;
			this.lblImportMIFOriginalFile.Text = "Original File:";
			// 
			// grdImportMIFMapFields
			// 
			this.grdImportMIFMapFields.AllowUserToAddRows = false;
			this.grdImportMIFMapFields.AllowUserToDeleteRows = false;
			this.grdImportMIFMapFields.AllowUserToResizeRows = false;
			this.grdImportMIFMapFields.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grdImportMIFMapFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdImportMIFMapFields.DefaultCellStyle = dataGridViewCellStyle7;
			this.grdImportMIFMapFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdImportMIFMapFields.Location = new System.Drawing.Point(10, 93);
			this.grdImportMIFMapFields.Margin = new System.Windows.Forms.Padding(10, 3, 3, 10);
			this.grdImportMIFMapFields.Name = "grdImportMIFMapFields";
			this.grdImportMIFMapFields.RowTemplate.Height = 21;
			this.grdImportMIFMapFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdImportMIFMapFields.Size = new System.Drawing.Size(599, 125);
			this.grdImportMIFMapFields.TabIndex = 0;
			this.grdImportMIFMapFields.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdImportMIFMapFields_Scroll);
			this.grdImportMIFMapFields.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdImportMIFMapFields_CellEnter);
			// 
			// lblImportMIFText
			// 
			this.lblImportMIFText.AutoSize = true;
			this.lblImportMIFText.Location = new System.Drawing.Point(0, 3);
			this.lblImportMIFText.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
			this.lblImportMIFText.Name = "lblImportMIFText";
			this.lblImportMIFText.Size = new System.Drawing.Size(85, 13);
			this.lblImportMIFText.TabIndex = 2;
			this.lblImportMIFText.Text = "lblImportMIFText";
			// 
			// frmImportHostData
			// 
			this.AcceptButton = this.btnImportNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnImportCancel;
			this.ClientSize = new System.Drawing.Size(660, 440);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmImportHostData";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "1";
			this.Load += new System.EventHandler(this.frmImportHostData_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tcImportHostData.ResumeLayout(false);
			this.tpDelimiterReplacement.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdImportDRDisplayArea)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.tpMappingImportedFields.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.tableLayoutPanel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdImportMIFOriginalFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdImportMIFMapFields)).EndInit();
			this.ResumeLayout(false);

		}
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Holds two pages, 0 for the delimiter preview and 1 for field mapping. Its tab strip is
		/// hidden, and the Selecting handler lets a page change through only when Back or Next asks
		/// for it.
		/// </summary>
		private TabControl tcImportHostData;
		private TabPage tpDelimiterReplacement;
		private TabPage tpMappingImportedFields;
		private TableLayoutPanel tableLayoutPanel4;
		private Button btnImportBack;
		private Button btnImportNext;
		private Button btnImportCancel;
		private Label lblLine;
		private TableLayoutPanel tableLayoutPanel2;
		private Label lblImportDRSelect;
		/// <summary>
		/// Page-0 preview of the parsed file. It is rebuilt by SetUpCSVDataIntoGrid on each
		/// delimiter or header change.
		/// </summary>
		private DataGridView grdImportDRDisplayArea;
		private TableLayoutPanel tableLayoutPanel3;
		private Label lblImportDRSelectConversion;
		/// <summary>
		/// Its text, whether picked or typed, decides the delimiter through UpdateGrid.
		/// </summary>
		private ComboBox cboImportDRSelectConversion;
		private TableLayoutPanel tableLayoutPanel5;
		/// <summary>
		/// Checked by default. It tells GetCSVFileData whether the first line holds field names.
		/// </summary>
		private CheckBox chkBoxFieldNameFirst;
		private TableLayoutPanel tableLayoutPanel6;
		private Label lblImportMIFDescription;
		private Label lblImportMIFMapFields;
		private Label lblImportMIFOriginalFile;
		/// <summary>
		/// Row 0 holds the seven mapping combo boxes. Rows 1..N show the values from the chosen
		/// source column, one row per parsed record.
		/// </summary>
		private DataGridView grdImportMIFMapFields;
		/// <summary>
		/// Read-only copy of the parsed data on page 1. Its column names become the items of every
		/// mapping combo box.
		/// </summary>
		private DataGridView grdImportMIFOriginalFile;
		private Label lblDelimiterText;
		private Label lblImportMIFText;
		
		#region Properties
		/// <summary>
		/// True only when loading failed with the invalid-file message. Otherwise false.
		/// </summary>
		public bool ShowSelect
		{
			get{return m_ShowSelect;}
		}
		#endregion Properties
		#endregion Windows Form Designer generated code
		#region Events
        /// <summary>
        /// Handles the Load event of the frmImportHostData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		void frmImportHostData_Load(object sender, System.EventArgs e)
		{
			try
			{
				// PrepareUI must come before FormStartUp. FormStartUp selects combo index 0, and
				// that item exists only after PrepareUI adds the four delimiter entries.
				PrepareUI();
				HideTabHeader();
				// Starts with an empty DataSet. SetUpCSVDataIntoGrid replaces it with the parsed
				// data during FormStartUp.
				m_CSVDetails = new DataSet();
				FormStartUp();
			}
			catch(Exception error)
			{
				// For showing Import Validation messages
				if(CUtility.GetResourceString("msgHostImportInvalidFile") == error.Message)
				{
					// Tells the caller through ShowSelect that the file was rejected as invalid,
					// as opposed to failing for another reason.
					m_ShowSelect = true;
					CExceptionHandler.DisplayInfoMessage(error);
				}
				else
				{
					// Any other failure is shown as an error, and ShowSelect stays false.
					CExceptionHandler.DisplayErrorMessage(error);
				}
				
				// Any load failure closes the dialog as cancelled, so the caller never receives OK
				// without an import.
				this.DialogResult = DialogResult.Cancel;
				Close();
			}
		}
		#endregion Events
		#region Methods
		/// <summary>
		/// Replaces the designer placeholder texts with localized resource strings. It fills the
		/// delimiter combo in the order comma, tab, space, semicolon, so index 0 is the comma that
		/// FormStartUp's first load assumes.
		/// </summary>
		private void PrepareUI()
		{
			try 
			{
				this.Text = CUtility.GetResourceString("frmDelimiterReplacement");
				this.lblImportDRSelect.Text = CUtility.GetResourceString("lblImportDRSelect");
				this.lblImportDRSelectConversion.Text = CUtility.GetResourceString("lblImportDRSelectConversion");
				this.chkBoxFieldNameFirst.Text = CUtility.GetResourceString("lblImportDRSelectFieldName");
				this.btnImportBack.Text = CUtility.GetResourceString("btnImportBack");
				this.btnImportNext.Text = CUtility.GetResourceString("btnImportNext");
				this.btnImportCancel.Text = CUtility.GetResourceString("btnImportCancel");
				this.cboImportDRSelectConversion.Items.Add(CUtility.GetResourceString("cboImportDRConversionComma"));
				this.cboImportDRSelectConversion.Items.Add(CUtility.GetResourceString("cboImportDRConversionTab"));
				this.cboImportDRSelectConversion.Items.Add(CUtility.GetResourceString("cboImportDRConversionSpace"));
				this.cboImportDRSelectConversion.Items.Add(CUtility.GetResourceString("cboImportDRConversionSemiColon"));
				this.lblImportMIFDescription.Text = CUtility.GetResourceString("lblImportMIFDescription");
				this.lblImportMIFMapFields.Text= CUtility.GetResourceString("lblImportMIFMapFields");
				this.lblImportMIFOriginalFile.Text = CUtility.GetResourceString("lblImportMIFOriginalFile");
				this.lblDelimiterText.Text = CUtility.GetResourceString("lblImportDelimiterReplacement");
				this.lblImportMIFText.Text = CUtility.GetResourceString("lblImportMapFields");
			}
			catch(Exception err) 
			{ 
				// Rethrows to the Load handler, which shows the message and closes the dialog.
				throw err;
			}
		}

		private void HideTabHeader()
		{
			try 
			{
				// The tab strip is only one pixel high (ItemSize height 1). The control moves up
				// and grows by that amount, and the region is clipped to the page size, so the
				// strip is never shown. With height 1, Top drops by 1 and Height grows by 1.
				this.tcImportHostData.Top -= this.tcImportHostData.ItemSize.Height;
				this.tcImportHostData.Height += this.tcImportHostData.ItemSize.Height;
				this.tcImportHostData.Region = new System.Drawing.Region(new System.Drawing.RectangleF (this.tpDelimiterReplacement.Left, this.tpDelimiterReplacement.Top,this.tpDelimiterReplacement.Width,this.tpDelimiterReplacement.Height + this.tcImportHostData.ItemSize.Height));
			}
			catch(Exception err) 
			{ 
				throw err;
			}
		}
		/// <summary>
		/// Loads the file once with the defaults, builds the mapping grid from that data, and then
		/// selects the comma item, which triggers a second parse through TextChanged.
		/// </summary>
		private void FormStartUp()
		{
			try 
			{
				// Must run before any GetCSVFileData call, because every reload below reads
				// through m_DataObject.
				m_DataObject.ConnectCSV(m_CSVFilename, chkBoxFieldNameFirst.Checked);
                // The first load always uses a comma and treats the first line as field names,
                // matching the default combo index and the checked box.
                SetUpCSVDataIntoGrid(",", true);
				// Needs the data from the call above. AddComboBoxesToGrid sizes its rows from
				// m_CSVDetails, and AddItemsToComboBox takes its item names from the original-file
				// grid's columns.
				SetUpDataGridOfMappingFields();
				// The wizard starts on page 0, where Back has nothing to return to.
				btnImportBack.Enabled = false;
				// Setting the index raises TextChanged, which reloads the preview through
				// UpdateGrid with the chosen delimiter.
				cboImportDRSelectConversion.SelectedIndex = 0;
			} 
			catch(Exception err) 
			{ 
				throw err;
			}

		}
		

		/// <summary>
		/// Runs when the user commits a choice in a mapping combo box. The sender is the grid's
		/// combo editing control, which is subscribed in EditingControlShowing, so the cast
		/// matches.
		/// </summary>
		void combo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			try
			{
				DataGridViewComboBoxEditingControl currentComboBox = (DataGridViewComboBoxEditingControl)sender;
				// Item 0 of each combo is the "none" entry, so the combo index minus one is the
				// source column index. Picking the third item (index 2) previews source column 1.
				// Picking "none" gives -1, which clears the column.
				FillDataGridRows(m_SelectedColumn, currentComboBox.SelectedIndex - 1);
			}
			catch(System.Exception error)
			{
				// Errors are shown, and the dialog stays open on the mapping page.
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}

        /// <summary>
        /// Precondition: the mapping grid was built from the current m_CSVDetails, so it has at
        /// least one row more than the table has rows. Otherwise indexing from row 1 runs past the
        /// end.
        /// </summary>
        private void FillDataGridRows(int selectedColumn, int sourceColumn)
        {
            try
            {
                if (sourceColumn == -1)
                {
                    // Row 0 holds the mapping combo, which keeps the "none" entry picked.
                    for (int j = 1; j < grdImportMIFMapFields.Rows.Count; j++)
                    {
                        grdImportMIFMapFields.Rows[j].Cells[selectedColumn].Value = string.Empty;
                    }
                }
                else
                {
                    int i = 1;
                    foreach (DataRow row in m_CSVDetails.Tables[0].Rows)
                    {
                        // Reads the source value by column position. For example, with
                        // sourceColumn 1 and three data rows, grid rows 1, 2 and 3 of the selected
                        // column receive the second field of each record.
                        grdImportMIFMapFields.Rows[i].Cells[selectedColumn].Value = row[sourceColumn];
                        // Locks each filled cell, so the preview values can only change by picking
                        // another source column.
                        grdImportMIFMapFields.Rows[i].Cells[selectedColumn].ReadOnly = true;
                        i++;
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Handles the EditingControlShowing event of the grdImportMIFMapFields control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void grdImportMIFMapFields_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Subscribed once, in SetUpDataGridOfMappingFields. Because the grid uses EditOnEnter,
            // entering any cell raises this event.
            try
            {
                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    // The grid reuses its editing control. Removing the handler before adding it
                    // keeps one subscription, so a selection is not handled several times.
                    comboBox.SelectionChangeCommitted -= new EventHandler(combo_SelectionChangeCommitted);            
                    comboBox.SelectionChangeCommitted += new EventHandler(combo_SelectionChangeCommitted);
                    // DropDownList stops typing, so only an existing item can be chosen: the none
                    // entry or a source column name.
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    // 'Get current column
                    DataGridView dgrid = (DataGridView)sender;
                    // Records which mapping column is being edited (the current cell: Mono
                    // selects it only after this event), so the committed combo selection fills
                    // that column. With no current cell it falls back to column 0.
                    if (dgrid.CurrentCell != null)
                    {
                        m_SelectedColumn = dgrid.CurrentCell.ColumnIndex;
                    }
                    else
                    {
                        m_SelectedColumn = 0;
                    }
                }
            }
            catch (Exception err)
            {
                CExceptionHandler.DisplayErrorMessage(err);
            }
        }

        
		void _FieldName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string selectedItem = ((ComboBox)sender).SelectedItem.ToString(); 
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}
		/// <summary>
		/// Item order is the none entry first, then the source columns in grid order. This is why
		/// the item index minus one equals the source column index in
		/// combo_SelectionChangeCommitted.
		/// </summary>
		private void AddItemsToComboBox(DataGridViewComboBoxCell combo)
		{
			try
			{
				combo.Items.Add(CUtility.GetResourceString("grdImportMIFMapFieldsNone"));
				// Reads grdImportMIFOriginalFile, so it must run after SetUpCSVDataIntoGrid has
				// built those columns. With no columns, the combo holds only the none entry.
				for (int i = 0; i < this.grdImportMIFOriginalFile.ColumnCount; i++)
				{
					combo.Items.Add(grdImportMIFOriginalFile.Columns[i].Name);
				}
				// Selects the none entry, so every field starts unmapped after each rebuild.
				combo.Value = combo.Items[0];
			}
			catch(Exception err)
			{
				throw err;
			}
		}
		/// <summary>
		/// Reparses with the current delimiter text. The mapping grid keeps its old combos and rows
		/// until Next rebuilds them.
		/// </summary>
		private void chkBoxFieldNameFirst_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateGrid();
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}
		/// <summary>
		/// Runs once from FormStartUp. Later rebuilds go through AddComboBoxesToGrid alone, which
		/// keeps these seven columns and replaces only the rows.
		/// </summary>
		private void SetUpDataGridOfMappingFields()
		{
			try
			{
				this.grdImportMIFMapFields.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(grdImportMIFMapFields_EditingControlShowing);
				grdImportMIFMapFields.RowHeadersVisible = false;
				// The first argument is the column name used as the Cells[...] key in
				// AddComboBoxesToGrid, IsModified and the import loop. The second is the localized
				// header text.
				grdImportMIFMapFields.Columns.Add("LastName",CUtility.GetResourceString("grdHostColLastName"));
				grdImportMIFMapFields.Columns.Add("FirstName",CUtility.GetResourceString("grdHostColFirstName"));
				grdImportMIFMapFields.Columns.Add("Organization1",CUtility.GetResourceString("grdHostColOrg1"));
				grdImportMIFMapFields.Columns.Add("Organization2",CUtility.GetResourceString("grdHostColOrg2"));
				grdImportMIFMapFields.Columns.Add("PhoneNumber1",CUtility.GetResourceString("grdHostColPh1"));
				grdImportMIFMapFields.Columns.Add("PhoneNumber2",CUtility.GetResourceString("grdHostColPh2"));
				grdImportMIFMapFields.Columns.Add("Email",CUtility.GetResourceString("grdHostColEmail"));
				for (int i = 0; i < grdImportMIFMapFields.Columns.Count; i++)
				{
					// Seven columns of 83 pixels take 581 pixels, which fits the 599-pixel grid
					// without horizontal scrolling.
					grdImportMIFMapFields.Columns[i].Width = 83;
				}
				grdImportMIFMapFields.ScrollBars = ScrollBars.Both;
				AddComboBoxesToGrid();
			}
			catch(Exception err)
			{
				throw err;
			}
		}
		private void AddComboBoxesToGrid()
		{
			try
			{
				this.grdImportMIFMapFields.DataError += new DataGridViewDataErrorEventHandler(grdImportMIFMapFields_DataError);
				// Fresh cells are made on each call, so the items always match the current source
				// columns and every field resets to none.
				DataGridViewComboBoxCell firstNameComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(firstNameComboBoxCell);
				DataGridViewComboBoxCell lastNameComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(lastNameComboBoxCell);
				DataGridViewComboBoxCell organization1ComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(organization1ComboBoxCell);
				DataGridViewComboBoxCell organization2ComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(organization2ComboBoxCell);
				DataGridViewComboBoxCell phoneNumber1ComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(phoneNumber1ComboBoxCell);
				DataGridViewComboBoxCell phoneNumber2ComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(phoneNumber2ComboBoxCell);
				DataGridViewComboBoxCell emailComboBoxCell = new DataGridViewComboBoxCell();
				this.AddItemsToComboBox(emailComboBoxCell);
				// Drops the previous combo row and preview rows before the grid is resized for the
				// current data.
				if (grdImportMIFMapFields.Rows.Count > 0)
				{
					grdImportMIFMapFields.Rows.Clear();
				}
				// With no data rows, only the combo row is added below.
				if (m_CSVDetails.Tables[0].Rows.Count > 0)
				{
					this.grdImportMIFMapFields.Rows.Add(m_CSVDetails.Tables[0].Rows.Count);
				}
				// Row 0 holds the mapping combo boxes and rows 1..N preview the mapped values.
				// With 5 data rows the grid gets 5 + 1 = 6 rows. FillDataGridRows depends on this
				// offset.
				this.grdImportMIFMapFields.Rows.Add(1);
				// Cells are assigned in column order (LastName was added first): Mono's cell
				// collection inserts the assigned cell, moving the cells after it one column on.
				this.grdImportMIFMapFields.Rows[0].Cells["LastName"] = lastNameComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["FirstName"] = firstNameComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["Organization1"] = organization1ComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["Organization2"] = organization2ComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["PhoneNumber1"] = phoneNumber1ComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["PhoneNumber2"] = phoneNumber2ComboBoxCell;
				this.grdImportMIFMapFields.Rows[0].Cells["Email"] = emailComboBoxCell;
				this.grdImportMIFMapFields.ClearSelection();
				// Only the pass started from Next locks the preview rows against editing. The flag
				// is reset so that it applies to that one rebuild only.
				if (m_NextClicked)
				{
					for (int i = 1; i < grdImportMIFMapFields.Rows.Count; i++)
					{
						this.grdImportMIFMapFields.Rows[i].ReadOnly = true;
					}
					m_NextClicked = false;
				}
				// EditOnEnter opens the editor as soon as a cell is entered, which raises
				// EditingControlShowing and records the column.
				this.grdImportMIFMapFields.EditMode = DataGridViewEditMode.EditOnEnter;
				for(int i=0;i<this.grdImportMIFMapFields.Columns.Count;i++)
				{
					// Headers cannot sort the rows, which keeps the combo row at index 0, where
					// every other method looks for it.
					this.grdImportMIFMapFields.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				}
			}
			catch(Exception err)
			{
				throw err;
			}
		}
		private void grdImportMIFMapFields_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			try
			{
				// Cancelling suppresses the default data error dialog, for example when a combo
				// cell holds a value that is not in its item list.
				e.Cancel = true;
			}
			catch(Exception)
			{
				//do nothing
			}
		}
		/// <summary>
		/// Returns true when the field is mapped and false for the none text. Callers pass the text
		/// of a row-0 combo cell's value.
		/// </summary>
		private bool CheckNoneValue(string Field)
		{
			try
			{
				// Only the exact text "(None)" counts as unmapped. Any other value, including a
				// localized "none" label that differs, is treated as a mapped column name.
				if (Field == "(None)")
				{
					return false;
				}
				return true;
			}
			catch(Exception err)
			{
				throw err;
			}
		}
		/// <summary>
		/// Closes the form and ignores any exception from Close.
		/// </summary>
		private void cmdImportCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception)
			{
				//do nothing
			}
		}
		/// <summary>
		/// Performs the same switch back to page 0 as btnImportBack_Click, but takes Next's caption
		/// from the resource key "cmdImportNext".
		/// </summary>
		private void cmdImportBack_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (tcImportHostData.SelectedIndex == 1)
				{
					m_IsCtrlClicked = false;
					tcImportHostData.SelectedIndex = 0;
					btnImportBack.Enabled = false;
					this.Text = CUtility.GetResourceString("frmDelimiterReplacement");
					btnImportNext.Text = CUtility.GetResourceString("cmdImportNext");
				}
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}
		/// <summary>
		/// Turns the combo text into a delimiter and reparses the file. For example, picking the
		/// comma item makes the text equal the comma resource string, so the delimiter is ",";
		/// typing "|" matches no item, so "|" is used.
		/// </summary>
		private void UpdateGrid()
		{
			try
			{
				// Empty text, as while the user clears the box, leaves the current preview as it
				// is.
				if( cboImportDRSelectConversion.Text.Length == 0){
                    return;
                }
                string delimiter = string.Empty;
                // Compares against the same localized strings that PrepareUI added, so the match
                // works in any UI language. If two resource texts were equal, the later check
                // would win.
                if (cboImportDRSelectConversion.Text == CUtility.GetResourceString("cboImportDRConversionComma"))
                {
                    delimiter = ",";
                }

                if (cboImportDRSelectConversion.Text == CUtility.GetResourceString("cboImportDRConversionTab"))
                {
                    delimiter = "\t";
                }

                if (cboImportDRSelectConversion.Text == CUtility.GetResourceString("cboImportDRConversionSpace"))
                {
                    delimiter = " ";
                }

                if (cboImportDRSelectConversion.Text == CUtility.GetResourceString("cboImportDRConversionSemiColon"))
                {
                    delimiter = ";";
                }

                // Text that matches none of the four localized names is used as the delimiter
                // itself. The combo's MaxLength of 1 limits typed text to one character.
                if (delimiter == string.Empty)
                {
                    delimiter = cboImportDRSelectConversion.Text;
                }
                // Passes the current checkbox state, so the delimiter and the header option always
                // reparse together.
                SetUpCSVDataIntoGrid(delimiter, chkBoxFieldNameFirst.Checked);
			}
			catch(Exception error)
			{
				throw error;
			}
			
			
		}

		/// <summary>
		/// Left empty. TextChanged handles both picked items and typed text.
		/// </summary>
		private void cboImportDRSelectConversion_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Reparses the file and rebuilds both source grids. Each column gets its parsed name as
		/// both key and header, and this same name is offered in the combos and used by the import
		/// to index row[...].
		/// </summary>
		private void SetUpCSVDataIntoGrid(string delimiter, bool headercolFirst)
		{
			try
			{
                string[] ColumnNames;
                // If this call throws, m_CSVDetails and both grids keep their previous contents,
                // because nothing is assigned or cleared before it returns.
                m_CSVDetails = m_DataObject.GetCSVFileData(m_CSVFilename, delimiter, headercolFirst, out ColumnNames);
                // Clearing the columns of a DataGridView also removes its rows, so both grids are
                // rebuilt from scratch on each reload.
                grdImportDRDisplayArea.Columns.Clear();
                grdImportMIFOriginalFile.Columns.Clear();
                for (int i = 0; i < ColumnNames.Length; i++)
                {
                   grdImportDRDisplayArea.Columns.Add(ColumnNames[i], ColumnNames[i]);
                   grdImportMIFOriginalFile.Columns.Add(ColumnNames[i], ColumnNames[i]);
                }
				// Each row is added as an object array in table column order, which assumes the
				// table has one column per entry of ColumnNames.
				for (int w = 0; w < m_CSVDetails.Tables[0].Rows.Count; w++)
				{
					// Both grids receive the same rows in the same order as m_CSVDetails.
					// FillDataGridRows and the import loop rely on that order.
					grdImportDRDisplayArea.Rows.Add(m_CSVDetails.Tables[0].Rows[w].ItemArray);
					grdImportMIFOriginalFile.Rows.Add(m_CSVDetails.Tables[0].Rows[w].ItemArray);
				}
				grdImportDRDisplayArea.RowHeadersVisible = false;
				grdImportDRDisplayArea.ClearSelection();
				grdImportMIFOriginalFile.ClearSelection();
				grdImportMIFOriginalFile.RowHeadersVisible = false;
				for (int i = 0; i < grdImportMIFOriginalFile.Columns.Count; i++)
				{
					// Indexes both grids with one counter. This holds because the loop above added
					// the same columns to each.
					grdImportMIFOriginalFile.Columns[i].Width = 83;
					grdImportDRDisplayArea.Columns[i].Width = 83;
					// Only the original-file grid is marked read-only here. The preview grid
					// relies on the EditProgrammatically mode set in the designer.
					grdImportMIFOriginalFile.Columns[i].ReadOnly = true;
					grdImportDRDisplayArea.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
					grdImportMIFOriginalFile.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
				}
				grdImportMIFOriginalFile.ScrollBars = ScrollBars.Both;
			}
			catch(Exception error)
			{
				throw error;
			}
		}
		/// <summary>
		/// Writes a schema.ini beside the source file and overwrites any existing one. It holds a
		/// section named after the file, the given Format value, MaxScanRows=0, and ColNameHeader
		/// set to TRUE or FALSE from headerRequired. For hosts.csv with "Delimited(;)" and false,
		/// the lines are [hosts.csv], Format = Delimited(;), MaxScanRows=0, ColNameHeader=FALSE.
		/// </summary>
		private void WriteSchema(string DelimiterFormat, bool headerRequired)
		{
			try
			{
				// The path is the file's folder joined with a backslash.
				FileStream fsSchema = new FileStream(Path.GetDirectoryName(m_CSVFilename) + "\\schema.ini", FileMode.Create, FileAccess.Write);
				string headerReq = "TRUE";
				StreamWriter sw = new StreamWriter(fsSchema);
				
				string theFile = "[" + Path.GetFileName(m_CSVFilename) + "]";
				string Format = "Format = " + DelimiterFormat;
				string MaxRows = "MaxScanRows=0";
				if (!headerRequired)
				{
					headerReq = "FALSE";
				}
				string headerName = "ColNameHeader=" + headerReq;
				sw.WriteLine(theFile.ToString());
				sw.WriteLine(Format.ToString());
				sw.WriteLine(MaxRows.ToString());
				sw.WriteLine(headerName.ToString());
				sw.Close();
				fsSchema.Close();
			}
			catch(Exception error)
			{
				throw error;
			}
		}
		private void btnImportBack_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Back acts only on the mapping page. The flag is cleared first so the Selecting
				// handler lets this one switch through.
				if (this.tcImportHostData.SelectedIndex == 1)
				{
					this.m_IsCtrlClicked = false;
					this.tcImportHostData.SelectedIndex = 0;
					this.btnImportBack.Enabled = false;
					this.Text = CUtility.GetResourceString("frmDelimiterReplacement");
					// Restores the Next caption, which was replaced by OK when page 1 was shown.
					this.btnImportNext.Text = CUtility.GetResourceString("btnImportNext");
				}
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}
		/// <summary>
		/// The same button has two roles. On page 0 it rebuilds the mapping and moves to page 1; on
		/// page 1 it imports.
		/// </summary>
		private void btnImportNext_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.tcImportHostData.SelectedIndex == 0)
				{
					// Set before AddComboBoxesToGrid, which reads it to lock the preview rows and
					// then clears it.
					this.m_NextClicked = true;
					// Rebuilding here resets every mapping to the "none" item and sizes the
					// preview rows from the data loaded with the current delimiter and header
					// choice. This is why the mapping page always matches the last preview.
					this.AddComboBoxesToGrid();
					// Cleared just before SelectedIndex is set, so the Selecting handler lets this
					// one switch through.
					this.m_IsCtrlClicked = false;
					this.tcImportHostData.SelectedIndex = 1;
					this.grdImportMIFMapFields.ClearSelection();
					this.grdImportMIFOriginalFile.ClearSelection();
					this.btnImportBack.Enabled = true;
					this.Text = CUtility.GetResourceString("frmMappingImportedFields");
					// The button now reads OK, and the next click takes the import branch below.
					this.btnImportNext.Text = CUtility.GetResourceString("btnImportOK");
				}
				else if (this.tcImportHostData.SelectedIndex == 1)
				{
					if (IsModified())
					{
						// Columns are named with the same resource strings that are used as row
						// keys below. Unmapped fields stay DBNull in each row.
						DataSet myDataSet = new DataSet();
						DataTable myDataTable = new DataTable();
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColFirstName"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColLastName"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColOrg1"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColOrg2"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColPh1"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColPh2"));
						myDataTable.Columns.Add(CUtility.GetResourceString("grdHostColEmail"));
						// Produces one output row per parsed record, in the same order as the file
						// data.
						foreach (DataRow row in m_CSVDetails.Tables[0].Rows)
						{
							DataRow tempRow = myDataTable.NewRow();
							// The row-0 cell value is the selected combo item: a source column
							// name or the none entry. For example, if FirstName shows a column
							// named Col2, each output row's first-name column gets row["Col2"] as
							// text.
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["FirstName"].Value.ToString()))
							{
								// The selected combo text is a source column name, so it indexes
								// the CSV row directly.
								tempRow[CUtility.GetResourceString("grdHostColFirstName")] = row[grdImportMIFMapFields.Rows[0].Cells["FirstName"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["LastName"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColLastName")] = row[grdImportMIFMapFields.Rows[0].Cells["LastName"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Organization1"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColOrg1")] = row[grdImportMIFMapFields.Rows[0].Cells["Organization1"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Organization2"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColOrg2")] = row[grdImportMIFMapFields.Rows[0].Cells["Organization2"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["PhoneNumber1"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColPh1")] = row[grdImportMIFMapFields.Rows[0].Cells["PhoneNumber1"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["PhoneNumber2"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColPh2")] = row[grdImportMIFMapFields.Rows[0].Cells["PhoneNumber2"].Value.ToString()].ToString();
							}
							if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Email"].Value.ToString()))
							{
								tempRow[CUtility.GetResourceString("grdHostColEmail")] = row[grdImportMIFMapFields.Rows[0].Cells["Email"].Value.ToString()].ToString();
							}
							myDataTable.Rows.Add(tempRow);
						}
						myDataSet.Tables.Add(myDataTable);
						// Fetched before the wait cursor is set, so the cursor changes only around
						// the import call itself.
						DataSet dsHostIdNames = this.m_DataObject.AdminGetAllHosts();
						this.Cursor = Cursors.WaitCursor;
						this.m_DataObject.ImportHostData(myDataSet, dsHostIdNames);
						this.Cursor = Cursors.Default;
						// Blocks the UI thread for one second before the dialog closes.
						Thread.Sleep(1000);
						// OK is set only after ImportHostData returns without throwing.
						this.DialogResult = DialogResult.OK;
						Close();
					}
					else
					{
						// Thrown so that the catch below shows the all-fields-empty message as
						// information, and the dialog stays on page 1.
						throw new Exception(CUtility.GetResourceString("msgHostImportAllFieldsEmpty"));
					}
				}
			}
			catch(Exception error)
			{
                // Restores the cursor even when the import throws after the wait cursor was set.
                this.Cursor = Cursors.Default;
				// Every failure in this handler, import errors included, is shown as an info
				// message, and the dialog stays open.
				CExceptionHandler.DisplayInfoMessage(error);
			}
		}
		/// <summary>
		/// The designer gives this button DialogResult.Cancel, so closing here returns Cancel to
		/// the caller.
		/// </summary>
		private void btnImportCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception)
			{
				//do nothing
			}
		}
		/// <summary>
		/// Checks the seven row-0 combo values in a fixed order and stops at the first mapped one.
		/// </summary>
		private bool IsModified()
		{
			try
			{
				// True as soon as any one of the seven fields is mapped. Import is refused only
				// when all of them are unmapped.
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["FirstName"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["LastName"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Organization1"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Organization2"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["PhoneNumber1"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["PhoneNumber2"].Value.ToString()))
				{
					return true;
				}
				if (CheckNoneValue(grdImportMIFMapFields.Rows[0].Cells["Email"].Value.ToString()))
				{
					return true;
				}
				return false;
			}
			catch(Exception err)
			{
				throw err;
			}
		}

		private void grdImportMIFMapFields_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void tcImportHostData_Selecting(object sender, TabControlCancelEventArgs e)
		{
			try
			{
				// Cancels every tab change unless the code cleared m_IsCtrlClicked just before
				// setting SelectedIndex. The flag is then set back to true, so each cleared flag
				// allows exactly one switch, and clicks on the hidden tab strip or tab keys never
				// change the page.
				e.Cancel = m_IsCtrlClicked;
				m_IsCtrlClicked = true;
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}

		/// <summary>
		/// Fires for picked items and for typed characters, including the SelectedIndex = 0 set in
		/// FormStartUp. If a parse fails, the error is shown and the previous preview remains.
		/// </summary>
		private void cboImportDRSelectConversion_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
                UpdateGrid();
			}
			catch(Exception error)
			{
				CExceptionHandler.DisplayErrorMessage(error);
			}
		}

        private void grdImportDRDisplayArea_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the whole grid on each scroll.
            this.grdImportDRDisplayArea.Invalidate();
        }

        /// <summary>
        /// Repaints the whole mapping grid on each scroll, like the preview grid.
        /// </summary>
        private void grdImportMIFMapFields_Scroll(object sender, ScrollEventArgs e)
        {
            this.grdImportMIFMapFields.Invalidate();
        }

        /// <summary>
        /// Repaints the whole original-file grid on each scroll.
        /// </summary>
        private void grdImportMIFOriginalFile_Scroll(object sender, ScrollEventArgs e)
        {
            this.grdImportMIFOriginalFile.Invalidate();
        }
		#endregion Methods
    }
}
