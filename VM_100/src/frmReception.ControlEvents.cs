/*
 * Handles the reception form's menu, grid, text-box, combo and date-picker events, passing most of
 * them on to form-level operations such as creating, deleting or overwriting appointments,
 * printing badges and signing visitors in or out. Most handlers catch exceptions and show them
 * through CExceptionHandler, while the helpers ConfirmAndSignin, GridIndexChanged and
 * PrintVisitorBadge rethrow so that the calling handler reports the error. Grid selection depends
 * on shared fields: grdRecpApp.Tag holds the index of the row whose details are loaded, and
 * m_GridKeyPress marks keyboard navigation so that SelectionChanged reacts only to it. MouseDown
 * records a sort column and the selected appointment IDs, and MouseUp reselects those IDs after
 * sorting. The edit-field handlers feed the m_UndoRedo helper and keep the mni and mnu Edit menu
 * items in step, and many handlers do nothing until m_LoadComplete is set.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using AdvancedControls;

#endregion

namespace VM_100
{
    public partial class frmReception : Form
    {
        #region Private Method(s)
        /// <summary>
        /// Signs in the given appointment and returns true, or returns false when confirmation is
        /// requested and the answer is No. The answer is stored in m_Userselection, so the prompt
        /// appears only while that field is None, and later calls reuse the stored answer. The
        /// informational message appears only on the call that actually asked, through isConfirm,
        /// so repeated declined calls show it once. When showConfirm is false, the appointment is
        /// signed in with no prompt.
        /// </summary>
        private bool ConfirmAndSignin(int appointmentID, bool showConfirm)
        {
            try
            {
                bool isConfirm = false;
                if (showConfirm)
                {
                    if (m_Userselection == DialogResult.None)
                    {
                        m_Userselection = CExceptionHandler.GetUserPreference(CUtility.GetResourceString("msgRecpSignInConfirm"));
                        isConfirm = true;
                    }
                    // A Yes answer, whether stored or fresh, falls through to the sign-in below.
                    if (m_Userselection == DialogResult.No)
                    {
                        if (isConfirm)
                        {
                            // Chooses between two resource messages depending on whether the
                            // system table allows reservations.
                            if (m_DataObject.SystemTable.ReservationAllowed)
                            {
                                CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgRecpAddedInReservation"));
                            }
                            else
                            {
                                CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgRecpAddedInBeforeSignIn"));
                            }
                        }
                        return false;
                    }
                }
                // Reached when showConfirm is false or the answer is not No.
                m_AppointmentObject.SignIn(appointmentID);
                return true;
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }
        #endregion
        
        #region Control(s) Event Handler(s)
        /// <summary>
        /// Sets m_LogoutClicked before calling Close so that FormClosing sets DialogResult to OK
        /// instead of Cancel.
        /// </summary>
        private void mniFileLogOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                m_LogoutClicked = true;
                //to fix the case no.70424
                CUtility.OpenClipboard(IntPtr.Zero);
                CUtility.EmptyClipboard();
                CUtility.CloseClipboard();
                Close();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataCreateNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewAppointment();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The command is ignored when no grid row is selected.
                if (grdRecpApp.SelectedRows.Count > 0)
                {
                    DeleteAnAppointment();//delete on Menu item Delete Click
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataReservationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewReservation();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataOverwriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OverwriteAnAppointment();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataPhotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TakeAPhoto();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniDataSearchHostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SearchAHost();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniReceptionPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewBadge();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniReceptionPrintBadgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintBadges();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void mniReceptionCarPassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintCarPass();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// The sign-in and sign-out menu items share one routine. Errors here are shown as info
        /// messages rather than error messages.
        /// </summary>
        private void mniReceptionSignInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SignInOutAVisitor();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayInfoMessage(exp);
            }
        }

        private void mniReceptionSignOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SignInOutAVisitor();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayInfoMessage(exp);
            }
        }

        private void mniHelpBrotherSolCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the solutions center URL built for the configured printer id
                // in the system's default handler.
                System.Diagnostics.Process.Start(CUtility.GetSolutionsCenterURL(CUtility.PRINTERID, false));
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Refreshes the host details from the typed name, then runs the shared text-change logic.
        /// While m_TextChanged is false, an undo action is also started for this box.
        /// </summary>
        private void txtRecpHostName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateHostDetails(txtRecpHostName.Text);

                Txtbox_TextChanged(sender, e);
                if (!m_TextChanged)
                {
                    m_UndoRedo.StartAction((TextBox)sender);
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayInfoMessage(exp);
            }
        }

        private void frmReception_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Focusing the search box first makes the active edit control raise its Leave and
                // validation events before IsDirty is checked.
                txtRecpSearch.Focus();
                // The close is cancelled only when there are unsaved changes and the user picks
                // Cancel. Otherwise DialogResult reports a logout as OK and any other close as
                // Cancel.
                if (IsDirty() && CExceptionHandler.GetUserPreference_OkCancel(CUtility.GetResourceString("msgRecpEndConfirm")) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (m_LogoutClicked)
                    {
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception)
            {
                // If anything fails, the form still closes, with Cancel as the result.
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void grdRecpApp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets m_GridKeyPress for navigation keys so that the next SelectionChanged loads the
        /// newly selected row, while Delete deletes the selected appointment instead. Both checks
        /// set the flag for the arrow keys Up and Down. Left and Right are set only by the first
        /// check, and PageUp, PageDown, End, Return and Tab only by the second.
        /// </summary>
        private void grdRecpApp_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right))
                {
                    m_GridKeyPress = true;
                }
                if (e.KeyCode == Keys.Delete)
                {
                    DeleteAnAppointment();
                }
                else if ((e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.PageDown) || (e.KeyCode == Keys.PageUp) || (e.KeyCode == Keys.End) || (e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
                {
                    m_GridKeyPress = true;
                }

            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Reacts only to keyboard-driven changes, since mouse selection goes through MouseUp. The
        /// flag is cleared at once, so each key press loads at most one row.
        /// </summary>
        private void grdRecpApp_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_GridKeyPress)
                {
                    m_GridKeyPress = false;
                    if (grdRecpApp.SelectedRows.Count > 0)
                    {
                        // SelectedRows[0] need not be the topmost selected row, but
                        // GridIndexChanged looks up the first selected row itself.
                        int selctedIndex = grdRecpApp.SelectedRows[0].Index;
                        GridIndexChanged(selctedIndex, true);//on selection changed method
                    }
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }
        /// <summary>
        /// Loads the appointment in the chosen row into the detail fields, comparing against
        /// grdRecpApp.Tag, the index of the row already loaded. Out-of-range indexes are ignored.
        /// If that row is already loaded, only the control state is refreshed. If there are unsaved
        /// edits and the user answers No, the previous selection is restored. Tag and
        /// m_CurrentAppointment change only when mouseDrag is true, and every caller in this file
        /// passes true.
        /// </summary>
        private void GridIndexChanged(int selectedIndex, bool mouseDrag)//on selection changed method
        {
            try
            {
                if ((selectedIndex < 0) || (selectedIndex >= grdRecpApp.Rows.Count))
                {
                    return;
                }
                if (grdRecpApp.SelectedRows.Count > 0)
                {
                    // When any rows are selected, the given index is replaced by the lowest
                    // selected row. For example, with rows 2 and 5 selected and 5 passed in, the
                    // loop stops at row 2, so row 2 is the one loaded.
                    selectedIndex = 0;
                    for (int count = 0; count < grdRecpApp.Rows.Count; count++)
                    {
                        if (grdRecpApp.Rows[count].Selected == true)
                        {
                            selectedIndex = count;
                            break;
                        }
                    }
                }
                // When the row is already loaded, nothing is reloaded. If the selection is now
                // empty, the detail fields are reset.
                if (Convert.ToInt32(grdRecpApp.Tag) == selectedIndex)
                {
                    if (grdRecpApp.SelectedRows.Count == 0)
                    {
                        ResetAppointmetInfo(true);
                    }
                    EnableDisableControls();
                    return;
                }
                if (IsDirty() && CExceptionHandler.DisplayInfoMessage_Continue(null, CUtility.GetResourceString("msgRecpConfirmCreateNew"), "VM-100", CUtility.GetResourceString("msgRecpYes"), CUtility.GetResourceString("msgRecpNo")) == DialogResult.No)
                {
                    // A Tag of -1 means no row was loaded, so the selection is left empty.
                    int selectionRow = Convert.ToInt32(grdRecpApp.Tag);
                    grdRecpApp.ClearSelection();
                    if (selectionRow >= 0)
                    {
                        grdRecpApp.Rows[selectionRow].Selected = true;
                    }
                    return;
                }
                if (mouseDrag)
                {
                    grdRecpApp.Tag = selectedIndex;
                    // Reads the appointment id from the row's id column, fetches that appointment
                    // into m_CurrentAppointment and shows its fields.
                    int newAppointmentId = Convert.ToInt32(grdRecpApp.Rows[selectedIndex].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                    GetAppointmentDetail(ref m_CurrentAppointment, newAppointmentId, false);
                    UpdateAppointmentFields(m_CurrentAppointment);
                }
                EnableDisableControls();
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// After a date is picked, refreshes the grid selection and control state, then moves focus
        /// to the hour combo and back to the picker, so the picker loses focus and regains it.
        /// </summary>
        private void dtp_CloseUp(object sender, EventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    DatagridSelectionChange();
                    EnableDisableControls();

                    cmbRecpVIFArrivalHour.Focus();
                    BorderDateTimePicker dtp = (BorderDateTimePicker)sender;
                    dtp.Focus();
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// This is the shared handler for text edits. It does nothing until m_LoadComplete is set,
        /// so text assigned before then neither enables undo or redo nor starts an undo action.
        /// </summary>
        private void Txtbox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    mniEditUndoToolStripMenuItem.Enabled = true;
                    mniEditRedoToolStripMenuItem.Enabled = true;
                    DatagridSelectionChange();
                    EnableDisableControls();
                    // While m_TextChanged is false, begins an undo action for this box and records
                    // its starting data.
                    if (!m_TextChanged)
                    {
                        m_UndoRedo.StartAction((TextBox)sender);
                        m_UndoRedo.UpdateInitalData();
                    }
                }
            }
            catch (Exception excep)
            {
                CExceptionHandler.DisplayErrorMessage(excep);
            }
        }

        /// <summary>
        /// Right clicks are ignored. The clicked row index is stored for MouseUp. A click on a
        /// column header counts as a sort request: a different column becomes the sort column, and
        /// clicking the same column again flips m_isASC. The selected appointment IDs and the id of
        /// the loaded row are saved because sorting reorders the rows and their indexes stop
        /// matching.
        /// </summary>
        private void grdRecpApp_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    return;
                }
                DataGridView.HitTestInfo gridData = grdRecpApp.HitTest(e.X, e.Y);
                m_selectedRowIndex = gridData.RowIndex;
                if (gridData.Type == DataGridViewHitTestType.ColumnHeader)//on sorting as no mouse up event
                {
                    m_GridKeyPress = false;
                    // m_SortColumn keeps the column name in square brackets, so a column named
                    // AppDate is stored as "[AppDate]".
                    if (m_SortColumn != "[" + grdRecpApp.Columns[gridData.ColumnIndex].Name + "]")
                    {
                        m_SortColumn = "[" + grdRecpApp.Columns[gridData.ColumnIndex].Name + "]";
                    }
                    else
                    {
                        m_isASC = !m_isASC;
                    }

                    // Cleared on every header click so that only the current selection is restored
                    // after the sort.
                    m_SelectedAppointmentID.Clear();

                    int count = grdRecpApp.SelectedRows.Count;
                    if (count > 0)//during sorting
                    {
                        // Stays 0 when Tag is -1, meaning no row is loaded.
                        m_CurrentAppointmentID = 0;
                        if (Convert.ToInt32(grdRecpApp.Tag) != -1)
                        {
                            m_CurrentAppointmentID = Convert.ToInt32(grdRecpApp.Rows[Convert.ToInt32(grdRecpApp.Tag)].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                        }
                        for (int index = 0; index < count; index++)
                        {
                            //To Select Multiple Rows while sorting in Selected state
                            m_SelectedAppointmentID.Add(grdRecpApp.SelectedRows[index].Cells[CUtility.APPOINTMENTID_COLUMN].Value);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Handles the left button only. A click on the top-left header selects all rows. A click
        /// on a column header reselects the saved appointments in the reordered grid. Any other
        /// click passes the row recorded at MouseDown to GridIndexChanged.
        /// </summary>
        private void grdRecpApp_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                DataGridView.HitTestInfo gridData = grdRecpApp.HitTest(e.X, e.Y);
                if (gridData.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    grdRecpApp.SelectAll();
                    m_selectedRowIndex = 0;
                }
                if (gridData.Type == DataGridViewHitTestType.ColumnHeader)
                {
                    int count = m_SelectedAppointmentID.Count;//count selected appointments

                    grdRecpApp.ClearSelection();
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            for (int j = 0; j < grdRecpApp.Rows.Count; j++)
                            {
                                // Each saved id is compared with every row, and the inner loop
                                // stops at the first match. For example, if loaded appointment 17
                                // moves from row 0 to row 4, Tag becomes 4 before
                                // GridIndexChanged(4, true) runs, so that row counts as already
                                // loaded and is not reloaded.
                                if (Convert.ToInt32(m_SelectedAppointmentID[i]) == Convert.ToInt32(grdRecpApp.Rows[j].Cells[CUtility.APPOINTMENTID_COLUMN].Value))
                                {
                                    if (m_CurrentAppointmentID == Convert.ToInt32(m_SelectedAppointmentID[i]))//to resolve ref issue case#30970
                                    {
                                        grdRecpApp.Tag = j;
                                    }
                                    grdRecpApp.Rows[j].Selected = true;
                                    GridIndexChanged(j, true);//grid sorted on column wise and selection updation
                                    break;
                                }
                            }
                        }
                        EnableDisableControls();
                    }
                    return;
                }

                // HitTest returns -1 as the row index for clicks outside any row, and
                // GridIndexChanged ignores it. After a select-all, 0 is passed here, and
                // GridIndexChanged then uses the first selected row.
                GridIndexChanged(m_selectedRowIndex, true);
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void frmReception_Activated(object sender, EventArgs e)
        {
            try
            {
                // A form Tag of -1 marks the first activation. Setting it to 1 makes the focus
                // move to m_FirstControl only once.
                if (Convert.ToInt32(Tag) == -1)
                {
                    Tag = 1;
                    if (m_FirstControl != null)
                    {
                        m_FirstControl.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }
        /// <summary>
        /// Records the box's text on entry as the undo starting value and enables the edit
        /// commands. Each mnu item then copies the state of its mni counterpart.
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            try
            {
                TextBox txtControl = (TextBox)sender;
                m_UndoRedo.UpdateInitalData();
                m_UndoRedo.InitalValue = txtControl.Text;
                mniEditCutToolStripMenuItem.Enabled = true;
                mniEditCopyToolStripMenuItem.Enabled = true;
                mniEditPasteToolStripMenuItem.Enabled = true;
                mniEditSelectAllToolStripMenuItem.Enabled = true;
                mniEditUndoToolStripMenuItem.Enabled = true;
                mniEditRedoToolStripMenuItem.Enabled = true;
                mnuEditUndoToolStripMenuItem.Enabled = mniEditUndoToolStripMenuItem.Enabled;
                mnuEditRedoToolStripMenuItem.Enabled = mniEditRedoToolStripMenuItem.Enabled;
                mnuEditCutToolStripMenuItem.Enabled = mniEditCutToolStripMenuItem.Enabled;
                mnuEditCopyToolStripMenuItem.Enabled = mniEditCopyToolStripMenuItem.Enabled;
                mnuEditPasteToolStripMenuItem.Enabled = mniEditPasteToolStripMenuItem.Enabled;
                mnuEditSelectAllToolStripMenuItem.Enabled = mniEditSelectAllToolStripMenuItem.Enabled;
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Ends the current undo action and disables cut, copy, paste, undo and redo. Select All
        /// keeps its current state, and the mnu items copy it as before.
        /// </summary>
        private void txtbox_Leave(object sender, EventArgs e)
        {
            try
            {
                m_UndoRedo.EndAction();
                mniEditCutToolStripMenuItem.Enabled = false;
                mniEditCopyToolStripMenuItem.Enabled = false;
                mniEditPasteToolStripMenuItem.Enabled = false;
                mniEditUndoToolStripMenuItem.Enabled = false;
                mniEditRedoToolStripMenuItem.Enabled = false;
                mnuEditUndoToolStripMenuItem.Enabled = mniEditUndoToolStripMenuItem.Enabled;
                mnuEditRedoToolStripMenuItem.Enabled = mniEditRedoToolStripMenuItem.Enabled;
                mnuEditCutToolStripMenuItem.Enabled = mniEditCutToolStripMenuItem.Enabled;
                mnuEditCopyToolStripMenuItem.Enabled = mniEditCopyToolStripMenuItem.Enabled;
                mnuEditPasteToolStripMenuItem.Enabled = mniEditPasteToolStripMenuItem.Enabled;
                mnuEditSelectAllToolStripMenuItem.Enabled = mniEditSelectAllToolStripMenuItem.Enabled;
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// The first Delete or Backspace in a run stores the text before the deletion as the undo
        /// starting value. Any other key ends the run. For example, three Backspaces on "abc" store
        /// "abc" once.
        /// </summary>
        private void txtbox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
                {
                    if (!m_Deleteclicked)
                    {
                        TextBox txtControl = (TextBox)sender;
                        m_UndoRedo.InitalValue = txtControl.Text;
                        m_Deleteclicked = true;
                    }
                }
                else
                {
                    m_Deleteclicked = false;
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Validates the arrival hour and minute combos. m_LoadComplete is cleared while this runs,
        /// so restoring the combo text does not trigger the change handlers, and it is set back
        /// before each return. The text must parse as an int between 0 and the combo's Tag. If it
        /// doesn't, an error is shown, the text is restored from m_CurrentAppointment's arrival
        /// time, and e.Cancel keeps focus in the combo.
        /// </summary>
        private void cmbRecpVIF_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    m_LoadComplete = false;
                    BorderCombo combo = (BorderCombo)sender;
                    string temp = combo.Text.Trim();
                    int value1;
                    bool boolResult = int.TryParse(temp, out value1);
                    if (!boolResult)
                    {
                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgVIFInvalidNumericValue"));
                        if (combo == cmbRecpVIFArrivalHour)
                        {
                            // In 12-hour mode, a PM hour other than 12 is shown minus 12, so 15
                            // becomes "03". Hour 0 in AM is shown as "12". Any other hour is shown
                            // as it is, for example 9 as "09" or 12 as "12". The "tt" designator
                            // is compared with the resource strings for AM and PM.
                            if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalPM") && m_CurrentAppointment.EstimatedArrivalTime.Hour != 12)
                            {
                                cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour - 12).ToString("00");
                            }
                            else if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalAM") && m_CurrentAppointment.EstimatedArrivalTime.Hour == 0)
                            {
                                cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour + 12).ToString("00");
                            }
                            else
                            {
                                cmbRecpVIFArrivalHour.Text = m_CurrentAppointment.EstimatedArrivalTime.Hour.ToString("00");
                            }
                        }
                        if (combo == cmbRecpVIFArrivalMin)
                        {
                            cmbRecpVIFArrivalMin.Text = m_CurrentAppointment.EstimatedArrivalTime.Minute.ToString("00");
                        }
                        e.Cancel = true;
                        m_LoadComplete = true;
                        return;
                    }
                    // The combo's Tag holds the upper bound. With a Tag of 23, an input of 24
                    // fails, and "-1" parses but fails the lower bound.
                    int maxlimit = Convert.ToInt32(combo.Tag);
                    int value = Convert.ToInt32(combo.Text.ToString());
                    bool limit = value >= 0 && value <= maxlimit;
                    if (!limit)
                    {
                        CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgVIFInvalidNumericValue"));
                        if (combo == cmbRecpVIFArrivalHour)
                        {
                            if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalPM") && m_CurrentAppointment.EstimatedArrivalTime.Hour != 12)
                            {
                                cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour - 12).ToString("00");
                            }
                            else if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalAM") && m_CurrentAppointment.EstimatedArrivalTime.Hour == 0)
                            {
                                cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour + 12).ToString("00");
                            }
                            else
                            {
                                cmbRecpVIFArrivalHour.Text = m_CurrentAppointment.EstimatedArrivalTime.Hour.ToString("00");
                            }
                        }
                        if (combo == cmbRecpVIFArrivalMin)
                        {
                            cmbRecpVIFArrivalMin.Text = m_CurrentAppointment.EstimatedArrivalTime.Minute.ToString("00");
                        }
                        e.Cancel = true;
                        m_LoadComplete = true;
                        return;
                    }
                    m_LoadComplete = true;
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Once loading is complete, a new selection refreshes the grid selection and control
        /// state.
        /// </summary>
        private void cmbRecpVIF_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    DatagridSelectionChange();
                    EnableDisableControls();
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void dtpRecpVIFDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    // Keeps the departure date from falling before the arrival date: if arrival
                    // moves past departure, departure is set to arrival.
                    if (dtpRecpVIFArrivalDate.Value > dtpRecpVIFDepartureDate.Value)
                    {
                        dtpRecpVIFDepartureDate.Value = dtpRecpVIFArrivalDate.Value;
                    }
                    DatagridSelectionChange();
                    EnableDisableControls();
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Typed combo text follows the same refresh path as a selection change.
        /// </summary>
        private void cmbRecpVIF_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_LoadComplete)
                {
                    DatagridSelectionChange();
                    EnableDisableControls();
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void dtpRecpVIFDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Applies the same date correction when focus leaves the picker, whether or not
                // m_LoadComplete is set.
                if (dtpRecpVIFArrivalDate.Value > dtpRecpVIFDepartureDate.Value)
                {
                    dtpRecpVIFDepartureDate.Value = dtpRecpVIFArrivalDate.Value;
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void txtbox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Each right click toggles ShortcutsEnabled, which switches the box's keyboard
                // shortcuts and default context menu on and off in turn.
                if (e.Button == MouseButtons.Right)
                {
                    BorderTextBox txtControl = (BorderTextBox)sender;
                    txtControl.ShortcutsEnabled = !txtControl.ShortcutsEnabled;
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void VIFButton_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Uses the button's Tag text as its tooltip. A new ToolTip is created on each
                // mouse enter.
                System.Windows.Forms.Button myButton = (System.Windows.Forms.Button)sender;
                ToolTip mytoolTip = new ToolTip();
                mytoolTip.RemoveAll();
                mytoolTip.SetToolTip(myButton, myButton.Tag.ToString());
                mytoolTip = null;
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void txtRecpSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Next and Previous are enabled only while the search text is not empty. Any edit
                // clears the search flags, so the next search starts fresh.
                if (txtRecpSearch.Text == "")
                {
                    btnRecpNext.Enabled = false;
                    btnRecpPrev.Enabled = false;
                }
                else
                {
                    btnRecpNext.Enabled = true;
                    btnRecpPrev.Enabled = true;
                }
                m_SearchInProgress = false;
                m_SearchMatchFound = false;
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void grdRecpApp_Click(object sender, EventArgs e)
        {
            try
            {
                // A click on the grid ends any search in progress and records whether a row was
                // selected at the time.
                m_SearchInProgress = false;
                if (grdRecpApp.SelectedRows.Count > 0)
                {
                    m_RowSelectedOnClick = true;
                }
                else
                {
                    m_RowSelectedOnClick = false;
                }
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        #endregion
        
        #region Internal Method(s)
        /// <summary>
        /// Sets the appointment's logo path, which stays empty unless the system table has a layout
        /// logo. It then prepares the badge from the appointment and system settings and prints one
        /// copy to the named printer and media. Failures are rethrown to the caller.
        /// </summary>
        private void PrintVisitorBadge(Appointment currentAppointment, CBadge currentBadge, string printername, string printermedia)
        {
            try
            {
                currentAppointment.CompanyLogoPath = "";
                if (m_DataObject.SystemTable.LayoutLogoAvailable)
                {
                    currentAppointment.CompanyLogoPath = m_DataObject.SystemTable.LayoutLogoPath;
                }
                currentBadge.PrepareBadge(currentAppointment, m_DataObject.SystemTable);
                CPrinter.PrintBadge(currentBadge, 1, printername, printermedia);
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        private void cboRecpAppFilter_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Sets the filter combo's tooltip from the resource key.
                CUtility.SetContrlToolTip("cboRecpAppFilterToolTip", cboRecpAppFilter);
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }
        private void btnRecpSigninOut_MouseEnter(object sender, EventArgs e)//part of the menus
        {
            try
            {
                btnRecpSigninOut.ToolTip = btnRecpSigninOut.ToolTip;
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the form's designer components when disposing is true, then lets the base Form
        /// finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
