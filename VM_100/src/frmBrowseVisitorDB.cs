/*
 * Shows visitor records in a read-only grid, either for a start-to-end date range or across all
 * periods, and lets the user export them as a quoted comma-separated file or open the emergency
 * report. On load, the texts are localized, the two pickers are seeded from the oldest sign-out
 * date and the activation date, and SetUpVisitorRecordList asks CVisitor for the records and binds
 * their VisitorDetails table to the grid. Every later reload also goes through
 * SetUpVisitorRecordList, triggered by the all-periods checkbox or by the date pickers closing or
 * losing focus. ValidateDate, DateCheck and the start picker's Leave handler keep the end date
 * from falling before the start. m_VisitorList is the state these paths share: the grid shows it
 * and the export writes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace VM_100
{
    public partial class frmBrowseVisitorDB : Form
    {
        /// <summary>
        /// Read here for the activation date and the system date and time formats, and handed on to
        /// the emergency report form and the CVisitor object.
        /// </summary>
        CData                   m_DataObject;                   // Main Data Object
        /// <summary>
        /// Created over m_DataObject in the constructor; it supplies the oldest sign-out date and
        /// the visitor record sets.
        /// </summary>
        CVisitor                m_VisitorObject;                // Visitor data management object   
        /// <summary>
        /// Starts as an empty DataSet and is replaced on every reload, so the export always writes
        /// the rows of the most recent query shown in the grid.
        /// </summary>
        DataSet                 m_VisitorList;                  // Visitor Record List
        
        // use InitializeComponent() of Visual Studio .NET
        // Constractor of the class

        public frmBrowseVisitorDB(CData dataObject)
        {
            // The controls must exist before any field is used, because the Load handler reads the
            // pickers and the checkbox.
            InitializeComponent();
            m_DataObject = dataObject;
            // The visitor object shares the same data object as this form instead of holding a
            // separate one.
            m_VisitorObject = new CVisitor(m_DataObject);
            m_VisitorList = new DataSet();
        }

        // Destructor
        ~frmBrowseVisitorDB()
        {
            // Runs only when the form is finalized and does nothing more than drop the three
            // references.
            m_DataObject = null;
            m_VisitorObject = null;
            m_VisitorList = null;
        }

        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        // Event handlers
        //--------------------------------------------------------------

        // Load windows
        private void frmBrowseVisitorDB_Load(object sender, EventArgs e)
        {
            // The steps run in a fixed order: the pickers must hold their dates before the first
            // query reads them, and the grid columns exist only after binding.
            try
            {
                PrepareUI();
                SetStartDate();
                SetEndDate();
                // The checkbox starts checked from the designer, so the first load is an
                // all-periods query; the picker values are still passed along.
                SetUpVisitorRecordList(cboVisitorStartDate.Value, cboVisitorEndDate.Value, chkBoxVisitorAllPeriods.Checked);
                // Disables both pickers to match the checked all-periods box, since the designer
                // assigns Checked before wiring CheckedChanged and that handler does not run at
                // startup.
                EnableDisableControls();
            }
            catch (Exception ex)                    // any error
            {
                // Any failure in the load steps stops the remaining steps and is only reported, so
                // the form can open with an empty or unformatted grid.
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Set UI with select language contexts
        private void PrepareUI()
        {
            try
            {
                // Every visible text is replaced by a localized resource string looked up by key,
                // so the designer texts are never shown.
                this.Text = CUtility.GetResourceString("frmBrowseVisitorDB");
                // The top-level menus are looked up by their Name within the menu strip's Items
                // collection, so these keys must match the designer names.
                mnuBrowseVisitor.Items["mnuFileToolStripMenuItem"].Text = CUtility.GetResourceString("mnuVisitorFile");
                mnuBrowseVisitor.Items["mnuHelpToolStripMenuItem"].Text = CUtility.GetResourceString("mnuVisitorHelp");
                mniFileExportToolStripMenuItem.Text = CUtility.GetResourceString("mniVisitorFileExport");
                mniFileEmergencyReportToolStripMenuItem.Text = CUtility.GetResourceString("mniVisitorFileEmergencyReport");
                mniFileQuitToolStripMenuItem.Text = CUtility.GetResourceString("mniVisitorFileQuit");
                mniHelpVersionInfoToolStripMenuItem.Text = CUtility.GetResourceString("mniVisitorHelpVersionInfo");
                mniHelpBrotherSolCenterToolStripMenuItem.Text = CUtility.GetResourceString("mniVisitorHelpHelpBrotherSolCenter");

                lblVisitorDataList.Text = CUtility.GetResourceString("lblVisitorDataList");
                lblVisitorPeriodOfIndication.Text = CUtility.GetResourceString("lblVisitorPeriodOfIndication");
                lblVisitorFrom.Text = CUtility.GetResourceString("lblVisitorFrom");
                lblVisitorTo.Text = CUtility.GetResourceString("lblVisitorTo");
                // The checkbox shows the all-periods caption itself, because the separate label is
                // hidden in the designer.
                chkBoxVisitorAllPeriods.Text = CUtility.GetResourceString("lblVisitorAllPeriods");
                
                btnVistorClose.Text = CUtility.GetResourceString("btnVistorClose");
                btnVisitorEmergencyReport.Text = CUtility.GetResourceString("btnVisitorEmergencyReport");

                CUtility.SetContrlToolTip("btnVisitorEmergencyReportToolTip", btnVisitorEmergencyReport);

                saveFileDialogExport.Title = CUtility.GetResourceString("ExportDialogTitle");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // set start date
        private void SetStartDate()
        {
            try
            {
                // The start picker opens at the oldest sign-out date. Assigning a value outside
                // the picker's MinDate to MaxDate range throws, and that error ends the load
                // sequence.
                cboVisitorStartDate.Value = m_VisitorObject.GetOldestSignOutDate();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // set end date
        private void SetEndDate()
        {
            // set latest date to the end date
                try
                {
                     // The end picker opens at the system activation date, not at the current
                     // date.
                     cboVisitorEndDate.Value = m_DataObject.SystemTable.ActivationDate;  
                }
                catch (Exception ex)
                {
                    throw ex;
                }
        }

        // Set up Visitor record list
        private void SetUpVisitorRecordList(
            DateTime StartDate, 
            DateTime EndDate, 
            bool AllPeriod)
        {
            try
            {
                // Only the start is cut to midnight, so records from earlier that day are kept: a
                // start of 14:30 becomes 00:00 of the same day. The end date is passed on with its
                // time of day.
                DateTime aStartDate= StartDate.Date;
                m_VisitorList 
                    = m_VisitorObject.GetAllVisitorRecord(aStartDate, EndDate, AllPeriod);

                // bind it to display
                grdVisitorDisplayArea.DataSource = m_VisitorList.Tables["VisitorDetails"];
                // Clears the selection the binding sets, so no row appears chosen after a reload.
                grdVisitorDisplayArea.ClearSelection();

                string aDateFormat = m_DataObject.SystemTable.SystemDateFormat;
                string aTimeFormat = m_DataObject.SystemTable.SystemTimeFormat;

                // Turns the system formats into grid formats: a date format of "MM,dd,yyyy"
                // becomes "MM-dd-yyyy", and a time format of "hh:mm:ss tt" becomes "hh:mm tt",
                // which drops the seconds.
                aDateFormat = aDateFormat.Replace(",", "-"); aTimeFormat = aTimeFormat.Replace(":ss", "");
                aTimeFormat = aTimeFormat.Replace("tt", "tt");

                // Grid columns are found by localized resource strings, so the VisitorDetails
                // column names must equal those strings; otherwise the lookup fails and the error
                // goes to the caller.
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColArrDate")].DefaultCellStyle.Format = aDateFormat;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDeptDate")].DefaultCellStyle.Format = aDateFormat;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColArrTime")].DefaultCellStyle.Format = aTimeFormat;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDeptTime")].DefaultCellStyle.Format = aTimeFormat;

                // Widths are reapplied after every bind, because rebinding can regenerate the grid
                // columns.
                AssignWidthOfColumns();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Assign width of columns
        private void AssignWidthOfColumns()
        {
            try
            {
                // Date columns get a fixed width of 170 pixels, and the name and company columns
                // get 80 pixels each.
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColArrDate")].Width = 170;
                // Each ColumnHeader mode set here is switched back to None further down, so the
                // column keeps the width that fits its header text without being re-fitted later.
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColArrTime")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDeptDate")].Width = 170;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDeptTime")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
               

                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColBadgeID")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColTitle")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColLastName")].Width = 80;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColFirstName")].Width = 80;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColCompany")].Width = 80;

                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColProofOfID")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDestination")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColPurpose")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColMessage")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColCarNumber")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostLastName")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostFirstName")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostOrg1")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostOrg2")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostPh1")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostPh2")].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                // Setting None after the ColumnHeader pass keeps the header-fitted width as a
                // plain width. The two passes must stay in this order for that result.
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColArrTime")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDeptTime")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColBadgeID")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColTitle")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColProofOfID")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColDestination")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColPurpose")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColMessage")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColCarNumber")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostLastName")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostFirstName")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostOrg1")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostOrg2")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostPh1")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdVisitorDisplayArea.Columns[CUtility.GetResourceString("grdVisitorColHostPh2")].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        // Print Emergency Report
        private void PrintEmergencyReport()
        {
            try
            {
                // Disables this form while the modal report is open, and re-enables it whether the
                // dialog returns normally or throws.
                this.Enabled = false;
                // The report form receives the same data object, so it reads the same data this
                // browser uses.
                frmEmergencyReport frmEmergencyReport = new frmEmergencyReport(m_DataObject);
                frmEmergencyReport.ShowDialog();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                // The error is shown here, so the callers' own catch blocks receive nothing from a
                // failed report.
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Vistor close key clicked         
        private void cmdVistorClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosing, which releases the data object reference.
                Close();
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // All periods check box checked
        private void chkBoxVisitorAllPeriods_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When all periods is checked the pickers are locked, because their range is not
                // used in that case; unchecking them enables them again.
                if (chkBoxVisitorAllPeriods.Checked)
                {
                    cboVisitorEndDate.Enabled = false;
                    cboVisitorStartDate.Enabled = false;
                }
                else
                {
                    cboVisitorStartDate.Enabled = true;
                    cboVisitorEndDate.Enabled = true;
                }

                // Reloads right away in both states, so checking shows every record and unchecking
                // applies the current range.
                SetUpVisitorRecordList(cboVisitorStartDate.Value, cboVisitorEndDate.Value, chkBoxVisitorAllPeriods.Checked);
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Validate Date
        private void ValidateDate()
        {
            try
            {
                // Compares full date and time values; an end earlier than the start is silently
                // moved up to the start, with no message.
                if (DateTime.Compare(cboVisitorEndDate.Value, cboVisitorStartDate.Value) < 0)
                {
                    cboVisitorEndDate.Value = cboVisitorStartDate.Value;

                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Visitor data grid control cell display
        private void grdVisitorDisplayArea_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;

                // Handles only row-header cells of data rows: the column index is -1 and the row
                // index is 0 or more. Column headers and the top-left corner keep default
                // painting.
                if (e.ColumnIndex < 0 && e.RowIndex >= 0)
                {
                    e.PaintBackground(e.ClipBounds, true);

                    // Row headers show a 1-based number, so the row at index 0 is labelled "1".
                    // Setting Handled stops the grid from painting over the text.
                    int aNumber = e.RowIndex + 1;
                    String aRowNumber = aNumber.ToString();
                    e.Graphics.DrawString(aRowNumber, this.Font,
                        Brushes.Black, e.CellBounds, format);
                    e.Handled = true;
                }
                // The StringFormat is released on every call, whether or not a row header was
                // drawn.
                format.Dispose();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // File / Emergency Report
        private void mniFileEmergencyReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares one report routine with the toolbar button, and F12 also triggers this
                // menu item.
                PrintEmergencyReport();
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // File / Quit
        private void mniFileQuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // File / Export
        private void mniFileExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // ExportVisitorData replaces every failure with a localized message; this handler
                // shows it.
                ExportVisitorData();
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Export visitor data to comma separated text file
        private void ExportVisitorData()
        {
            try
            {
                // Configure save file dialog box            
                saveFileDialogExport.InitialDirectory
                    = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialogExport.FileName = CUtility.GetTodayFile()+CUtility.GetResourceString("BVDBVisitorLogFile");
                // The built-in overwrite prompt is off, because the code below asks the user
                // itself, with a localized message, when the file exists.
                saveFileDialogExport.OverwritePrompt = false;
                saveFileDialogExport.Filter = CUtility.GetResourceString("BVDBExportDialogFilter");
                saveFileDialogExport.CheckFileExists = false;
                saveFileDialogExport.CheckPathExists = true;
                saveFileDialogExport.DefaultExt = 
                    CUtility.GetResourceString("BVDBCSVFileExtention");
                saveFileDialogExport.RestoreDirectory = true;


                // The form stays disabled while the dialog is open, and every exit path below
                // enables it again.
                this.Enabled = false;

                // Determine if the result is ok
                if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
                {
                    string fn = saveFileDialogExport.FileName;

                    // Answering No to the overwrite question cancels the export without writing
                    // anything.
                    if (File.Exists(saveFileDialogExport.FileName)
                        && CExceptionHandler.GetUserPreference
                        (string.Format(CUtility.GetResourceString("msgVisitorExportFileExist"),
                        saveFileDialogExport.FileName))
                        == DialogResult.No)
                    {
                        this.Enabled = true;
                        return;
                    }

                    // Only the chosen name is lowercased before the comparison, so the extension
                    // resource must be lowercase for any match. With an extension string of
                    // ".csv", a name typed as "Log.CSV" is accepted.
                    if (!fn.ToLower().EndsWith(CUtility.GetResourceString("BVDBCSVFileExtention")))
                    {
                        CExceptionHandler.DisplayErrorMessage(
                            string.Format(CUtility.GetResourceString("msgVisitorExportFileInvalid"),
                            fn));
                        this.Enabled = true;
                        return;
                    }

                    // With append set to false, an existing file is overwritten, not extended.
                    using (StreamWriter sw
                        = new StreamWriter(fn, false))
                    {

                    // Head Row

                    for (int i = 0; i < m_VisitorList.Tables["VisitorDetails"].Columns.Count; i++)
                    {
                        // The header row writes each column object, whose string form is the
                        // column name, wrapped in double quotes and separated by commas, with no
                        // comma after the last one.
                        sw.Write("\"");
                        sw.Write(m_VisitorList.Tables["VisitorDetails"].Columns[i]);
                        sw.Write("\"");
                        if (i < m_VisitorList.Tables["VisitorDetails"].Columns.Count - 1)
                        {
                            sw.Write(",");
                        }

                    }

                    // The header line ends with the writer's platform newline, as each data row
                    // below does.
                    sw.Write(sw.NewLine);


                    // Table rows
                    foreach (DataRow dr in m_VisitorList.Tables["VisitorDetails"].Rows)
                    {
                        // Each value is written through its string form inside double quotes, so a
                        // DBNull becomes an empty field. A row with the values A and 7 becomes
                        // "A","7".
                        for (int i = 0; i < m_VisitorList.Tables["VisitorDetails"].Columns.Count; i++)
                        {
                            sw.Write("\"");
                            sw.Write(dr[i]);
                            sw.Write("\"");
                            if (i < m_VisitorList.Tables["VisitorDetails"].Columns.Count - 1)
                            {
                                sw.Write(",");
                            }
                        }
                        sw.Write(sw.NewLine);
                    }

                    // The using block also disposes the writer, so this Close is followed by a
                    // dispose on the same writer.
                    sw.Close();
                    }
                }

                this.Enabled = true;
            }
            catch (Exception)
            {
                // Any failure, from the dialog, the file check or the writing, is replaced by one
                // generic localized message, so the original error detail does not reach the user.
                this.Enabled = true;
                throw new Exception(CUtility.GetResourceString("msgVisitorExportFailed"));
            }
        }

        // Form close
        private void frmBrowseVisitorDB_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                    // Drops the form's reference to the shared data object once the form starts
                    // closing.
                    m_DataObject = null;
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Visitor end date closeup
        private void cboVisitorEndDate_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // DateCheck may throw a localized range error; it is shown here as a message, not
                // passed on.
                DateCheck();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Visitor start date close up
        private void cboVisitorStartDate_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // Corrects the end date first, so the reload below never queries an end earlier
                // than the start.
                ValidateDate();
                SetUpVisitorRecordList(cboVisitorStartDate.Value, cboVisitorEndDate.Value, chkBoxVisitorAllPeriods.Checked);
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Enable disabele controls
        private void EnableDisableControls()
        {
            try
            {
                // Both pickers are disabled because the form starts in all-periods mode; the
                // checkbox handler is what enables them again.
                cboVisitorEndDate.Enabled = false;
                cboVisitorStartDate.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Help / solutions center
        private void mniHelpBrotherSolCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the process for the URL that CUtility builds from its printer identifier,
                // which hands the address to the system's default handler.
                Process.Start(CUtility.GetSolutionsCenterURL(CUtility.PRINTERID, false));
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Help / Version Info
        private void mniHelpVersionInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Disables this form while the modal version dialog is open and re-enables it on
                // both paths.
                this.Enabled = false;
                frmHelpDialog frmHelpDialog = new frmHelpDialog();
                frmHelpDialog.ShowDialog();
                this.Enabled = true;

            }
            catch (Exception ex)                    // any error
            {
                this.Enabled = true;
                // Unlike the other menu handlers, this one rethrows after re-enabling the form
                // instead of showing the error itself.
                throw ex;
            }
        }

        // Emergency report button
        private void btnVisitorEmergencyReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same routine as the File menu item, so the button and F12 behave the
                // same.
                PrintEmergencyReport();
            }
            catch (Exception ex)                    // any error
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Validate end date
        private void DateCheck()
        {
            try
            {
                // The end day counts through 23:59, so an end picked on the same day as the start
                // is never rejected. If the start is 10:00 on some day and the end is 08:00 on
                // that day, the end becomes 23:59 and is accepted, while any time on the day
                // before becomes 23:59 of that day, which is earlier than the start.
                if (DateTime.Compare(cboVisitorEndDate.Value.Date.AddHours(23).AddMinutes(59), cboVisitorStartDate.Value) < 0)
                {
                    // On a rejected range, the end is reset to the start and the error is thrown
                    // before the reload, so the grid keeps its previous rows.
                    cboVisitorEndDate.Value = cboVisitorStartDate.Value;
                    throw new Exception(CUtility.GetResourceString("msgVisitorEndDateError"));
                }

                SetUpVisitorRecordList(cboVisitorStartDate.Value, cboVisitorEndDate.Value, chkBoxVisitorAllPeriods.Checked);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        // visitor end date leave
        private void cboVisitorEndDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the end picker runs the same check and reload as closing its drop-down,
                // so typed dates are covered as well.
                DateCheck();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Visitor log start day leave
        private void cboVisitorStartDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the start picker moves the end up to the start when needed, but it does
                // not reload the list; that happens when the start drop-down closes.
                if (cboVisitorStartDate.Value > cboVisitorEndDate.Value)
                {
                    cboVisitorEndDate.Value = cboVisitorStartDate.Value;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Preview key down
        private void grdVisitorDisplayArea_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // The End key scrolls the grid sideways by making the last column the first one
                // shown in the scrolling area.
                if (e.KeyCode == Keys.End)
                {
                    grdVisitorDisplayArea.FirstDisplayedScrollingColumnIndex = grdVisitorDisplayArea.Columns.Count - 1;
                    
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
    }
}
