/*
 * Options dialog that loads the program's system settings from the shared CData object into four
 * tabs of controls, lets the user change them, and on OK writes every value back through
 * SetSystemData. Load fills the controls in a fixed order: localized captions first, then the
 * input-form grid with its per-row choice indexes kept in m_DisplayIndex, then the name-format,
 * retention and printer combo boxes. Grid edits flow through the editing-combo handlers into
 * m_DisplayIndex, which the OK handler saves by position, so the grid rows, the SystemTable field
 * list and the OK handler's key list must stay in the same order. Several text boxes keep a
 * display name in Text and the full path in Tag, and the OK handler reads the Tag. OK can also
 * move the database file to a newly chosen folder, reconnecting CData and updating the registry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using Microsoft.Win32;
using System.Security;

namespace VM_100
{
    public partial class frmVariousSettings : Form
    {
        #region Member variables
        /// <summary>
        /// Settings source and sink shared with the caller; every load reads its SystemTable and
        /// every save goes through its SetSystemData.
        /// </summary>
        CData m_DataObject;
        /// <summary>
        /// Grid row whose combo editor is open; set in the EditingControlShowing handler and used
        /// by both combo handlers to know which m_DisplayIndex entry to overwrite.
        /// </summary>
        int m_CheckSelectedRow;
        /// <summary>
        /// Selected choice index for each of the 16 input-form rows, in grid row order; filled from
        /// SystemTable on load, updated by the combo handlers and saved by position on OK.
        /// </summary>
        int[] m_DisplayIndex = null;  //[16]
        /// <summary>
        /// True when a backup folder is stored or has been browsed; while false, OK uses the
        /// database file path from txtVSSaveToFolder.Tag as the backup path.
        /// </summary>
        bool m_backUpPathSet = false;
        /// <summary>
        /// Per-row choice set for the 16 grid rows: rows flagged 1 (rows 0, 6, 7 and 14) offer two
        /// choices, not required or required, and rows flagged 0 offer three, not required,
        /// optional or compulsory.
        /// </summary>
        int[] m_CheckCombo = { 1, 0, 0, 0, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0, 1, 0 };
        #endregion
        /// <summary>
        /// Builds the designer controls and keeps the data object; nothing is read from it until
        /// the Load event fires.
        /// </summary>
        public frmVariousSettings(CData dataObject)
        {
            InitializeComponent();
            m_DataObject = dataObject;
        }


        #region Private methods
        /// <summary>
        /// Replaces the designer's placeholder captions with localized strings looked up by key;
        /// runs first in Load, and any failure is rethrown to the Load handler, which shows it.
        /// </summary>
        void PrepareUI()
        {
            try
            {
                this.cmdVSBadgeDisplayBrowse.Text = CUtility.GetResourceString("cmdVSBadgeDisplayBrowse");
                this.cmdVSBrowseParkingPermit.Text = CUtility.GetResourceString("cmdVSBrowseParkingPermit");
                this.cmdVSBrowseLogoName.Text = CUtility.GetResourceString("cmdVSBrowseLogoName");
                this.cmdBrowseLayoutFolder.Text = CUtility.GetResourceString("cmdBrowseLayoutFolder");
                this.cmdVSOK.Text = CUtility.GetResourceString("btnVSOK");
                this.cmdVSCancel.Text = CUtility.GetResourceString("btnVSCancel");
                this.cmdVSBrowseSaveTo.Text = CUtility.GetResourceString("cmdVSBrowseSaveTo");
                this.cmdVSBackUpDestination.Text = CUtility.GetResourceString("cmdVSBackUpDestination");

                this.tcVSReceptionSettings.Text = CUtility.GetResourceString("tabControlVSReception"); 
                this.gbVSVisitorReservationFunction.Text = CUtility.GetResourceString("grbVSAttReservation");
                this.gbVSInputItemSettings.Text = CUtility.GetResourceString("grbVSInputItemSettings");
                this.gbVSShowNamePattern.Text = CUtility.GetResourceString("grbVSShowNamePattern");
                this.gbVSBadge.Text = CUtility.GetResourceString("grbVSBadge");
                this.gbVSPrinterSetting.Text = CUtility.GetResourceString("grbVSPrinterSetting");
                this.gbVSDataBaseDestination.Text = CUtility.GetResourceString("grbVSDataBaseDestination");
                this.gbVSStoragePeriod.Text = CUtility.GetResourceString("grbVSStoragePeriod");
                this.gbVSBackUpDestination.Text = CUtility.GetResourceString("grbVSBackUpDestination");

                this.rbVSON.Text = CUtility.GetResourceString("rbVSON");
                this.rbVSOFF.Text = CUtility.GetResourceString("rbVSOFF");

                this.lblVSBadgePrinter.Text = CUtility.GetResourceString("lblVSBadgePrinter");
                this.lblVSAttendantData.Text = CUtility.GetResourceString("lblVSAttendantData");
                this.lblInputFormInfo.Text = CUtility.GetResourceString("lblInputFormInfo");
                this.lblVSBadgeLayoutDisplay.Text = CUtility.GetResourceString("lblVSBadgeLayoutDisplay");
                this.lblVSParkingPermitDisplay.Text = CUtility.GetResourceString("lblVSParkingPermitDisplay");
                this.lblVSLogoFileName.Text = CUtility.GetResourceString("lblVSLogoFileName");
                this.lblVSDisplayLayoutAssignFolder.Text = CUtility.GetResourceString("lblVSDisplayLayoutAssignFolder");

                this.cbVSAutoBackUp.Text = CUtility.GetResourceString("checkbxVSAutoBackUp");
                this.cbVSAssignLayoutLogo.Text = CUtility.GetResourceString("checkbxVSAssignLayoutLogo");
                this.cbVSDNSaveVisitorPhotograph.Text = CUtility.GetResourceString("checkbxVSDNSaveVisitorPhotograph");

                this.tpVSDataBase.Text = CUtility.GetResourceString("tabPageVSBackUp");
                this.tpVSPrinter.Text = CUtility.GetResourceString("tabPageVSPrint");
                this.tpVSGeneralSettings.Text = CUtility.GetResourceString("tabPageVSGeneralSettings");
                this.tpVSVisitorInfo.Text = CUtility.GetResourceString("tabPageVSVisitorInfo");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Events

        #region Datagrid events
        /// <summary>
        /// Attached in FillInputFormSettingsDataGrid; having a handler attached keeps the grid from
        /// raising its own error dialog when a cell value is not among the combo column's items, so
        /// such errors pass without a message.
        /// </summary>
        private void dgvVSInputFormSettingList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs each time a cell's combo editor is shown. The grid reuses its editing control, so
        /// each handler is removed before it is added to keep a single subscription, and the items
        /// are rebuilt for the current row from m_CheckCombo. The preselected item comes from
        /// m_DisplayIndex: for row 14, flagged 1, with stored index 1, the list is not required and
        /// required, and required is selected.
        /// </summary>
        private void dgvVSInputFormSettingList_EditingControlShowing(object sender,
                      DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
            ComboBox combo = e.Control as ComboBox;
            combo.SelectionChangeCommitted  -= new EventHandler(Selectedcb_SelectionChangeCommitted);
            combo.SelectionChangeCommitted += new EventHandler(Selectedcb_SelectionChangeCommitted);
            combo.DropDownClosed -= new EventHandler(selectedCb_DropDownClosed);
            combo.DropDownClosed += new EventHandler(selectedCb_DropDownClosed);
            combo.Items.Clear();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
               
            m_CheckSelectedRow = dgvVSInputFormSettingList.CurrentCell.RowIndex;
            // Three-choice row: stored index 0, 1 or 2 selects not required, optional or
            // compulsory.
            if (m_CheckCombo[dgvVSInputFormSettingList.CurrentCell.RowIndex] == 0)
            {
                combo.Items.Add(CUtility.GetResourceString("dGridVSColumn2NotRequried"));
                combo.Items.Add(CUtility.GetResourceString("dGridVSColumn2Optional"));
                combo.Items.Add(CUtility.GetResourceString("dGridVSColumn2Compulsory"));
                combo.SelectedItem = combo.Items[Convert.ToInt16(m_DisplayIndex[m_CheckSelectedRow])].ToString();
            }
            else
            {
                // Two-choice row: stored 0 or 1 selects not required or required; an index above 1
                // throws on the Items lookup and ends in the catch below.
                combo.Items.Add(CUtility.GetResourceString("dGridVSColumn2NotRequried"));
                combo.Items.Add(CUtility.GetResourceString("dGridVSColumn2Requried"));
                combo.SelectedItem = combo.Items[Convert.ToInt16(m_DisplayIndex[m_CheckSelectedRow])].ToString();
            }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Records the list position when the dropdown closes; that position is the value OK later
        /// saves for this row.
        /// </summary>
        private void selectedCb_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                DataGridViewComboBoxEditingControl comboDrop = (DataGridViewComboBoxEditingControl)sender;
                m_DisplayIndex[m_CheckSelectedRow] = comboDrop.SelectedIndex;

                //Make disable the vehicle number column by manipulationg vehicle info checkbox
                if (dgvVSInputFormSettingList.CurrentCell.RowIndex == 14)
                {
                    // Row 14 is the parking-permit row, and its choice decides whether row 15 can
                    // be edited.
                    CheckVehicleInfoRow(comboDrop.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        /// <summary>
        /// Same update as the dropdown-close handler, raised when the user commits a pick, so
        /// m_DisplayIndex is current even before the dropdown closes.
        /// </summary>
        private void Selectedcb_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                DataGridViewComboBoxEditingControl comboDrop = (DataGridViewComboBoxEditingControl)sender;
                m_DisplayIndex[m_CheckSelectedRow] = comboDrop.SelectedIndex;

                //Make disable the vehicle number column by manipulationg vehicle info checkbox
                if (dgvVSInputFormSettingList.CurrentCell.RowIndex == 14)
                {
                    CheckVehicleInfoRow(comboDrop.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        #endregion


        /// <summary>
        /// Saves all tabs in a fixed order: backup folder check, layouts and logo, name pattern,
        /// reservation, the 16 input-form values, badge printer, database location, retention,
        /// photo and backup options, then any database move, a data refresh and a name update
        /// before closing. The early returns at the backup folder check and the overwrite prompt
        /// leave the form open.
        /// </summary>
        private void cmdVMOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                int iCheckBoxState = 0;
                int index = 0;
                string backupPath = string.Empty;

                // With no backup folder chosen, the database file path held in the Tag is taken as
                // the backup path.
                if (m_backUpPathSet == false)
                {
                    backupPath = this.txtVSSaveToFolder.Tag.ToString();
                }
                else
                {
                    backupPath = this.txtVSBackUpDestination.Text;
                }

                
                // An empty path skips folder creation and is saved as empty; CreateFolders returns
                // "-1" on failure, which stops the save before any setting is written.
                if (backupPath.Trim().Length != 0)
                {//Create if any/all directories, absent from the specified path
                    backupPath = CUtility.CreateFolders(backupPath);
                    if (backupPath == "-1")
                    {
                        return;
                    }
                }
                // These Tags hold full layout paths and are empty strings when no layout was
                // stored or chosen.
                m_DataObject.SetSystemData("BadgeLayout", this.txtVSBadgeDisplayLayout.Tag.ToString());
                m_DataObject.SetSystemData("ParkIDLayout", this.txtVSParkingPermitLayout.Tag.ToString());

                if (this.cbVSAssignLayoutLogo.Checked == true)
                {
                    iCheckBoxState = 1;
                }
                // Check boxes and radio buttons are stored as "1" when checked and "0" otherwise.
                m_DataObject.SetSystemData("AssignLayoutLogo", iCheckBoxState.ToString());
                m_DataObject.SetSystemData("LayoutLogoPath", this.txtVSLogoName.Tag.ToString());   // Layout logo name
                // Saved from the text box, which Load filled from SystemTable or from the default
                // user folder path, and which the folder browse button updates.
                m_DataObject.SetSystemData("UserTemplateFolder", this.txtVSCreationLayout.Text);   // Layout folder

                // Saved as the list position, 0 to 2, of the three name formats.
                m_DataObject.SetSystemData("NamePattern", this.cbVSNameDisplayFormat.SelectedIndex.ToString());  // Name Display
 
                iCheckBoxState = 0;
                if (rbVSON.Checked == true)
                {
                    iCheckBoxState = 1;
                }
                m_DataObject.SetSystemData("Reservation", iCheckBoxState.ToString());

                // Keys in grid row order; entry i is paired with m_DisplayIndex[i], so this list
                // must match the grid's captions and the SystemTable fields read in
                // FillInputFormSettingsDataGrid.
                string[] strNames = new string[]{"Photograph","Title","LastName","FirstName","Company",
                                                 "ProofOfID","Arrival","Departure","PurposeOfVisit","Destination","Message"
                                                ,"HostName","HostOrg","HostPhone","PrintParkingPass","CarNumber"};

                for (index = 0; index < strNames.Length; index++)
                {
                    m_DataObject.SetSystemData(strNames[index], m_DisplayIndex[index].ToString());
                }

                // Saved by name rather than list position, since the printer list is rebuilt from
                // the installed printers each time.
                m_DataObject.SetSystemData("BadgePrinter", cbVSBadgePrinter.Text );

                bool bCopyDBNeeded = false;
                string tempFilePath = string.Empty;
                string currentPath = string.Empty;

                // Path of the database file now in use, as recorded in the registry; compared
                // below with the Tag, which holds the file path derived from the chosen folder.
                currentPath = CRegistry.DatabasePath;
                // The registry is updated only when the chosen database file differs from the one
                // recorded there, and only once the database is in the chosen folder.
                if (CRegistry.DatabasePath != txtVSSaveToFolder.Tag.ToString())
                {
                    // Current file present: it is moved at the end, after asking whether an
                    // existing file at the target may be overwritten; answering No ends the save
                    // here.
                    if (System.IO.File.Exists(currentPath))
                    {
                        tempFilePath = this.txtVSSaveToFolder.Tag.ToString();

                        if (System.IO.File.Exists(tempFilePath))
                        {
                            //for writing the message
                            string fileName = Path.GetFileName(tempFilePath);
                            DialogResult confirmResult = CExceptionHandler.GetUserPreference_YesNo(string.Format(CUtility.GetResourceString("msgDatabaseFileOverwrite"), fileName));
                            if (confirmResult == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The move is deferred so the remaining settings are written through the
                        // current connection first.
                        bCopyDBNeeded = true;
                    }
                    else
                    {
                        // No current file: a template database is copied into the chosen folder
                        // and the registry points at the Tag path straight away; no reconnect
                        // happens in this branch.
                        tempFilePath = CUtility.CopyTemplateDB(this.txtVSSaveToFolder.Text);
                        CRegistry.WriteRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\",
                        "Path\\", "DatabaseName", this.txtVSSaveToFolder.Tag.ToString(), true);
                    }
                }

                // Visitor record preservation
                m_DataObject.SetSystemData("VisitorPreservation", this.cbVSVisitorData.SelectedIndex.ToString());
                
                // Do not save visitor photograph
                iCheckBoxState = 0;
                if (this.cbVSDNSaveVisitorPhotograph.Checked == true)
                {
                    iCheckBoxState = 1;
                }
                // Stores 1 when the do-not-save box is checked.
                m_DataObject.SetSystemData("PreservePhoto", iCheckBoxState.ToString());
                
                //Backup destination
                m_DataObject.SetSystemData("BackupPath", backupPath);

                //AutoBackup option
                iCheckBoxState = 0;
                if (this.cbVSAutoBackUp.Checked == true)
                {
                    iCheckBoxState = 1;
                }

                m_DataObject.SetSystemData("AutoBackup", iCheckBoxState.ToString());

              
                
                // The connection is closed before the file is copied over any existing target and
                // the old file deleted, then CData reopens on the new path so the refresh below
                // reads the moved database.
                if (bCopyDBNeeded)
                {
                    m_DataObject.Disconnect();
                    File.Copy(currentPath, tempFilePath, true);
                    File.Delete(currentPath);
                    m_DataObject.DataBasePath = tempFilePath;
                    m_DataObject.ConnectDB();

                    // Written with the moved file's path once the copy and delete have
                    // succeeded.
                    CRegistry.WriteRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\",
                    "Path\\", "DatabaseName", tempFilePath, true);

                }

                //Refresh data
                m_DataObject.RefreshSystemData();

                // Runs after the refresh so it works from the settings just saved.
                m_DataObject.UpdateFullNames();

                //Close the frame - automatically refresh the displayed data in the database
                this.Close();
            }
            catch (Exception ex)
            {
                // A security error shows the access-denied message and then the general error
                // message as well; the form stays open.
                if (ex.GetType() == typeof(SecurityException))
                {
                    CExceptionHandler.DisplayUnAuthorisedAccessMsg();
                }
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        

        /// <summary>
        /// The button is also the form's CancelButton, so Escape leads to the same close and
        /// nothing is saved.
        /// </summary>
        private void cmdVMCancel_Click(object sender, System.EventArgs e)
        {
            //Close the frame
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Sends F4 on entering a combo cell so a single click both selects the cell and opens its
        /// list; EditType is a Type, and its full name is compared as text.
        /// </summary>
        private void dgvVSInputFormSettingList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvVSInputFormSettingList.CurrentCell.EditType.ToString()
                    == "System.Windows.Forms.DataGridViewComboBoxEditingControl")
                {
                    SendKeys.Send("{F4}");
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Browse database directory
        private void cmdVSBrowseSaveTo_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form is disabled while the picker is open and re-enabled on both the success
                // and the error path.
                FolderBrowserDialog fDialog = new FolderBrowserDialog();
                fDialog.ShowNewFolderButton = true;
                fDialog.SelectedPath = txtVSSaveToFolder.Text;
                fDialog.Description = CUtility.GetResourceString("FBDDescription");

                this.Enabled = false;
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtVSSaveToFolder.Text = fDialog.SelectedPath;
                    // Tag becomes the full database file path under the chosen folder, for example
                    // C:\Data gives C:\Data\VM100DB.vmb; OK compares it with the registry path to
                    // decide on a move.
                    this.txtVSSaveToFolder.Tag = this.txtVSSaveToFolder.Text + "\\VM100DB.vmb";
                }
                fDialog = null;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Browse BackUp directory
        private void cmdVSBackUpDestination_Click(object sender, System.EventArgs e)
        {
            try
            {
                FolderBrowserDialog backDialog = new FolderBrowserDialog();
                backDialog.Description = CUtility.GetResourceString("FBDDescription");
                backDialog.SelectedPath = txtVSBackUpDestination.Text;

                this.Enabled = false;
                if (backDialog.ShowDialog() == DialogResult.OK)
                {
                    // Marks the backup folder as explicitly chosen, so OK saves this text instead
                    // of the database path.
                    this.m_backUpPathSet = true;
                    this.txtVSBackUpDestination.Text = backDialog.SelectedPath;
                }
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                 this.Enabled = true;
                 CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Layout logo (pote logo)
        private void cmdVSBrowseLogoName_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Starts in My Pictures when no logo name is shown, otherwise in the stored
                // LayoutLogoPath read from SystemTable rather than from the Tag, so a logo picked
                // in this session does not change the start folder.
                OpenFileDialog openFile = new OpenFileDialog();
                if (this.txtVSLogoName.Text == "")
                {
                    openFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                }
                else
                {
                    openFile.InitialDirectory = this.m_DataObject.SystemTable.LayoutLogoPath;
                }

                openFile.Tag = CUtility.GetResourceString("VSOpenFileDlgTag");
			    openFile.Filter = CUtility.GetResourceString("VSOpenFileDlgFilter");
                // With CheckFileExists and AddExtension off, the FileOk handler is what rejects a
                // name without a required extension by keeping the dialog open.
                openFile.FileOk += new CancelEventHandler(_OpenFileDlg_FileOk);
                openFile.CheckFileExists = false;
                openFile.AddExtension = false;

                this.Enabled = false;
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Tag keeps the full path that OK saves; Text shows only the file name.
                    this.txtVSLogoName.Tag = openFile.FileName;
				    this.txtVSLogoName.Text = CUtility.GetFileName(this.txtVSLogoName.Tag.ToString());
                }

                openFile = null;
			    this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        /// <summary>
        /// Setting e.Cancel keeps the file dialog open, so only names that pass
        /// CUtility.HasRequiredExtension close it with OK.
        /// </summary>
        private void _OpenFileDlg_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                OpenFileDialog objOFDlg = (OpenFileDialog)sender;

                if (CUtility.HasRequiredExtension(objOFDlg))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Layout assignment folder (pote folder)
        private void cmdBrowseLayoutFolder_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The picked folder goes into the text box, which OK saves as UserTemplateFolder
                // and the badge layout browse passes as the user folder.
                FolderBrowserDialog browser = new FolderBrowserDialog();
                browser.Description = CUtility.GetResourceString("FBDDescription");
                browser.SelectedPath =  this.txtVSCreationLayout.Text;

                this.Enabled = false;
                if (browser.ShowDialog() == DialogResult.OK)
                {
                    this.txtVSCreationLayout.Text = browser.SelectedPath;
                }

                browser = null;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Opens the layout chooser in mode 0 on the badge templates and the user folder now shown,
        /// with no logo and the current layout preselected; on OK the chosen full path goes to Tag
        /// and its file name to Text. The chooser is disposed explicitly because a form shown with
        /// ShowDialog is not disposed on close, and errors are shown as info messages.
        /// </summary>
        private void cmdVSBadgeDisplayBrowse_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strLogoFile = string.Empty;

                frmBadgeLayoutSelection displayLayoutSelection = new frmBadgeLayoutSelection(CUtility.TEMPLATEPATH_BADGE,
                                this.txtVSCreationLayout.Text, strLogoFile, 0, this.txtVSBadgeDisplayLayout.Tag.ToString());
                this.Enabled = false;

                if (displayLayoutSelection.ShowDialog() == DialogResult.OK)
                {
                    this.txtVSBadgeDisplayLayout.Tag = displayLayoutSelection.SelectedDisplayImageName;
                    this.txtVSBadgeDisplayLayout.Text = CUtility.GetFileName(this.txtVSBadgeDisplayLayout.Tag.ToString());
                }

                displayLayoutSelection.Dispose();
                displayLayoutSelection = null;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                CExceptionHandler.DisplayInfoMessage(ex);
            }
        }

        /// <summary>
        /// Same flow as the badge browse, but in mode 1 on a car-pass template subfolder named by a
        /// resource string, with the user folder taken from SystemTable rather than the text box.
        /// </summary>
        private void cmdVSBrowseParkingPermit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Empty unless the assign box is checked and a logo path is set.
                string strLogoFile = string.Empty;
                // When a logo is assigned, its file is passed to the selection dialog as the logo
                // for the previews.
                if (cbVSAssignLayoutLogo.Checked == true && this.txtVSLogoName.Tag.ToString() != "")
                {
                    strLogoFile = this.txtVSLogoName.Tag.ToString();
                }

                string templatePath = CUtility.TEMPLATEPATH_CARPASS + "\\" + CUtility.GetResourceString("TemplateCarPassFolder");

                frmBadgeLayoutSelection displayLayoutSelection = new frmBadgeLayoutSelection(templatePath, this.m_DataObject.SystemTable.UserTemplateFolder,
                    strLogoFile, 1, this.txtVSParkingPermitLayout.Tag.ToString());

                this.Enabled = false;
                if (displayLayoutSelection.ShowDialog() == DialogResult.OK)
                {
                    this.txtVSParkingPermitLayout.Tag = displayLayoutSelection.SelectedDisplayImageName;
                    this.txtVSParkingPermitLayout.Text = CUtility.GetFileName(this.txtVSParkingPermitLayout.Tag.ToString());
                }

                displayLayoutSelection.Dispose();
                displayLayoutSelection = null;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                CExceptionHandler.DisplayInfoMessage(ex);
            }
        }

        /// <summary>
        /// PrepareUI runs before the fills so captions are localized first, and the grid fill also
        /// loads most of the other tabs; any exception from these steps reaches this catch and is
        /// shown, leaving the form open with whatever was filled so far.
        /// </summary>
        private void frmVariousSettings_Load(object sender, EventArgs e)
        {
            try
            {
                PrepareUI();
                FillInputFormSettingsDataGrid();
                GetControlNames();
                FillDisplayNameFormatComboBox();
                FillVisitorDataComboBox();
                SetUpComboBoxesForPrinters();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        /// <summary>
        /// Adds one row holding the number and caption; column 2 gets its value later in
        /// FillInputFormSettingsDataGrid.
        /// </summary>
        private void FillNamesInDatagrid(string number, string name)
        {
            try
            {
                //Creating an object added to grid cell
                object[] row = new object[] { number, name };
                //Adding the object to grid cell
                dgvVSInputFormSettingList.Rows.Add(row);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds the grid and loads most other controls from SystemTable. The two text columns are
        /// added first and the D1 combo column is inserted at position 2, while D2 never joins the
        /// grid and serves only as a source of item strings. Rows are added before the values are
        /// read, so the value loop and the radio button change below can index rows 0 to 15.
        /// </summary>
        private void FillInputFormSettingsDataGrid()
        {
            try
            {
                DataGridViewComboBoxColumn D1 = null;
                DataGridViewComboBoxColumn D2 = null;

                // Attached here rather than in the designer, so each call of this method adds
                // another subscription; Load calls it once.
                dgvVSInputFormSettingList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvVSInputFormSettingList_EditingControlShowing);

                dgvVSInputFormSettingList.DataError += new DataGridViewDataErrorEventHandler(dgvVSInputFormSettingList_DataError);
                int index = 0;

                //These strings have to be in the same sequence as the datarows of the system table!
                string[] strNames = new string[]{CUtility.GetResourceString("dGridVSColumn1CameraButton"),
                                                        CUtility.GetResourceString("dGridVSColumn1Title"),
                                                        CUtility.GetResourceString("dGridVSColumn1LastName"),
                                                        CUtility.GetResourceString("dGridVSColumn1FirstName"),
                                                        CUtility.GetResourceString("dGridVSColumn1CompanyName"),
                                                        CUtility.GetResourceString("dGridVSColumn1IDNumber"),
                                                        CUtility.GetResourceString("dGridVSColumn1PlannedArrival"),
                                                        CUtility.GetResourceString("dGridVSColumn1PlannedDepartureDate"),
                                                        CUtility.GetResourceString("dGridVSColumn1PurposeOfVisit"),
                                                        CUtility.GetResourceString("dGridVSColumn1Destination"),
                                                        CUtility.GetResourceString("dGridVSColumn1Message"),
                                                        CUtility.GetResourceString("dGridVSColumn1HostName"),
                                                        CUtility.GetResourceString("dGridVSColumn1HostOrganization"),
                                                        CUtility.GetResourceString("dGridVSColumn1HostPhoneNumber"),
                                                        CUtility.GetResourceString("dGridVSColumn1PrintParkingPermitButton"),
                                                        CUtility.GetResourceString("dGridVSColumn1CarParkingSlotNumber")
                                                    };
                // Header texts are blank; the designer hides column headers anyway.
                dgvVSInputFormSettingList.Columns.Add("Index", " ");
                dgvVSInputFormSettingList.Columns.Add("InputSetingList", " ");
                //Making the column's cells read only
                dgvVSInputFormSettingList.Columns[0].ReadOnly = true;
                dgvVSInputFormSettingList.Columns[1].ReadOnly = true;
                //Adding ComboboxColumn on 2rd column of the grid
                D1=new DataGridViewComboBoxColumn();
                D2=new DataGridViewComboBoxColumn();
                D1.Resizable = DataGridViewTriState.False;
                D2.Resizable = DataGridViewTriState.False;
                dgvVSInputFormSettingList.Columns.Insert(2, D1);

                dgvVSInputFormSettingList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvVSInputFormSettingList.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvVSInputFormSettingList.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvVSInputFormSettingList.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // D1 lists not required, required, optional, compulsory and is the column's item
                // list, so every cell value must be one of these strings.
                D1.Items.Add(CUtility.GetResourceString("dGridVSColumn2NotRequried"));
                D1.Items.Add(CUtility.GetResourceString("dGridVSColumn2Requried"));
                D1.Items.Add(CUtility.GetResourceString("dGridVSColumn2Optional"));
                D1.Items.Add(CUtility.GetResourceString("dGridVSColumn2Compulsory"));
                // D2 orders not required, optional, compulsory, then a blank, so three-choice rows
                // map stored 0, 1, 2 to the matching strings by position.
                D2.Items.Add(CUtility.GetResourceString("dGridVSColumn2NotRequried"));
                D2.Items.Add(CUtility.GetResourceString("dGridVSColumn2Optional"));
                D2.Items.Add(CUtility.GetResourceString("dGridVSColumn2Compulsory"));
                D2.Items.Add(" ");

                for (index = 0; index < strNames.Length; index++)
                {
                    // Row numbers shown start at 1.
                    int number = index + 1;
                    //Fill data grid view with the data
                    FillNamesInDatagrid(number.ToString(), strNames[index]);
                }
                //Refresh data
                m_DataObject.RefreshSystemData();
                //Fill input form setting data grid with the data
                int[] displayIndex = new int[] {m_DataObject.SystemTable.Photograph,
                                                   m_DataObject.SystemTable.Title,
                                                   m_DataObject.SystemTable.LastName,
                                                   m_DataObject.SystemTable.FirstName,
                                                   m_DataObject.SystemTable.Company,
                                                   m_DataObject.SystemTable.ProofOfID,
                                                   m_DataObject.SystemTable.Arrival,
                                                   m_DataObject.SystemTable.Departure,
                                                   m_DataObject.SystemTable.PurposeOfVisit,
                                                   m_DataObject.SystemTable.Destination,
                                                   m_DataObject.SystemTable.Message,
                                                   m_DataObject.SystemTable.HostName,
                                                   m_DataObject.SystemTable.HostOrg,
                                                   m_DataObject.SystemTable.HostPhone,
                                                   m_DataObject.SystemTable.PrintParkingPermit,
                                                   m_DataObject.SystemTable.CarSlotNumber
                                                };
                // The same array is kept as m_DisplayIndex, so the combo handlers update it in
                // place.
                this.m_DisplayIndex = displayIndex;
                dgvVSInputFormSettingList.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                for (index = 0; index < displayIndex.Length; index++)
                {
                    // Two-choice rows take the caption from D1 (0 not required, 1 required) and
                    // three-choice rows from D2 (0 not required, 1 optional, 2 compulsory); for
                    // example row 5 with stored value 2 shows the compulsory caption.
                    if (m_CheckCombo[index] == 1)
                    {
                        dgvVSInputFormSettingList[2, index].Value = D1.Items[this.m_DisplayIndex[index]];
                    }
                    else
                    {
                        dgvVSInputFormSettingList[2, index].Value = D2.Items[this.m_DisplayIndex[index]];
                    }
                }
                //Allow reservation function or not
                rbVSON.Checked = m_DataObject.SystemTable.ReservationAllowed;
                // A state change here fires Reservation_Changed, which greys rows 6 and 10 when
                // reservation is off; those rows already exist at this point.
                rbVSOFF.Checked = !rbVSON.Checked;

                // Make disable the vehicle number column by manipulationg vehicle info checkbox
                CheckVehicleInfoRow(m_DataObject.SystemTable.PrintParkingPermit);


                // Do not save visitor photoraph
                this.cbVSDNSaveVisitorPhotograph.Checked = m_DataObject.SystemTable.DoNotSavePhotograph;
                
                // Automatically Back up when quitting
                this.cbVSAutoBackUp.Checked = m_DataObject.SystemTable.AutoBackup;

                // Assing layout logo
                this.cbVSAssignLayoutLogo.Checked = m_DataObject.SystemTable.LayoutLogoAvailable;
                // Browse is enabled only with the assign box checked; setting Checked above also
                // fires cbVSAssingLayoutLogo_CheckedChanged when the state changes.
                this.cmdVSBrowseLogoName.Enabled = this.cbVSAssignLayoutLogo.Checked;

                // Layout logo/pote logo
                this.txtVSLogoName.Tag = m_DataObject.SystemTable.LayoutLogoPath;
                this.txtVSLogoName.Text = CUtility.GetFileName(this.txtVSLogoName.Tag.ToString());

                // Display for badge
                this.txtVSBadgeDisplayLayout.Tag = "";
                // An empty Tag stands for no layout, and Text then shows the localized not-set
                // caption.
                this.txtVSBadgeDisplayLayout.Text = CUtility.GetResourceString("NotSet");
                if (m_DataObject.SystemTable.BadgeLayout != "")
                {
                    this.txtVSBadgeDisplayLayout.Tag = m_DataObject.SystemTable.BadgeLayout;
                    this.txtVSBadgeDisplayLayout.Text = CUtility.GetFileName(this.txtVSBadgeDisplayLayout.Tag.ToString());
                }

                // Display for parking permit
                this.txtVSParkingPermitLayout.Tag = "";
                this.txtVSParkingPermitLayout.Text = CUtility.GetResourceString("NotSet");
                if (m_DataObject.SystemTable.ParkIDLayout != "")
                {
                    this.txtVSParkingPermitLayout.Tag = m_DataObject.SystemTable.ParkIDLayout;
                    this.txtVSParkingPermitLayout.Text = CUtility.GetFileName(this.txtVSParkingPermitLayout.Tag.ToString());
                }

                this.cbVSEmergencyReportPrinter.Text = m_DataObject.SystemTable.EmergencyReportPrinter;
                
                // Layout assignment folder(pote folder)
                this.txtVSCreationLayout.Text = m_DataObject.SystemTable.UserTemplateFolder;
                // With no stored folder the default user path is shown, and SystemTable receives
                // its parent directory from Path.GetDirectoryName, not the path itself; for
                // example C:\A\B gives C:\A.
                if (this.txtVSCreationLayout.Text.Length == 0)
                {
                    txtVSCreationLayout.Text = CUtility.GetDefaultUserFolderPath;
                    m_DataObject.SystemTable.UserTemplateFolder = Path.GetDirectoryName(this.txtVSCreationLayout.Text);
                }
                
                // Database destination
                this.txtVSSaveToFolder.Text = m_DataObject.SystemTable.DataBasePath;
                // Text shows SystemTable's database path while Tag holds the registry path; OK
                // treats a Tag that differs from the registry as a request to move the file.
                this.txtVSSaveToFolder.Tag = CRegistry.DatabasePath;

                // BackUp destination
                if (this.m_DataObject.SystemTable.BackupPath != "")
                {
                    // A stored backup folder counts as chosen; otherwise the database path is only
                    // shown and the flag stays false, so OK falls back to the database file path.
                    this.m_backUpPathSet = true;
                    this.txtVSBackUpDestination.Text = m_DataObject.SystemTable.BackupPath;
                }
                else
                {
                    this.m_backUpPathSet = false;
                    this.txtVSBackUpDestination.Text = m_DataObject.SystemTable.DataBasePath;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void GetControlNames()
        {
        }

        /// <summary>
        /// Three name formats in a fixed order; the stored NamePattern is used as the list index,
        /// and a value outside 0 to 2 throws to the Load handler.
        /// </summary>
        private void FillDisplayNameFormatComboBox()
        {
            try
            {
                this.cbVSNameDisplayFormat.Items.Add(CUtility.GetResourceString("cboVSNameDisplayFormatValue0"));
                this.cbVSNameDisplayFormat.Items.Add(CUtility.GetResourceString("cboVSNameDisplayFormatValue1"));
                this.cbVSNameDisplayFormat.Items.Add(CUtility.GetResourceString("cboVSNameDisplayFormatValue2"));

                this.cbVSNameDisplayFormat.SelectedIndex = this.m_DataObject.SystemTable.NamePattern;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Six retention periods in a fixed order; VisitorPreservePeriod is used as the index, and
        /// OK saves the selected index back.
        /// </summary>
        private void FillVisitorDataComboBox()
        {
            try
            {
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDatavalueAll"));
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDataValueOneWeek"));
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDataValueOneMonth"));
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDataValueThreeMonths"));
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDataValueSixMonths"));
                this.cbVSVisitorData.Items.Add(CUtility.GetResourceString("cboVSVisitorDataValueOneYear"));

                this.cbVSVisitorData.SelectedIndex = m_DataObject.SystemTable.VisitorPreservePeriod;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Refills the badge printer list and chooses the entry to show; returns false with the
        /// combo disabled when no printer list is available. Called from Load and again each time
        /// the printer tab is selected.
        /// </summary>
        private bool SetUpComboBoxesForPrinters()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int qlPrinterNum = -1;

                string[] strPrinterNames = CPrinter.GetAllVM100SupportingPrinters();

                // The name on screen is read before the list is cleared, so returning to the
                // printer tab keeps the user's pick; on first load it is empty and the stored name
                // is used.
                string displayedBadgePrinterName = cbVSBadgePrinter.Text;

                if(displayedBadgePrinterName.Length ==0)
                {
                    displayedBadgePrinterName = m_DataObject.SystemTable.BadgePrinter;
                }

                cbVSBadgePrinter.Items.Clear();

                if (strPrinterNames != null)
                {
                    for (int i = 0; i < strPrinterNames.Length; i++)
                    {
                        cbVSBadgePrinter.Enabled = true;
                        cbVSBadgePrinter.Items.Add(strPrinterNames[i]); 
                        // Remembers the first printer whose name contains the resource string,
                        // used as the default when no printer is stored.
                        if (strPrinterNames[i].Contains(CUtility.GetResourceString("VSSetUpPrinterQL")) && qlPrinterNum == -1)
                        {
                            qlPrinterNum = i;
                        }
                    }
                }
                else
                {
                    cbVSBadgePrinter.Enabled = false;
                    this.Cursor = Cursors.Default;
                    return false;
                }

                if (qlPrinterNum == -1)
                {
                    qlPrinterNum = 0;
                }

                // No stored printer: use CPrinter.PrinterName when it has a value, else the
                // matched printer or the first one; the result is written to SystemTable in memory
                // only.
                if (m_DataObject.SystemTable.BadgePrinter == "")
                {
                    if (CPrinter.PrinterName.ToString() == string.Empty)
                    {
                        cbVSBadgePrinter.SelectedIndex = qlPrinterNum;
                    }
                    else
                    {
                        cbVSBadgePrinter.Text = CPrinter.PrinterName.ToString();
                    }

                    m_DataObject.SystemTable.BadgePrinter = cbVSBadgePrinter.Text;
                }
                else
                {
                    // A printer is stored: restore the displayed or stored name; with a
                    // DropDownList combo this selects only a name that is in the list.
                    cbVSBadgePrinter.Text = displayedBadgePrinterName;
                }

                this.Cursor = Cursors.Default;

                return true;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                throw exp;
            }
        }

        /// <summary>
        /// Enables the logo browse button and the logo name box together with the check box.
        /// </summary>
        private void cbVSAssingLayoutLogo_CheckedChanged
            (object sender, EventArgs e)
        {
            try
            {
                this.cmdVSBrowseLogoName.Enabled = cbVSAssignLayoutLogo.Checked;
                this.txtVSLogoName.Enabled = cbVSAssignLayoutLogo.Checked;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Index 2 is the printer tab, so the printer list is rebuilt whenever that tab is shown.
        /// </summary>
        private void tcVSReceptionSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.tcVSReceptionSettings.SelectedIndex == 2)
                {
                    SetUpComboBoxesForPrinters();
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Handles both radio buttons, so a switch runs it twice with the same result since both
        /// runs read rbVSOFF. With reservation off, rows 6 and 10 are greyed with RGB 210, 210, 210
        /// and made read-only; with it on they are white and editable, and their values in
        /// m_DisplayIndex are still saved either way.
        /// </summary>
        private void Reservation_Changed(object sender, EventArgs e)
        {
            try
            {
                dgvVSInputFormSettingList.ClearSelection();
                if (rbVSOFF.Checked)
                {
                    dgvVSInputFormSettingList.Rows[6].DefaultCellStyle.BackColor = Color.FromArgb(210, 210, 210);
                    dgvVSInputFormSettingList.Rows[10].DefaultCellStyle.BackColor = Color.FromArgb(210, 210, 210);
                }
                else
                {
                    dgvVSInputFormSettingList.Rows[6].DefaultCellStyle.BackColor = Color.White;
                    dgvVSInputFormSettingList.Rows[10].DefaultCellStyle.BackColor = Color.White;

                }
                dgvVSInputFormSettingList.Rows[6].ReadOnly = rbVSOFF.Checked;
                dgvVSInputFormSettingList.Rows[10].ReadOnly = rbVSOFF.Checked;


            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        /// <summary>
        /// Locks and greys row 15 when row 14's choice is 0, not required, and unlocks it for any
        /// other value; called on load with the stored value and after each change to row 14.
        /// </summary>
        private void CheckVehicleInfoRow(int selectedIndex)
        {
            try
            {
                if (selectedIndex == 0)
                {
                    dgvVSInputFormSettingList.Rows[15].ReadOnly = true;
                    dgvVSInputFormSettingList.Rows[15].DefaultCellStyle.BackColor = Color.FromArgb(210, 210, 210);
                }
                else
                {
                    dgvVSInputFormSettingList.Rows[15].ReadOnly = false;
                    dgvVSInputFormSettingList.Rows[15].DefaultCellStyle.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clicking the read-only path box moves focus to the browse button beside it, the only way
        /// to change that path.
        /// </summary>
        private void txtVSSaveToFolder_Click(object sender, EventArgs e)
        {
            try
            {
                //to avoid cursor blinking
                this.cmdVSBrowseSaveTo.Focus();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Clicking the read-only backup box moves focus to its browse button, the only way to
        /// change the backup folder.
        /// </summary>
        private void txtVSBackUpDestination_Click(object sender, EventArgs e)
        {
            try
            {
                //to avoid cursor blinking
                this.cmdVSBackUpDestination.Focus();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
        #endregion // Events
    }
}
