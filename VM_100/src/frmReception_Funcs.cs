/*
 * Handles the reception form's commands for visitor appointments: creating, reserving, overwriting
 * and deleting appointments, taking a photo, choosing a host, previewing and printing badges and
 * car passes, signing visitors in and out, backup, the emergency report and clipboard editing. A
 * menu item and a button for the same command call one private worker; most click handlers display
 * any exception, and the workers rethrow to them. The workers share form state:
 * m_CurrentAppointment, the grid's selected rows, the row index kept in grdRecpApp.Tag, the view
 * chosen in cboRecpAppFilter, and the dialog choices m_HostNotInDatabase and m_Userselection,
 * which several workers clear before and after they run. Batch work walks either the selected grid
 * rows or, when none is selected, the single appointment typed into the form. It then resets the
 * form, refreshes the grid and updates which controls are enabled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace VM_100
{
    public partial class frmReception
    {
        #region frmReception Events
        private void btnRecpCreateNewApp_Click(object sender, EventArgs e)
        {
            try
            {
                // The three search flags are cleared before the form is reset, so the empty form
                // does not start with state left over from an earlier search or row click.
                this.m_SearchInProgress = false;
                this.m_RowSelectedOnClick = false;
                this.m_SearchMatchFound = false;

                CreateNewAppointment();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void CreateNewAppointment()
        {
            try
            {
                //Check for intail value
                bool isDataChanged = IsDirty();
                // Unsaved edits need confirmation. Answering No keeps the current form as it is
                // and leaves the method before anything is reset.
                if (isDataChanged)
                {
                    if (CExceptionHandler.DisplayInfoMessage_Continue(null, CUtility.GetResourceString("msgRecpConfirmCreateNew"), "VM-100", CUtility.GetResourceString("msgRecpYes"), CUtility.GetResourceString("msgRecpNo")) == DialogResult.No)
                        return;
                }
                // true here is the same value ShowUserConfirmation passes when the user picks the
                // first button. Control states are recomputed after the reset because the form's
                // contents have changed.
                ResetAppointmetInfo(true);
                EnableDisableControls();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFileReserveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewReservation();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpReserveApp_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewReservation();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reads the form into m_CurrentAppointment and stores it as a new appointment.
        /// GetAppointmentDetail returning false stops the method before anything is stored or
        /// reset.
        /// </summary>
        private void CreateNewReservation()
        {
            try
            {
                // Initialize parameter
                m_HostNotInDatabase = DialogResult.None;
                m_Userselection = DialogResult.None;

                if (GetAppointmentDetail(ref m_CurrentAppointment, true) == false)
                    return;

                int retVal = m_AppointmentObject.CreateNewAppointment(m_CurrentAppointment);
                // APPOINTMENT_CREATE_FAIL is the single failure code checked. Any other value
                // counts as success, and only then is the user asked how to reset the form and the
                // grid refreshed.
                if (retVal == CUtility.APPOINTMENT_CREATE_FAIL)
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpAppointmentExist"));
                else
                {
                    // The second button offers another reservation. It returns No, which
                    // ShowUserConfirmation turns into a reset with keepLastRecord false.
                    ShowUserConfirmation(null, CUtility.GetResourceString("msgRecpReserveComplete"), "VM-100", CUtility.GetResourceString("msgRecpOk"), CUtility.GetResourceString("msgRecpMakeAnotherReservation"));
                    RefreshGrid();
                }
                EnableDisableControls();

                m_HostNotInDatabase = System.Windows.Forms.DialogResult.None;
                m_Userselection = System.Windows.Forms.DialogResult.None;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shows a two-button message and resets the form. The first button (Yes) keeps the last
        /// record and the second (No) does not, so the button labels passed in decide what each
        /// choice means to the user.
        /// </summary>
        private void ShowUserConfirmation(Image image, string message, string title, string yesButton, String noButton)
        {
            try
            {
                bool keepLastRecord = true;
                DialogResult dlgResult = CExceptionHandler.DisplayInfoMessage_Continue(image, message, title, yesButton, noButton);
                if (dlgResult == DialogResult.No)
                    keepLastRecord = false;

                ResetAppointmetInfo(keepLastRecord);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFileOverwriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OverwriteAnAppointment();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpOverwriteApp_Click(object sender, EventArgs e)
        {
            try
            {
                OverwriteAnAppointment();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// The overwrite needs two confirmations in order: the user's Yes to the overwrite prompt,
        /// then a successful read of the form. Either one failing leaves the stored appointment
        /// unchanged.
        /// </summary>
        private void OverwriteAnAppointment()
        {
            try
            {
                // Initialize parameter
                m_HostNotInDatabase = DialogResult.None;
                m_Userselection = DialogResult.None;

                if (CExceptionHandler.GetUserPreference(CUtility.GetResourceString("msgRecpConfirmOverwrite")) == DialogResult.No)
                    return;

                if (GetAppointmentDetail(ref m_CurrentAppointment, true) == false)
                    return;

                // The stored appointment is replaced with whatever GetAppointmentDetail just read
                // from the form. The form is then reset while keeping the last record, and the
                // grid is reloaded to show the change.
                m_AppointmentObject.OverWriteAppointment(m_CurrentAppointment);
                ResetAppointmetInfo(true);
                RefreshGrid();
                EnableDisableControls();

                m_HostNotInDatabase = System.Windows.Forms.DialogResult.None;
                m_Userselection = System.Windows.Forms.DialogResult.None;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFileDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAnAppointment();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpDeleteApp_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAnAppointment();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Deletes every selected grid row after one confirmation. The same prompt applies whether
        /// one row or many are selected.
        /// </summary>
        private void DeleteAnAppointment()
        {
            try
            {
                // The menu item also reaches this method, so the button's Enabled state acts as
                // the gate for both entry points.
                if (!this.btnRecpDeleteApp.Enabled)
                    return;

                if (CExceptionHandler.GetUserPreference(CUtility.GetResourceString("msgRecpConfirmVIFDelete")) == DialogResult.No)
                    return;

                // Each selected row is loaded by the ID in its appointment-ID cell. The boolean
                // result of GetAppointmentDetail is not checked here, so the delete call runs for
                // every selected row.
                for (int i = 0; i < this.grdRecpApp.SelectedRows.Count; i++)
                {
                    int appointmentID = Convert.ToInt32(this.grdRecpApp.SelectedRows[i].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                    GetAppointmentDetail(ref m_CurrentAppointment, appointmentID, false);
                    // The status sent with the delete is the index of the current view in
                    // cboRecpAppFilter, matching the list the rows were selected from.
                    m_CurrentAppointment.AppointmentStatus = cboRecpAppFilter.SelectedIndex;
                    m_AppointmentObject.DeleteAppointment(m_CurrentAppointment);
                }
                ResetAppointmetInfo(true);
                RefreshGrid();
                EnableDisableControls();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFilePhotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TakeAPhoto();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpCamera_Click(object sender, EventArgs e)
        {
            try
            {
                TakeAPhoto();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Opens the camera dialog only when a camera is found. When the dialog returns OK, the
        /// visitor photo box loads the saved file from the dialog's ImageName.
        /// </summary>
        private void TakeAPhoto()
        {
            try
            {
                CCamera vfw = new CCamera((int)this.picRecpVIFPhoto.Handle);
                if (vfw != null)
                {
                    if (vfw.IsCameraAvailable())
                    {
                        // The probing camera instance is stopped and dropped before the capture
                        // dialog opens. Only the dialog's result is used after this point.
                        vfw.StopCamera();
                        vfw = null;
                        // The main form is disabled while the modal dialog is open. The catch
                        // block re-enables it, so an exception never leaves the form unusable.
                        this.Enabled = false;
                        frmCameraView visitorPhoto = new frmCameraView();
                        if (visitorPhoto.ShowDialog() == DialogResult.OK)
                        {
                            // The Image is cleared before ImageLocation is set, so the box shows
                            // the new file rather than a picture assigned earlier.
                            // DatagridSelectionChange then runs so the rest of the form reflects
                            // the new photo.
                            this.picRecpVIFPhoto.Image = null;
                            this.picRecpVIFPhoto.ImageLocation = visitorPhoto.ImageName;
                            this.picRecpVIFPhoto.Refresh();
                            DatagridSelectionChange();
                            EnableDisableControls();
                        }
                        this.Enabled = true;
                    }
                    else
                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpCameraNotFound"));
                }
                vfw = null;
                EnableDisableControls();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                throw ex;
            }
        }

        private void mniFileSearchHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SearchAHost();

            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpSearchHost_Click(object sender, EventArgs e)
        {
            try
            {
                SearchAHost();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Lets the user pick a host from m_HostList in a modal search dialog. Only an OK result
        /// changes the host fields.
        /// </summary>
        private void SearchAHost()
        {
            try
            {
                this.Enabled = false;
                frmHostSearch hostDetail = new frmHostSearch(m_HostList, m_DataObject);
                if (hostDetail.ShowDialog() == DialogResult.OK)
                {
                    UpdateHostDetails(hostDetail.SelectedHostId);
                }
                hostDetail = null;
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                throw ex;
            }
        }

        private void UpdateHostDetails(string hostName)
        {
            try
            {
                // The host name becomes a DataTable.Select filter on the name column. Apostrophes
                // are doubled so the quoted literal still parses, for example O'Neil becomes
                // 'O''Neil'. A null name is treated as an empty string.
                string selectQuery = CUtility.GetResourceString("grdRecpHostColName") + " ='" + (hostName ?? string.Empty).Replace("'", "''") + "'";
                UpdateHostFields(selectQuery);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void UpdateHostDetails(int hostID)
        {
            try
            {
                // Filters on the UserID column with the ID written as a quoted text literal, for
                // example UserID='42'.
                string selectQuery = " UserID='" + hostID.ToString() + "'";
                UpdateHostFields(selectQuery);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the host fields from the first UserDetails row that matches the filter. When
        /// several rows match, the rest are ignored.
        /// </summary>
        private void UpdateHostFields(string selectQuery)
        {
            try
            {
                System.Data.DataRow[] userRow = m_HostList.Tables["UserDetails"].Select(selectQuery);
                // With no match, the host ID becomes "0" and the three tags are emptied. The
                // visible name, phone and organisation text are left as they were.
                if (userRow.Length == 0)
                {
                    this.txtHostID.Text = "0";
                    this.txtRecpHostName.Tag = "";
                    this.txtRecpHostPhone.Tag = string.Empty;
                    this.txtRecpHostOrg.Tag = string.Empty;
                }
                else
                {
                    // Example: FirstName Ann and LastName Lee, with a name column of "Ann Lee",
                    // give the name tag "Ann;Lee;Ann Lee".
                    this.txtRecpHostName.Text = userRow[0][CUtility.GetResourceString("grdRecpHostColName")].ToString();
                    this.txtHostID.Text = userRow[0]["UserID"].ToString();
                    this.txtRecpHostOrg.Text = userRow[0]["Organization"].ToString();
                    this.txtRecpHostPhone.Text = userRow[0]["PhoneNumber"].ToString();

                    // The name tag stores first name, last name and full name separated by ';'.
                    // The organisation and phone tags use CUtility.SPLITCHAR as a separator, most
                    // likely because that character will not appear in the values.
                    this.txtRecpHostName.Tag = userRow[0]["FirstName"].ToString() + ";" + userRow[0]["LastName"].ToString() + ";" + this.txtRecpHostName.Text;
                    this.txtRecpHostOrg.Tag = userRow[0][CUtility.GetResourceString("grdRecpHostColOrg1")].ToString() + CUtility.SPLITCHAR + userRow[0][CUtility.GetResourceString("grdRecpHostColOrg2")].ToString() + CUtility.SPLITCHAR + this.txtRecpHostOrg.Text;
                    this.txtRecpHostPhone.Tag = userRow[0][CUtility.GetResourceString("grdRecpHostColPh1")].ToString() + CUtility.SPLITCHAR + userRow[0][CUtility.GetResourceString("grdRecpHostColPh2")].ToString() + CUtility.SPLITCHAR + this.txtRecpHostPhone.Text;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFilePreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewBadge();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpPreview_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewBadge();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Builds a preview appointment from the form and shows it in the badge layout. Nothing is
        /// written here; confirming the preview prints and signs in through PrintBadges.
        /// </summary>
        private void PreviewBadge()
        {
            try
            {
                // Initialize parameter
                m_HostNotInDatabase = DialogResult.None;
                m_Userselection = DialogResult.None;

                // A missing badge layout file stops the preview before any appointment object is
                // built.
                if (!File.Exists(m_DataObject.SystemTable.BadgeLayout))
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                    return;
                }

                Appointment currentAppointment;

                currentAppointment = new Appointment();
                // A fresh Appointment is used, so the preview never changes m_CurrentAppointment.
                // The BadgeID comes from CreateBadgeID(false, -1), while printing in
                // PrintBadgeAndSignIn calls it with true.
                currentAppointment.Initalize(m_DataObject.SystemTable.ActivationDate, true);

                //get current appointment details
                GetAppointmentDetail(ref currentAppointment, false);
                //assign bade id
                currentAppointment.BadgeID = this.m_DataObject.CreateBadgeID(false, -1);
                //assign company logo path

                currentAppointment.CompanyLogoPath = "";
                // The logo path stays empty unless the system table marks a layout logo as
                // available.
                if (m_DataObject.SystemTable.LayoutLogoAvailable)
                    currentAppointment.CompanyLogoPath = m_DataObject.SystemTable.LayoutLogoPath;

                this.Enabled = false;
                //show preview
                frmBadgePreview preViewBadge = new frmBadgePreview(currentAppointment, m_DataObject.SystemTable.BadgeLayout, m_DataObject.SystemTable);
                // PrintBadges runs while the main form is still disabled. The form is enabled
                // again only after printing ends, or in the catch block.
                if (preViewBadge.ShowDialog() == DialogResult.OK)
                {
                    //print badge
                    PrintBadges();
                }
                this.Enabled = true;
                m_HostNotInDatabase = System.Windows.Forms.DialogResult.None;
                m_Userselection = System.Windows.Forms.DialogResult.None;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                throw ex;
            }
        }

        private void mniFilePrintBadgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintBadges();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpPrintBadge_Click(object sender, EventArgs e)
        {
            try
            {
                PrintBadges();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Passes 3 to PrintBadgeAndSignIn: print a badge for each appointment and also sign it in.
        /// SignInOutAVisitor passes 1 instead.
        /// </summary>
        private void PrintBadges()
        {
            try
            {
                //print with sign-in.
                PrintBadgeAndSignIn(3);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniFileCarPassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintCarPass();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpPrintCarPass_Click(object sender, EventArgs e)
        {
            try
            {
                PrintCarPass();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Prints one car pass for each selected grid row, or one pass for the form's appointment
        /// when no row is selected. The car-pass template is initialised once and shared by all
        /// rows.
        /// </summary>
        private void PrintCarPass()
        {
            try
            {
                int totalSelectedRow = grdRecpApp.SelectedRows.Count;
                int totalRow = grdRecpApp.Rows.Count;
                if (!File.Exists(m_DataObject.SystemTable.ParkIDLayout))
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidCarPassLabel"));
                    return;
                }
                int appointmentID;
                Appointment selectedAppointmentdetail;

                selectedAppointmentdetail = new Appointment();

                CBadge ccarPassLayout = new CBadge(m_DataObject.SystemTable.ParkIDLayout);
                ccarPassLayout.InitTemplate();

                // The loop starts at -1 so that with no selection the body still runs once, with i
                // = -1, for the form's appointment; the break at the end stops it there. With a
                // selection, i jumps to 0 and unselected rows are skipped.
                for (int i = -1; i < totalRow; i++)
                {
                    if (totalSelectedRow > 0 && i == -1)
                        i = 0;
                    if (totalSelectedRow > 0 && grdRecpApp.Rows[i].Selected == false)
                        continue;

                    selectedAppointmentdetail.Initalize(m_DataObject.SystemTable.ActivationDate, true);
                    if (totalSelectedRow == 0)
                    {
                        //get current appointment details
                        GetAppointmentDetail(ref selectedAppointmentdetail, false);
                    }
                    else
                    {
                        // grdRecpApp.Tag holds the index of the row loaded into the form. That row
                        // uses m_CurrentAppointment directly instead of reloading it, so from here
                        // on the loop variable and m_CurrentAppointment are the same object.
                        if (i == Convert.ToInt32(this.grdRecpApp.Tag))
                        {
                            selectedAppointmentdetail = m_CurrentAppointment;
                        }
                        else
                        {
                            appointmentID = Convert.ToInt32(grdRecpApp.Rows[i].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                            GetAppointmentDetail(ref selectedAppointmentdetail, appointmentID, true);
                        }
                    }
                    // A CarSlotNumber of 0 skips slot selection, and the appointment's existing
                    // car park number is printed. Otherwise a dialog asks for the slot, starting
                    // from the current number.
                    if (this.m_DataObject.SystemTable.CarSlotNumber != 0)
                    {
                        this.Enabled = false;
                        frmCarParkPass frmcarParkPass = new frmCarParkPass(selectedAppointmentdetail.CarParkNumber, m_DataObject.SystemTable.CarSlotNumber);
                        // Cancelling the slot dialog ends the whole batch, not just this row. Rows
                        // still to come get no pass, and the template is released.
                        if (frmcarParkPass.ShowDialog() == DialogResult.Cancel)
                        {
                            this.Enabled = true;
                            ccarPassLayout.UnInitTemplate();
                            return;
                        }
                        selectedAppointmentdetail.CarParkNumber = frmcarParkPass.CarNumber;
                        m_CurrentAppointment.CarParkNumber = frmcarParkPass.CarNumber;
                        frmcarParkPass = null;
                        this.Enabled = true;
                    }
                    // In the reserved view the grid is refreshed for every row and the car number
                    // is not written to the database. In other views with a selection, the number
                    // is saved against the row's appointment ID.
                    if (cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.RESERVED)
                        RefreshGrid();
                    if (totalSelectedRow != 0 && cboRecpAppFilter.SelectedIndex != (int)VM_100.SIGN_STATUS.RESERVED)//update carNumber to database
                        m_AppointmentObject.UpdateCarNumber(selectedAppointmentdetail.CarParkNumber, selectedAppointmentdetail.AppointmentID);

                    // The printer is checked again for each row. When it is missing, the loop ends
                    // silently with the remaining rows unprinted, and the template is still
                    // released below.
                    bool printerFound = CPrinter.IsQL570Available(m_DataObject.SystemTable.BadgePrinter, false);
                    if (!printerFound)
                        break;
                    // The logo path is set here without the LayoutLogoAvailable check that badge
                    // printing uses.
                    selectedAppointmentdetail.CompanyLogoPath = m_DataObject.SystemTable.LayoutLogoPath;

                    ccarPassLayout.PrepareBadge(selectedAppointmentdetail, this.m_DataObject.SystemTable);
                    CPrinter.PrintBadge(ccarPassLayout, 1, m_DataObject.SystemTable.BadgePrinter);

                    if (totalSelectedRow == 0)
                    {
                        break;
                    }
                }
                ccarPassLayout.UnInitTemplate();
                ccarPassLayout = null;
                EnableDisableControls();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                throw ex;
            }
        }

        private void mniFileQuitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared before Close, so code that runs while closing sees that
                // logout was not chosen. Any exception from closing is ignored without a message.
                m_LogoutClicked = false;
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        private void mniFileBackUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A progress message stays visible during the backup and is hidden on success and
                // on failure alike.
                m_MessageForm.ShowMessage(CUtility.GetResourceString("msgManualBackUp"));
                String backupPath = m_DataObject.SystemTable.BackupPath;
                // An empty BackupPath falls back to the folder that holds the database file named
                // in the registry.
                if (backupPath.Length == 0)
                    backupPath = Path.GetDirectoryName(CRegistry.DatabasePath);
                CUtility.BackUpADatabase(backupPath);
                m_MessageForm.Hide();
            }
            catch (Exception ex)
            {
                m_MessageForm.Hide();
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void mniFileSignOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SignInOutAVisitor();
            }
            catch (Exception ex)
            {
                // Sign-in and sign-out failures are shown with the info dialog rather than the
                // error dialog used by the other commands.
                CExceptionHandler.DisplayInfoMessage(ex);
            }
        }

        private void mniFileSignInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SignInOutAVisitor();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayInfoMessage(ex);
            }
        }

        private void btnRecpSigninOut_Click(object sender, EventArgs e)
        {
            try
            {
                SignInOutAVisitor();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayInfoMessage(ex);
            }
        }

        /// <summary>
        /// Signs out the selected rows, but only in the on-site view. In any other view, or with no
        /// selection, it falls through to sign-in without badge printing.
        /// </summary>
        private void SignInOutAVisitor()
        {
            try
            {
                int totalSelectedRows = this.grdRecpApp.SelectedRows.Count;
                //sige-out
                if (totalSelectedRows != 0 && cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.ONSITE)
                {
                    for (int i = 0; i < this.grdRecpApp.SelectedRows.Count; i++)
                    {
                        // Each selected row is signed out by the ID in its appointment-ID cell.
                        // One confirmation is shown for the whole batch afterwards.
                        m_AppointmentObject.SignOut(Convert.ToInt32(grdRecpApp.SelectedRows[i].Cells[CUtility.APPOINTMENTID_COLUMN].Value));
                    }
                    CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgRecpSignOut"));
                    ResetAppointmetInfo(true);
                    RefreshGrid();
                    EnableDisableControls();
                }
                else
                {
                    PrintBadgeAndSignIn(1); //only sign-in
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void mniEmergencyReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowEmergencyReport();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnRecpEmergency_Click(object sender, EventArgs e)
        {
            try
            {
                ShowEmergencyReport();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void ShowEmergencyReport()
        {
            try
            {
                this.Enabled = false;
                frmEmergencyReport emergencyReport = new frmEmergencyReport(m_DataObject);
                emergencyReport.ShowDialog();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                throw ex;
            }
        }

        /// <summary>
        /// When the search box has focus it receives the paste. The method then also looks for an
        /// active bordered text box, which is pasted into only when the clipboard holds text.
        /// </summary>
        private void mniEditPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRecpSearch.Focused)
                {
                    txtRecpSearch.Paste();
                }

                AdvancedControls.BorderTextBox textBox = GetCurrentTextBox();
                if (textBox == null)
                    return;
                string value = Clipboard.GetText();
                // Clipboard.GetText returns an empty string when the clipboard holds no text, so
                // nothing is pasted then.
                if (value.Length == 0)
                    return;
                textBox.Paste();
                // After a paste the undo helper's starting value becomes the new text, so undo
                // does not step back past the paste.
                m_UndoRedo.InitalValue = textBox.Text;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }

        }

        private void mniEditCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRecpSearch.Focused)
                {
                    txtRecpSearch.Copy();
                }
                AdvancedControls.BorderTextBox textBox = GetCurrentTextBox();
                if (textBox == null)
                    return;
                textBox.Copy();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void mniEditCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRecpSearch.Focused)
                {
                    txtRecpSearch.Cut();
                }

                AdvancedControls.BorderTextBox textBox = GetCurrentTextBox();
                if (textBox == null)
                    return;
                textBox.Cut();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Finds a text box only one level deep. The form's active control must be exactly an
        /// AdvancedGroupBox, and that group box's active control must be exactly a BorderTextBox.
        /// Subclasses and other containers return null.
        /// </summary>
        private AdvancedControls.BorderTextBox GetCurrentTextBox()
        {
            try
            {
                if (this.ActiveControl.GetType() == typeof(AdvancedGroupBox.AdvancedGroupBox))
                {
                    AdvancedGroupBox.AdvancedGroupBox currentGroupBox = (AdvancedGroupBox.AdvancedGroupBox)this.ActiveControl;
                    if (currentGroupBox.ActiveControl.GetType() == typeof(AdvancedControls.BorderTextBox))
                    {
                        AdvancedControls.BorderTextBox textBox = (AdvancedControls.BorderTextBox)currentGroupBox.ActiveControl;
                        return textBox;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private void mniEditRedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The found text box only acts as a gate. The redo itself runs on m_UndoRedo, and
                // m_TextChanged is true only for the length of that call.
                AdvancedControls.BorderTextBox textBox = GetCurrentTextBox();
                if (textBox == null)
                    return;
                this.m_TextChanged = true;
                this.m_UndoRedo.Redo();
                this.m_TextChanged = false;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void mniEditUndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // As with redo, undo is skipped unless a bordered text box in a group box has
                // focus. m_TextChanged is raised just for the duration of the call.
                AdvancedControls.BorderTextBox textBox = GetCurrentTextBox();
                if (textBox == null)
                    return;
                this.m_TextChanged = true;
                this.m_UndoRedo.Undo();
                this.m_TextChanged = false;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// doWhat 3 prints a badge and signs in each appointment; doWhat 1 is a sign-in request and
        /// prints only when the sign-in button label does not show sign-in. Works on the selected
        /// rows, or on the form's appointment when none is selected. It creates or reuses
        /// appointment records, assigns and saves badge IDs, optionally prints message slips, then
        /// reports and resets the form.
        /// </summary>
        private void PrintBadgeAndSignIn(int doWhat)
        {
            try
            {
                bool isPrinterAvaialble = true;
                // signinButton starts true only for a doWhat 1 call made while the button shows
                // the sign-in label. In that case all printer and layout checks below are skipped.
                bool signinButton = this.btnRecpSigninOut.Text == CUtility.GetResourceString("btnSignIn") ? true : false;
                signinButton &= (doWhat == 1 ? true : false);    //print with sign-in button click.
                bool doSignIn = false; //whether user is signed-in
                bool createAppointment = false;     //whether user has created an appointment manually.
                bool continueWithAnotherVisitor = false;
                bool continueWithAnotherBadge = true;
                CBadge badgeLayout = null;
                bool printBadgeCompleted = true;

                // Initialize parameter
                m_HostNotInDatabase = DialogResult.None;
                DialogResult messagePrint = DialogResult.None;
                m_Userselection = DialogResult.None;

                if (!signinButton)
                {
                    // The printer is checked, then the layout file, then the template, then the
                    // printer again. Any failure leaves isPrinterAvaialble false.
                    isPrinterAvaialble = CPrinter.IsQL570Available(m_DataObject.SystemTable.BadgePrinter, false);

                    if (!File.Exists(m_DataObject.SystemTable.BadgeLayout))
                    {
                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                        isPrinterAvaialble = false;
                    }
                    if (isPrinterAvaialble) //get badge layout.
                    {
                        badgeLayout = new CBadge(m_DataObject.SystemTable.BadgeLayout);
                        isPrinterAvaialble = badgeLayout.InitTemplate();
                        if (!isPrinterAvaialble)
                            CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                    }
                    // A print request (3) stops when no badge can be produced. A sign-in request
                    // (1) continues and signs in without printing.
                    if (doWhat == 3 && !isPrinterAvaialble)
                        return;

                    if (isPrinterAvaialble)
                        isPrinterAvaialble = CPrinter.IsQL570Available(m_DataObject.SystemTable.BadgePrinter, false);

                    if (doWhat == 3 && !isPrinterAvaialble)
                    {
                        if (badgeLayout != null)
                        {
                            badgeLayout.UnInitTemplate();
                            badgeLayout = null;
                        }
                        return;
                    }
                }

                int totalSelectedRow = grdRecpApp.SelectedRows.Count;
                int totalRow = grdRecpApp.Rows.Count;

                int appointmentID = 0;
                Appointment appointmentDetail;

                appointmentDetail = new Appointment();

                DialogResult messageDialogResult = DialogResult.Yes;
                // The list of appointment IDs without a host is emptied before the loop and read
                // after it, when the host dialog was cancelled.
                m_AppIDWithoutHost.Clear();
                // Same -1 start as in PrintCarPass. With no selection the body runs once for the
                // form's appointment; otherwise only selected rows are visited.
                for (int i = -1; i < totalRow; i++)
                {
                    if (totalSelectedRow > 0 && i == -1)
                        i = 0;
                    if (totalSelectedRow > 0 && grdRecpApp.Rows[i].Selected == false)
                        continue;

                    appointmentDetail.Initalize(m_DataObject.SystemTable.ActivationDate, true);
                    // A failed read of the form's appointment, such as a missing host, aborts the
                    // whole call after releasing the template.
                    if (totalSelectedRow == 0)
                    {
                        // check for host is not null.
                        if (GetAppointmentDetail(ref appointmentDetail, true) == false)
                        {
                            if (badgeLayout != null) badgeLayout.UnInitTemplate();
                            return;
                        }
                        appointmentDetail.BadgeID = 0;
                        appointmentDetail.CarParkNumber = m_CurrentAppointment.CarParkNumber;
                        m_CurrentAppointment = appointmentDetail;
                        // Outside the reserved view, the form's appointment is stored now and its
                        // new ID kept. In the reserved view it is created further down instead, so
                        // it is stored once either way.
                        if (cboRecpAppFilter.SelectedIndex != (int)VM_100.SIGN_STATUS.RESERVED)
                        {
                            appointmentID = m_AppointmentObject.CreateNewAppointment(appointmentDetail);
                            if (appointmentID == CUtility.APPOINTMENT_CREATE_FAIL)
                            {
                                CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpAppointmentExist"));
                                if (badgeLayout != null) badgeLayout.UnInitTemplate();
                                return;
                            }
                            appointmentDetail.AppointmentID = appointmentID;
                        }
                        continueWithAnotherVisitor = true;

                    }
                    else
                    {
                        // The row loaded in the form is read from the form, so unsaved edits are
                        // used. A failed read skips the row and marks printBadgeCompleted false,
                        // which later stops the form from being reset.
                        if (i == Convert.ToInt32(this.grdRecpApp.Tag))
                        {
                            appointmentDetail.AppointmentID = m_CurrentAppointment.AppointmentID;
                            // check for host is not null.
                            if (GetAppointmentDetail(ref appointmentDetail, true) == false)
                            {
                                printBadgeCompleted = false;
                                continue;
                            }
                            // The badge and appointment IDs are taken again from
                            // m_CurrentAppointment after the form is read, so the row keeps its
                            // own identity.
                            appointmentDetail.BadgeID = m_CurrentAppointment.BadgeID;
                            appointmentDetail.AppointmentID = m_CurrentAppointment.AppointmentID;

                            // In the future view, an appointment without a badge is first saved
                            // with the form's edits.
                            if (this.cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.FUTURE && appointmentDetail.BadgeID == 0)
                            {
                                m_AppointmentObject.OverWriteAppointment(appointmentDetail);
                            }
                            continueWithAnotherVisitor = true;
                            appointmentID = appointmentDetail.AppointmentID;
                        }
                        else
                        {
                            appointmentID = Convert.ToInt32(grdRecpApp.Rows[i].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                            appointmentDetail.AppointmentID = appointmentID;
                            // Other selected rows are loaded from storage by ID. A failed load
                            // skips the row without affecting printBadgeCompleted.
                            if (GetAppointmentDetail(ref appointmentDetail, appointmentID, true) == false)
                                continue;
                        }
                    }

                    // Recomputed for each row. It is true only for a sign-in request on an
                    // already-badged row in the future view; such a row keeps its ID and prints
                    // nothing.
                    signinButton = (appointmentDetail.BadgeID != 0 && this.cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.FUTURE && (doWhat == 1) ? true : false);
                    // False only when a print request meets an unbadged row in the on-site view.
                    // The last processed row decides whether the completion message appears.
                    continueWithAnotherBadge = ((appointmentDetail.BadgeID == 0 && this.cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.ONSITE && doWhat == 3) ? false : true);

                    // An existing, unbadged appointment outside the reserved view keeps its ID, and
                    // so does a visitor on site (a reprint). Any other case, including all reserved
                    // rows, inserts a new appointment before printing.
                    if ((appointmentDetail.BadgeID == 0 && cboRecpAppFilter.SelectedIndex != (int)VM_100.SIGN_STATUS.RESERVED) || signinButton
                        || cboRecpAppFilter.SelectedIndex == (int)VM_100.SIGN_STATUS.ONSITE)
                    {
                        appointmentID = appointmentDetail.AppointmentID;
                    }
                    else
                    {
                        appointmentID = m_AppointmentObject.CreateNewAppointment(appointmentDetail);    //  print badge only
                        appointmentDetail.AppointmentID = appointmentID;
                    }
                    // A failed create shows the exists message and ends the whole batch, after the
                    // template is released.
                    if (appointmentID == CUtility.APPOINTMENT_CREATE_FAIL)
                    {
                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpAppointmentExist"));
                        if (badgeLayout != null) badgeLayout.UnInitTemplate();
                        return;
                    }
                    if (isPrinterAvaialble && !signinButton)
                    {
                        // The template is created lazily when the checks at the top were skipped
                        // because signinButton was true.
                        if (badgeLayout == null)
                        {
                            badgeLayout = new CBadge(m_DataObject.SystemTable.BadgeLayout);
                            isPrinterAvaialble = badgeLayout.InitTemplate();
                            if (!isPrinterAvaialble)
                            {
                                CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                                return;
                            }
                        }
                        appointmentDetail.AppointmentID = appointmentID;
                        // Every printed badge gets a fresh ID from CreateBadgeID(true, -1), which
                        // is saved to the appointment before printing.
                        appointmentDetail.BadgeID = m_DataObject.CreateBadgeID(true, -1);
                        m_AppointmentObject.UpdateBadgeNumber(appointmentDetail.BadgeID, appointmentDetail.AppointmentID);

                        string requiredPrinter = m_DataObject.SystemTable.BadgePrinter;
                        // The configured badge printer is set on the template, and its media name
                        // is read once and reused for the message slip.
                        badgeLayout.TemplateDocument.SetPrinter(requiredPrinter, true);
                        string mediaName = badgeLayout.TemplateDocument.Printer.GetMediaName();

                        PrintVisitorBadge(appointmentDetail, badgeLayout, requiredPrinter, mediaName);

                        // The print-message question is asked at most once per call. The answer in
                        // messagePrint then applies to every later row that has a message.
                        if (appointmentDetail.Message != "")
                        {
                            if (messagePrint == DialogResult.None)
                                messagePrint = CExceptionHandler.GetUserPreference(CUtility.GetResourceString("msgRecpMsgPrint"));
                            if (messagePrint == DialogResult.Yes)
                            {
                                if (!File.Exists(m_DataObject.SystemTable.MessageLayout))
                                {
                                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                                }
                                else
                                {
                                    // The message layout is initialised and released for each row
                                    // that prints a slip, and is released even when initialisation
                                    // fails.
                                    CBadge messageLayout = new CBadge(m_DataObject.SystemTable.MessageLayout);
                                    bool messageLayoutSuccess = messageLayout.InitTemplate();
                                    if (!messageLayoutSuccess)
                                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                                    else
                                    {
                                        PrintVisitorBadge(appointmentDetail, messageLayout, requiredPrinter, mediaName);
                                    }
                                    messageLayout.UnInitTemplate();
                                    messageLayout = null;
                                }
                            }
                        }
                    }
                    // Once doWhat is 3, doSignIn becomes true and stays true for all remaining
                    // rows.
                    if (doWhat == 3)
                    {
                        doSignIn = true;
                    }
                    // Only the result for the last processed row is kept in createAppointment.
                    createAppointment = ConfirmAndSignin(appointmentDetail.AppointmentID, doSignIn);

                    // With no selection the form's appointment is the only item, so the loop ends
                    // after it.
                    if (totalSelectedRow == 0)
                        break;
                }
                if (createAppointment)
                {
                    if (continueWithAnotherBadge)
                    {
                        // For the form's appointment, the user can choose to sign in another
                        // visitor. That choice returns No and leads to a reset with keepLastRecord
                        // false.
                        if (continueWithAnotherVisitor)
                        {
                            m_CurrentAppointment = appointmentDetail;
                            messageDialogResult = CExceptionHandler.DisplayInfoMessage_Continue(null, CUtility.GetResourceString("msgRecpSignInComplete"), "VM-100", CUtility.GetResourceString("msgRecpOk"), CUtility.GetResourceString("msgRecpSignInAnotherVisitor"));
                            continueWithAnotherVisitor = false;
                        }
                        else
                        {
                            CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgRecpSignInComplete"));
                        }
                    }
                }
                bool keepLastRecord = true;
                if (messageDialogResult == DialogResult.No)
                    keepLastRecord = false;
                // When the row loaded in the form could not be read, the form is left untouched so
                // the user can correct it.
                if (printBadgeCompleted)
                    ResetAppointmetInfo(keepLastRecord);
                RefreshGrid();
                EnableDisableControls();

                // After a cancelled host prompt, each listed appointment with an ID above 0 is
                // selected again in the refreshed grid and loaded through GridIndexChanged. The
                // first matching row is used for each ID.
                if (m_HostNotInDatabase == System.Windows.Forms.DialogResult.Cancel)
                {
                    for (int i = 0; i < m_AppIDWithoutHost.Count; i++)
                    {
                        if (Convert.ToInt32(m_AppIDWithoutHost[i]) > 0)
                        {
                            //Get the Row number with the given ID and select it..
                            for (int j = 0; j < this.grdRecpApp.Rows.Count; j++)
                            {
                                if (Convert.ToInt32(m_AppIDWithoutHost[i]) == Convert.ToInt32(this.grdRecpApp.Rows[j].Cells[CUtility.APPOINTMENTID_COLUMN].Value))
                                {
                                    grdRecpApp.Rows[j].Selected = true;
                                    GridIndexChanged(j, true);
                                    break;
                                }
                            }
                        }
                    }
                }
                m_AppIDWithoutHost.Clear();

                //reset variables
                m_HostNotInDatabase = System.Windows.Forms.DialogResult.None;
                messagePrint = System.Windows.Forms.DialogResult.None;
                m_Userselection = System.Windows.Forms.DialogResult.None;

                // The badge template is released here on the normal path, and before each early
                // return inside the loop.
                if (badgeLayout != null)
                {
                    badgeLayout.UnInitTemplate();
                    badgeLayout = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The logo path is cleared first, so the appointment never carries a logo path when the
        /// logo is switched off. The badge is then filled from the appointment and printed as one
        /// copy on the configured badge printer.
        /// </summary>
        private void PrintVisitorBadge(Appointment currentAppointment, CBadge currentBadge)
        {
            try
            {
                currentAppointment.CompanyLogoPath = "";
                if (m_DataObject.SystemTable.LayoutLogoAvailable)
                    currentAppointment.CompanyLogoPath = m_DataObject.SystemTable.LayoutLogoPath;
                //prepare badge and print...
                currentBadge.PrepareBadge(currentAppointment, this.m_DataObject.SystemTable);
                CPrinter.PrintBadge(currentBadge, 1, m_DataObject.SystemTable.BadgePrinter);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
