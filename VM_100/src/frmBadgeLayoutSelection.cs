/*
 * Shows a modal dialog that lists badge layout files (*.lbx) as preview thumbnails, two per grid
 * row, and returns the chosen file's full path through SelectedDisplayImageName with
 * DialogResult.OK. The constructor splits the current selection into a folder name and a file name
 * that are used to preselect a cell. On load, PrepareUI sets texts by mode and ApplicationStartUP
 * builds the grid. In mode 0 the folder combo is filled from candidate folders, and selecting an
 * item fills the grid from the matching entry in m_FullFolderPath. In any other mode the combo is
 * hidden and only m_FolderPath is listed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using bpac;
using System.IO;

namespace VM_100
{
    /// <summary>
    /// Select a badge.
    /// </summary>
    public class frmBadgeLayoutSelection : System.Windows.Forms.Form
    {
        #region Declaration Section
        //structure to store the data of the badge lay outs
        private struct BadgeLayout
        {
            /// <summary>
            /// Raw layout image exported by bpac at the computed preview size, before it is placed
            /// on the thumbnail.
            /// </summary>
            public Image BadgeImage;
            /// <summary>
            /// Thumbnail of CUtility.GRIDWIDTH by CUtility.GRIDHEIGHT pixels that holds the centred
            /// layout image, the media name and the file name; it becomes the grid cell value.
            /// </summary>
            public Image ImageToAdd;
            /// <summary>
            /// File name with its extension, taken from the .lbx path; stored as the cell Tag and
            /// appended to a folder path when a selection is made.
            /// </summary>
            public string BadgeName;
        }
        //arraylist to store all the badgelayout
        private ArrayList m_TemplateArray; 
        #endregion

        //string to store the path of the templates.
        private string m_FolderPath, m_SelectedDisplayImageName;
        //stores the path of the user defined curved template.
        private string m_UserFolderPath;
        //arraylist to store the templates and their full path.
        ArrayList m_FullFolderPath;
        //stores the logo path.
        private string m_LogoPath = string.Empty;

        //stores from where this window is called. 0 - normal layout, 1 - Visualpass layout.
        private int m_CalledFrom;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.FlowLayoutPanel flpFolder;
        private System.Windows.Forms.Label lblFolders;
        /// <summary>
        /// Its items run parallel to m_FullFolderPath, so a combo index is also an index into that
        /// list.
        /// </summary>
        private System.Windows.Forms.ComboBox cboBadgeLayoutNames;
        private System.Windows.Forms.Label lblDescription;
        /// <summary>
        /// Grid of two image columns; any cell without a template keeps a null Value and no Tag,
        /// and the handlers below rely on that.
        /// </summary>
        private System.Windows.Forms.DataGridView dgVMBadgeLayoutDisplay;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button cmdBadgeLayoutCancel;
        private System.Windows.Forms.Button cmdBadgeLayoutOk;
        private System.Windows.Forms.Label lblLayoutLine;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBadgeLayoutSelection));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblLayoutLine = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdBadgeLayoutCancel = new System.Windows.Forms.Button();
            this.cmdBadgeLayoutOk = new System.Windows.Forms.Button();
            this.dgVMBadgeLayoutDisplay = new System.Windows.Forms.DataGridView();
            this.lblDescription = new System.Windows.Forms.Label();
            this.flpFolder = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFolders = new System.Windows.Forms.Label();
            this.cboBadgeLayoutNames = new System.Windows.Forms.ComboBox();
            this.tblMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVMBadgeLayoutDisplay)).BeginInit();
            this.flpFolder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tblMain.Controls.Add(this.lblLayoutLine, 0, 1);
            this.tblMain.Controls.Add(this.tableLayoutPanel3, 1, 4);
            this.tblMain.Controls.Add(this.dgVMBadgeLayoutDisplay, 1, 3);
            this.tblMain.Controls.Add(this.lblDescription, 0, 0);
            this.tblMain.Controls.Add(this.flpFolder, 1, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.709691F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.4999822F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.709922F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.36932F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.711088F));
            this.tblMain.Size = new System.Drawing.Size(518, 426);
            this.tblMain.TabIndex = 1;
            this.tblMain.TabStop = true;
            // 
            // lblLayoutLine
            // 
            this.lblLayoutLine.AutoSize = true;
            this.lblLayoutLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblMain.SetColumnSpan(this.lblLayoutLine, 3);
            this.lblLayoutLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLayoutLine.Location = new System.Drawing.Point(5, 28);
            this.lblLayoutLine.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLayoutLine.Name = "lblLayoutLine";
            this.lblLayoutLine.Size = new System.Drawing.Size(508, 2);
            this.lblLayoutLine.TabIndex = 15;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.02765F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.97235F));
            this.tableLayoutPanel3.Controls.Add(this.cmdBadgeLayoutCancel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmdBadgeLayoutOk, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(41, 395);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(434, 28);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // cmdBadgeLayoutCancel
            // 
            this.cmdBadgeLayoutCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdBadgeLayoutCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdBadgeLayoutCancel.Location = new System.Drawing.Point(359, 3);
            this.cmdBadgeLayoutCancel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmdBadgeLayoutCancel.Name = "cmdBadgeLayoutCancel";
            this.cmdBadgeLayoutCancel.Size = new System.Drawing.Size(75, 22);
            this.cmdBadgeLayoutCancel.TabIndex = 4;
            this.cmdBadgeLayoutCancel.Text = "Cancel1";
            this.cmdBadgeLayoutCancel.UseVisualStyleBackColor = true;
            this.cmdBadgeLayoutCancel.Click += new System.EventHandler(this.cmdBadgeLayoutCancel_Click);
            // 
            // cmdBadgeLayoutOk
            // 
            this.cmdBadgeLayoutOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdBadgeLayoutOk.Location = new System.Drawing.Point(277, 3);
            this.cmdBadgeLayoutOk.Name = "cmdBadgeLayoutOk";
            this.cmdBadgeLayoutOk.Size = new System.Drawing.Size(75, 22);
            this.cmdBadgeLayoutOk.TabIndex = 3;
            this.cmdBadgeLayoutOk.Text = "OK1";
            this.cmdBadgeLayoutOk.UseVisualStyleBackColor = true;
            this.cmdBadgeLayoutOk.Click += new System.EventHandler(this.cmdBadgeLayoutOK_Click);
            // 
            // dgVMBadgeLayoutDisplay
            // 
            this.dgVMBadgeLayoutDisplay.AllowUserToAddRows = false;
            this.dgVMBadgeLayoutDisplay.AllowUserToDeleteRows = false;
            this.dgVMBadgeLayoutDisplay.AllowUserToResizeColumns = false;
            this.dgVMBadgeLayoutDisplay.AllowUserToResizeRows = false;
            this.dgVMBadgeLayoutDisplay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgVMBadgeLayoutDisplay.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgVMBadgeLayoutDisplay.BackgroundColor = System.Drawing.Color.White;
            this.dgVMBadgeLayoutDisplay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgVMBadgeLayoutDisplay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgVMBadgeLayoutDisplay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVMBadgeLayoutDisplay.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgVMBadgeLayoutDisplay.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgVMBadgeLayoutDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVMBadgeLayoutDisplay.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgVMBadgeLayoutDisplay.Location = new System.Drawing.Point(38, 67);
            this.dgVMBadgeLayoutDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.dgVMBadgeLayoutDisplay.MultiSelect = false;
            this.dgVMBadgeLayoutDisplay.Name = "dgVMBadgeLayoutDisplay";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ActiveBorder;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgVMBadgeLayoutDisplay.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgVMBadgeLayoutDisplay.RowHeadersVisible = false;
            this.dgVMBadgeLayoutDisplay.RowTemplate.Height = 21;
            this.dgVMBadgeLayoutDisplay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgVMBadgeLayoutDisplay.Size = new System.Drawing.Size(440, 325);
            this.dgVMBadgeLayoutDisplay.TabIndex = 2;
            this.dgVMBadgeLayoutDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgVMBadgeLayoutDisplay_KeyDown);
            this.dgVMBadgeLayoutDisplay.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVMBadgeLayoutDisplay_CellDoubleClick);
            this.dgVMBadgeLayoutDisplay.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgVMBadgeLayoutDisplay_PreviewKeyDown);
            this.dgVMBadgeLayoutDisplay.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVMBadgeLayoutDisplay_CellEnter);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.tblMain.SetColumnSpan(this.lblDescription, 3);
            this.lblDescription.Location = new System.Drawing.Point(3, 7);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(35, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "label2";
            // 
            // flpFolder
            // 
            this.flpFolder.Controls.Add(this.lblFolders);
            this.flpFolder.Controls.Add(this.cboBadgeLayoutNames);
            this.flpFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFolder.Location = new System.Drawing.Point(38, 30);
            this.flpFolder.Margin = new System.Windows.Forms.Padding(0);
            this.flpFolder.Name = "flpFolder";
            this.flpFolder.Size = new System.Drawing.Size(440, 37);
            this.flpFolder.TabIndex = 4;
            this.flpFolder.TabStop = true;
            // 
            // lblFolders
            // 
            this.lblFolders.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFolders.AutoSize = true;
            this.lblFolders.Location = new System.Drawing.Point(0, 10);
            this.lblFolders.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblFolders.Name = "lblFolders";
            this.lblFolders.Size = new System.Drawing.Size(35, 13);
            this.lblFolders.TabIndex = 1;
            this.lblFolders.Text = "label1";
            // 
            // cboBadgeLayoutNames
            // 
            this.cboBadgeLayoutNames.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cboBadgeLayoutNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBadgeLayoutNames.FormattingEnabled = true;
            this.cboBadgeLayoutNames.Location = new System.Drawing.Point(41, 7);
            this.cboBadgeLayoutNames.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cboBadgeLayoutNames.Name = "cboBadgeLayoutNames";
            this.cboBadgeLayoutNames.Size = new System.Drawing.Size(155, 21);
            this.cboBadgeLayoutNames.TabIndex = 2;
            this.cboBadgeLayoutNames.SelectedIndexChanged += new System.EventHandler(this.cboBadgeLayoutNames_SelectedIndexChanged);
            // 
            // frmBadgeLayoutSelection
            // 
            this.AcceptButton = this.cmdBadgeLayoutOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdBadgeLayoutCancel;
            this.ClientSize = new System.Drawing.Size(518, 426);
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBadgeLayoutSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Apply Layout style";
            this.Load += new System.EventHandler(this.frmBadgeLayoutSelection_Load);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVMBadgeLayoutDisplay)).EndInit();
            this.flpFolder.ResumeLayout(false);
            this.flpFolder.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Full path of the chosen .lbx file, set by SelectingTemplate or by the Enter key handler;
        /// the caller reads it after the dialog returns OK.
        /// </summary>
        public string SelectedDisplayImageName
        {
            get
            {
                return this.m_SelectedDisplayImageName;
            }
            set
            {
                this.m_SelectedDisplayImageName = value;
            }
        }

        //stores the initial selected folder.
        private string m_InitialSelectFolder = string.Empty;
        //stores the initial badge.
        private string m_InitialSelectBadge = string.Empty;

        /// <summary>
        /// currentSelection needs at least one backslash: for example
        /// "C:\Layouts\BP\Staff\Visitor.lbx" gives folder "Staff" and badge "Visitor.lbx", while a
        /// string with no backslash makes index Length - 2 equal -1 and throws.
        /// </summary>
        public frmBadgeLayoutSelection(string templatePath, string userTemplatePath, string logoPath, int calledFrom,string currentSelection)
        {
            //initialization of the form designer variable.
            InitializeComponent();

            //stores the value of the Badge folder path.
            this.m_FolderPath = templatePath;
            //stores the value of the user defined folder where the templates of curved eyedentify are stored.
            this.m_UserFolderPath = userTemplatePath;
            //stores the logo path.
            this.m_LogoPath = logoPath;
            //initialiazation of the m_TemplateArray
            this.m_TemplateArray = new ArrayList();
            //stores the value of the calledFrom.
            this.m_CalledFrom = calledFrom;
            //get the name of the folder to be selected.
            string[] splitFolder;
            char[] splitSlash = { '\\' };
            splitFolder = currentSelection.Split(splitSlash);
            //get the selected folder.
            this.m_InitialSelectFolder = splitFolder[splitFolder.Length - 2];
            this.m_InitialSelectBadge = splitFolder[splitFolder.Length - 1];
        }

        /// <summary>
        /// PrepareUI runs first so the mode-specific texts and hidden controls are set before
        /// ApplicationStartUP fills the grid; any exception is shown to the user and the form stays
        /// open.
        /// </summary>
        private void frmBadgeLayoutSelection_Load(object sender, System.EventArgs e)
        {
            try
            {
                //sets the font and the button image accoridingly.
                PrepareUI();
                //adds the elements and the datagrids as per the requirement.
                ApplicationStartUP();
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        /// <summary>
        /// Takes all visible texts from resource strings; a mode other than 0 also hides the folder
        /// label and combo, because that mode lists one fixed folder.
        /// </summary>
        private void PrepareUI()
        {
            try
            {
                //sets the title accordingly.
                this.cmdBadgeLayoutCancel.Text = CUtility.GetResourceString("cmdBadgeLayoutCancel");
                this.cmdBadgeLayoutOk.Text = CUtility.GetResourceString("cmdBadgeLayoutOK");
                this.lblFolders.Text = CUtility.GetResourceString("lblSelectLayoutFolder");
                //if call from wizard, then we are interested to show all layouts, no description.
                if (m_CalledFrom == 0)
                {
                    this.Text = CUtility.GetResourceString("frmSelectLayoutTitle");
                    this.lblDescription.Text = CUtility.GetResourceString("lblSelectLayoutDescription");
                }
                else //otherwise, it's for VisualPass, descripe that, and visible the templates.
                {
                    this.Text = CUtility.GetResourceString("frmSelectLayoutTitleVP");
                    this.lblDescription.Text = CUtility.GetResourceString("lblSelectLayoutDescVP");
                    this.cboBadgeLayoutNames.Visible = false;
                    this.lblFolders.Visible = false;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The columns must exist before any fill, because FillDataGrids addresses the cells by the
        /// names ImageColumnOne and ImageColumnTwo.
        /// </summary>
        private void ApplicationStartUP()
        {
            try
            {
                //addstwo columns to display the misssing templates.
                this.AddColumnsToGrid();

                // In mode 0 the grid is filled indirectly: setting the combo's SelectedIndex
                // raises SelectedIndexChanged, which calls FillDataGrid.
                if (m_CalledFrom == 0)
                {
                    //adds the arrays to combo and fills the data grid accordingly.
                    AddFolderToCombo();
                }
                else
                {
                    //datagrid for the Visual Pass Layout.
                    FillDataGrid(this.m_FolderPath);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Picks the first combo item whose trimmed text equals the initial folder name and falls
        /// back to index 0 when none matches. If two folders share a name, the first one wins.
        /// </summary>
        private void AddFolderToCombo()
        {
            try
            {
                this.AddFoldersInCombo();

                if (this.cboBadgeLayoutNames.Items.Count > 0)
                {
                    //initialize the index with zero to TC4-281 as per TC3.9
                    int selIndex = 0;

                    for (int cnt = 0; cnt < this.cboBadgeLayoutNames.Items.Count; cnt++)
                    {
                        if (this.cboBadgeLayoutNames.Items[cnt].ToString().Trim() == this.m_InitialSelectFolder.Trim())
                        {
                            selIndex = cnt;
                            break;
                        }
                    }
                    // The combo starts at index -1, so this assignment always changes the index
                    // and fires SelectedIndexChanged, which loads that folder's templates.
                    this.cboBadgeLayoutNames.SelectedIndex = selIndex;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds the candidate folders in a fixed order: the subfolders of the VSBadgeFolderBp
        /// folder, the subfolders of the user folder, then the user folder itself, followed by the
        /// VSBadgeFolderSNB, VSBadgeFolderGB and VSBadgeFolderPB folders themselves (not their
        /// subfolders). Folders that do not exist are skipped, and this order becomes the combo
        /// order.
        /// </summary>
        private void AddFoldersInCombo()
        {
            try
            {
                //initializes the array of the template folder paths.
                m_FullFolderPath = new ArrayList();

                //get all the template folders.
                //"BP" - current BioPen Badge.
                ArrayList dirStr = new ArrayList();               
                if (Directory.Exists(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderBp")))
                    dirStr.AddRange(Directory.GetDirectories(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderBp")));

                //add the user defined badge layout.
                if (Directory.Exists(m_UserFolderPath))
                {
                    dirStr.AddRange(Directory.GetDirectories(m_UserFolderPath));
                    dirStr.Add(m_UserFolderPath);
                }

                if (Directory.Exists(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderSNB")))
                    dirStr.Add(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderSNB"));
                if (Directory.Exists(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderGB")))
                    dirStr.Add(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderGB"));
                if (Directory.Exists(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderPB")))
                    dirStr.Add(this.m_FolderPath + "\\" + CUtility.GetResourceString("VSBadgeFolderPB"));

                CheckFolderWithTemplate(dirStr);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Keeps only folders whose top level holds at least one *.lbx file. The path list and the
        /// combo items are appended together so their indexes stay aligned.
        /// </summary>
        private void CheckFolderWithTemplate(ArrayList directories)
        {
            try
            {
                for (int cntFolders = 0; cntFolders < directories.Count; cntFolders++)
                {
                    string[] filePaths = Directory.GetFiles(directories[cntFolders].ToString(),"*.lbx");
                    if (filePaths.Length > 0)
                    {
                        // The trailing backslash lets a file name be appended directly when the
                        // selected path is built.
                        this.m_FullFolderPath.Add(directories[cntFolders] + "\\");
                        string folderName = directories[cntFolders].ToString();
                        // The combo shows only the last path segment, so "D:\Badges\BP\Visitor"
                        // appears as "Visitor".
                        folderName = folderName.Substring(folderName.LastIndexOf("\\") + 1);
                        this.cboBadgeLayoutNames.Items.Add(folderName);
                    }
                    filePaths = null;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Adds the two header-less columns and one starting row. It runs once per load; a second
        /// call would add duplicate columns.
        /// </summary>
        private void AddColumnsToGrid()
        {
            try
            {
                this.dgVMBadgeLayoutDisplay.Columns.Add("ImageColumnOne", "");
                this.dgVMBadgeLayoutDisplay.Columns.Add("ImageColumnTwo", "");
                this.dgVMBadgeLayoutDisplay.Rows.Add(1);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// add the Template images into the grid layout.
        /// </summary>
        /// <param name="currentPath">Template images path</param>
        private void FillDataGrid(string currentPath)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // GetAllTemplates clears and rebuilds m_TemplateArray for this folder, so the grid
                // only ever shows one folder's layouts.
                this.GetAllTemplates(currentPath);
                if (m_TemplateArray.Count > 0)
                    this.FillDataGrids();
                else
                    dgVMBadgeLayoutDisplay.Rows.Clear();
                // OK is disabled for a folder with no templates, whose grid has just been cleared
                // to zero rows.
                this.cmdBadgeLayoutOk.Enabled = (this.m_TemplateArray.Count > 0);
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Fill the Data Grid
        /// </summary>
        private void FillDataGrids()
        {
            try
            {
                // Restarts from a single empty row, then fills left then right cells, adding a new
                // row only after a right cell is filled and more templates remain.
                dgVMBadgeLayoutDisplay.Rows.Clear();
                dgVMBadgeLayoutDisplay.Rows.Add(1);

                // Trace for 5 templates: 0 and 1 go to row 0, 2 and 3 to row 1, and 4 to the left
                // cell of row 2, leaving that row's right cell null.
                for (int cnt = 0; cnt < m_TemplateArray.Count; cnt++)
                {
                    BadgeLayout badgeLayout = (BadgeLayout) m_TemplateArray[cnt];
                    
                    DataGridViewImageCell imageCell = new DataGridViewImageCell();
                    imageCell.Value = badgeLayout.ImageToAdd;
                    imageCell.Tag = badgeLayout.BadgeName;
                    
                    //To set the selected cell
                    bool selectItem;
                    // In mode 0 the initial badge is preselected only when the combo shows its
                    // original folder, so a layout with the same file name elsewhere is not
                    // highlighted.
                    if (m_CalledFrom == 0)
                        selectItem = ((badgeLayout.BadgeName == this.m_InitialSelectBadge) && (this.cboBadgeLayoutNames.SelectedItem.ToString() == m_InitialSelectFolder));
                    else
                        selectItem = (badgeLayout.BadgeName == this.m_InitialSelectBadge);

                    // Filling always works on the last row, since rows are only ever appended.
                    int grdindex = dgVMBadgeLayoutDisplay.Rows.Count - 1;
                    if (this.dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnOne"].Value == null)
                    {
                        // The text cell created with the row is replaced by an image cell that
                        // carries the picture and the file name Tag.
                        this.dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnOne"] = imageCell;
                        if (selectItem == true)
                        {
                            dgVMBadgeLayoutDisplay.CurrentCell = dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnOne"];
                        }
                    }
                    else if (this.dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnTwo"].Value == null)
                    {
                        this.dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnTwo"] = imageCell;
                        if (selectItem == true)
                        {
                            dgVMBadgeLayoutDisplay.CurrentCell = dgVMBadgeLayoutDisplay.Rows[grdindex].Cells["ImageColumnTwo"];
                        }
                        if (cnt != m_TemplateArray.Count - 1)
                        {
                            this.dgVMBadgeLayoutDisplay.Rows.Add(1);
                        }
                    }
                }
                // Mono does not size the grid to cells put in by assignment.
                this.dgVMBadgeLayoutDisplay.AutoResizeColumns();
                this.dgVMBadgeLayoutDisplay.AutoResizeRows();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// A non-null Tag means the current cell holds a template. Otherwise the dialog closes with
        /// Cancel and SelectedDisplayImageName is left unchanged.
        /// </summary>
        private void cmdBadgeLayoutOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dgVMBadgeLayoutDisplay.CurrentCell.Tag != null)
                {
                    this.SelectingTemplate();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                this.Close();
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        private void cmdBadgeLayoutCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Setting Cancel before Close makes the caller see Cancel even though the button's
                // DialogResult is also Cancel.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        /// <summary>
        /// Creates template image's contained in proper folders.
        /// </summary>
        private void GetAllTemplates(string path)
        {
            try
            {
                // Cleared before the file check, so an empty folder leaves the list empty rather
                // than keeping the previous folder's templates.
                this.m_TemplateArray.Clear();
                string[] filePaths = Directory.GetFiles(path, "*.lbx");
                if (filePaths.Length == 0)
                    return;
                System.Drawing.Graphics drawNameGraph = null;
                // One font and brush serve every thumbnail in this call: an 11-pixel bold face
                // whose name comes from the resources.
                System.Drawing.Font ftBadgeName = new Font(CUtility.GetResourceString("BLSBadgeNameFont"),
                                                    (float)11.0, FontStyle.Bold, GraphicsUnit.Pixel, 0);
                System.Drawing.Brush brNameBrush = Brushes.Black;

                for (int cnt = 0; cnt < filePaths.Length; cnt++)
                {
                    bpac.Document oBpac = new bpac.Document();//Branding Printing application objects.
                    // Each layout is opened in its own bpac Document, which is closed and released
                    // before the next file is opened.
                    oBpac.Open(filePaths[cnt]);
                    string mediaName = oBpac.GetMediaName();


                    BadgeLayout badgeLayout = new BadgeLayout();
                    byte[] imageByteArray;
                    //this for generating images that fit the preview while preserving the aspect ratio
                    //Bug Id:3971-GUI > File/Open > Open Standard Layout, Right-side image goes outside.

                    double xMaxLength = (oBpac.Length * CUtility.PIXELVALUE) / CUtility.DPIVALUE;
                    double yMaxLength = (oBpac.Width * CUtility.PIXELVALUE) / CUtility.DPIVALUE;
                    xMaxLength = Math.Round(xMaxLength);
                    yMaxLength = Math.Round(yMaxLength);
                    badgeLayout.ImageToAdd = new Bitmap(CUtility.GRIDWIDTH, CUtility.GRIDHEIGHT);
                    double ratio;
                    // Example with a 200x150 thumbnail: a 400x100 layout gives ratio 2, width 200
                    // minus CUtility.ADJUSTWIDTH and height 50. A 100x300 layout skips this
                    // branch, then the next one gives ratio 2, height 130 and width 50.
                    if (xMaxLength > badgeLayout.ImageToAdd.Width)
                    {
                        ratio = xMaxLength / badgeLayout.ImageToAdd.Width;
                        //kept the minus value(-20) is for display gap between the images for both column.
                        xMaxLength = badgeLayout.ImageToAdd.Width - CUtility.ADJUSTWIDTH;
                        yMaxLength = yMaxLength / ratio;
                    }
                    if (yMaxLength > badgeLayout.ImageToAdd.Height)
                    {
                        ratio = yMaxLength / badgeLayout.ImageToAdd.Height;
                        yMaxLength = badgeLayout.ImageToAdd.Height - 20;
                        xMaxLength = xMaxLength / ratio;
                    }

                    // Only when a logo path was passed in: an object named "Logo" in the layout,
                    // if it exists, gets that path so the preview shows the logo.
                    if (m_LogoPath != string.Empty)
                    {
                        int nLogoIndex = oBpac.Objects.GetIndexByName("Logo", 0);
                        if (nLogoIndex != -1)
                        {
                            oBpac.Objects[nLogoIndex].SetData(0, m_LogoPath, 4);
                        }
                    }

                    //bug id 6554.
                    imageByteArray = oBpac.GetImageData(ExportType.bexBmp,
                                        Convert.ToInt32(xMaxLength), Convert.ToInt32(yMaxLength)) as byte[];
                    // Closing and releasing the COM object on every pass keeps one open document
                    // at a time however many files the folder holds.
                    oBpac.Close();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(oBpac);
                    oBpac = null;

                    badgeLayout.BadgeName = Path.GetFileName(filePaths[cnt]);
                    Image badgeImage;
                    // When no image data comes back, a blank 280x80 bitmap is used, so the layout
                    // is still listed and selectable.
                    if (imageByteArray == null)
                    {
                        badgeImage = new Bitmap(280, 80);
                    }
                    else
                    {
                        badgeImage = Image.FromStream(new MemoryStream(imageByteArray));
                    }
                    // The *.lbx search pattern guarantees a dot, so this strips the extension, for
                    // example "Visitor.lbx" becomes "Visitor".
                    string fileName = badgeLayout.BadgeName.Substring(0, badgeLayout.BadgeName.LastIndexOf('.'));

                    drawNameGraph = Graphics.FromImage(badgeLayout.ImageToAdd);
                    // The layout image is centred using integer offsets. The scaling above keeps
                    // it inside the thumbnail in both directions.
                    drawNameGraph.DrawImage(badgeImage, (badgeLayout.ImageToAdd.Width - badgeImage.Width) / 2, (badgeLayout.ImageToAdd.Height - badgeImage.Height) / 2);
                    
                    //Add the MediaName at top right.
                    Bitmap bmpMediaNameImage = new Bitmap(Math.Max(mediaName.Length * 6, 1), 20);
                    Graphics drawMediaNameGraph = Graphics.FromImage(bmpMediaNameImage); //as Image
                    drawMediaNameGraph.DrawString(mediaName, ftBadgeName, brNameBrush, 0, 0, StringFormat.GenericTypographic);
                    drawNameGraph.DrawImage(bmpMediaNameImage, badgeLayout.ImageToAdd.Width - (mediaName.Length * 6), 0);

                    //Add the Format Name at bottom center.
                    Bitmap bmpNameImage = new Bitmap((fileName.Length * 6) + 10, 20);
                    Graphics drawNameGraphGen = Graphics.FromImage(bmpNameImage); //as Image
                    drawNameGraphGen.DrawString(fileName, ftBadgeName, brNameBrush, 0, 0, StringFormat.GenericTypographic);
                    drawNameGraph.DrawImage(bmpNameImage, (badgeLayout.ImageToAdd.Width - bmpNameImage.Width) / 2, badgeLayout.ImageToAdd.Height - 13);
                    //to use after generation.
                    badgeLayout.BadgeImage = badgeImage;
                    m_TemplateArray.Add(badgeLayout);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Fills the grid with the templates of the folder selected in the combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBadgeLayoutNames_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index maps straight into m_FullFolderPath because both were filled
            // together in CheckFolderWithTemplate. Only mode 0 fills the combo.
            try
            {
                string path = (string)m_FullFolderPath[cboBadgeLayoutNames.SelectedIndex];
                this.FillDataGrid(path);
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        /// <summary>
        /// On cell enter enables or disables the ok button in the windiow.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgVMBadgeLayoutDisplay_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty cell, such as the right cell of the last row when the count is odd,
                // disables OK and gets a white selection colour so it does not look selected.
                if (this.dgVMBadgeLayoutDisplay[e.ColumnIndex, e.RowIndex].Value != null)
                    this.cmdBadgeLayoutOk.Enabled = true;
                else
                {
                    this.cmdBadgeLayoutOk.Enabled = false;
                    this.dgVMBadgeLayoutDisplay[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = Color.White;
                }
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        /// <summary>
        /// Selects the current badge when the Enter key is pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgVMBadgeLayoutDisplay_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Enter with a template cell builds the path the same way SelectingTemplate does.
                // Setting DialogResult then closes the modal dialog without going through the OK
                // button.
                if (e.KeyCode == Keys.Enter && this.dgVMBadgeLayoutDisplay.CurrentCell.Tag != null)
                {
                    string strBadgeName = "";
                    strBadgeName = this.dgVMBadgeLayoutDisplay.CurrentCell.Tag.ToString();
                    // A Tag of a single space leaves SelectedDisplayImageName unchanged, but the
                    // dialog still returns OK.
                    if (strBadgeName != " ")
                    {
                        if (m_CalledFrom == 0)
                            this.SelectedDisplayImageName = m_FullFolderPath[cboBadgeLayoutNames.SelectedIndex].ToString() + strBadgeName;
                        else
                            this.SelectedDisplayImageName = this.m_FolderPath + "\\" + strBadgeName;
                    }
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }

        /// <summary>
        /// On selecting the badgelayout sets the name of the corresponding badge layout and
        /// closes the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgVMBadgeLayoutDisplay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking an empty cell does nothing. A template cell records the path and
                // closes the dialog with OK.
                if (this.dgVMBadgeLayoutDisplay.CurrentCell.Tag != null)
                {
                    this.SelectingTemplate();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }


        /// <summary>
        /// Mode 0 joins the combo folder's stored path, which already ends in a backslash, with the
        /// file name. For example "D:\Badges\BP\Visitor\" plus "Day.lbx" gives
        /// "D:\Badges\BP\Visitor\Day.lbx". Other modes add a backslash to m_FolderPath instead.
        /// </summary>
        private void SelectingTemplate()
        {
            try
            {
                string strBadgeName = "";
                strBadgeName = this.dgVMBadgeLayoutDisplay.CurrentCell.Tag.ToString();
                if (strBadgeName != " ")
                {
                    if (m_CalledFrom == 0)
                        this.SelectedDisplayImageName = m_FullFolderPath[cboBadgeLayoutNames.SelectedIndex].ToString() + strBadgeName;
                    else
                        this.SelectedDisplayImageName = this.m_FolderPath + "\\" + strBadgeName;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// To select the first cell and last cells of a grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgVMBadgeLayoutDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Home jumps to the first cell. End jumps to the last filled cell.
                if (e.KeyCode == Keys.Home)
                {
                    this.dgVMBadgeLayoutDisplay.CurrentCell = this.dgVMBadgeLayoutDisplay.Rows[0].Cells[0];
                }
                if (e.KeyCode == Keys.End)
                {
                    // Marked handled so the grid's own End handling does not move the current cell
                    // afterwards. An empty template list leaves the current cell where it is.
                    e.Handled = true;
                    if (this.m_TemplateArray.Count == 0)
                        return;
                    // With an even count the last template is in the right cell of row count/2 -
                    // 1: 4 templates give row 1, column 1. With an odd count it is in the left
                    // cell of row count/2: 5 templates give row 2, column 0.
                    int evenGridCount = this.m_TemplateArray.Count / 2;
                    if ((this.m_TemplateArray.Count % 2) == 0)
                    {
                        this.dgVMBadgeLayoutDisplay.CurrentCell = this.dgVMBadgeLayoutDisplay.Rows[evenGridCount - 1].Cells[1];
                    }
                    else
                    {
                        this.dgVMBadgeLayoutDisplay.CurrentCell = this.dgVMBadgeLayoutDisplay.Rows[evenGridCount].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                CExceptionHandler.DisplayErrorMessage(exception);
            }
        }
    }
}
