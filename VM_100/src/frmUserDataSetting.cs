/*
 * Lets the user enter or edit one host record (names, two organizations, two phone numbers and an
 * email) and saves it through CUser in add or edit mode. The constructor picks the mode and the
 * starting User; Load localizes the text, arranges the buttons, fills the suggestion lists, copies
 * the User into the fields and sets the button state. Each text change calls IsUserModified, which
 * enables the save buttons only when something differs from m_SelectedUser. Every save path goes
 * through UpdateUserInfo, which copies the fields into m_SelectedUser before adding or updating.
 * FormClosing asks for confirmation only while m_IsOnlyCancel is still true.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VM_100
{
    public partial class frmUserDataSetting : Form
    {
        #region Member Variables
        /// <summary>
        /// Holds the result of the latest FillComboBox query; because Email1 is filled last in
        /// PrepareComboBoxes, afterwards it holds the Email1 table that FillEmailComboBox reads.
        /// </summary>
        private DataSet m_FieldDetails = new DataSet();
        private CData m_DataObject;
        /// <summary>
        /// Stays true until OK, the Cancel button's close path or Apply runs; while true,
        /// FormClosing asks before discarding changes.
        /// </summary>
        private bool m_IsOnlyCancel = true;
        private User m_SelectedUser;
        private CUser m_UserObject;
        /// <summary>
        /// Compared with UIMODE.UI_ADD to choose add or edit behaviour; any other value is handled
        /// as edit.
        /// </summary>
        private int m_CalledFrom;
        /// <summary>
        /// Stays 0 until a save succeeds; then holds the ID returned by AddAdminUser or the edited
        /// user's existing ID.
        /// </summary>
        private int m_UserID;
        /// <summary>
        /// Only the add constructor sets this; its one use is the Apply handler, and SetUpControls
        /// places Apply on the form only in add mode.
        /// </summary>
        public frmHostDBManagement _frmHostDB;
        #endregion

        #region Properties
        /// <summary>
        /// Read by the caller after the dialog closes to learn which user was added or edited.
        /// </summary>
        public int UserID { get { return m_UserID; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Add mode: starts from a fresh User cleared by Initalize and keeps the host form so Apply
        /// can refresh its grid.
        /// </summary>
        public frmUserDataSetting(CData dataObject, int calledFrom, frmHostDBManagement _frmHostDBManagement)
        {
            InitializeComponent();

            _frmHostDB = _frmHostDBManagement;

            m_SelectedUser = new User();
            m_SelectedUser.Initalize();

            m_DataObject = dataObject;
            m_CalledFrom = calledFrom;
            // Created here because PrepareComboBoxes, which runs in Load, needs it before Load
            // rebuilds it.
            m_UserObject = new CUser(m_DataObject);
        }

        //for edit host

        public frmUserDataSetting(CData dataObject, User selectedUser, int calledFrom)
        {
            // Edit mode: the fields start from the given user and its UserID is kept for
            // UpdateUser.
            InitializeComponent();

            m_SelectedUser = selectedUser;
            m_DataObject = dataObject;
            m_CalledFrom = calledFrom;
            m_UserObject = new CUser(m_DataObject);
        }
        #endregion

        #region frmDataSetting Events
        /// <summary>
        /// Load Event of frmDataSetting.
        /// All the pre-loading activities are carried out in this event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUserDataSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: PrepareUI sets texts, SetUpControls then replaces the header text
                // with the add or edit wording, and the suggestion lists are filled before the
                // fields so the typed values are not cleared.
                PrepareUI();

                SetUpControls();

                PrepareComboBoxes();

                m_UserObject = new CUser(m_DataObject);
                // Setting each field raises TextChanged, which already re-runs the button check
                // for every field.
                FillDetailsInUI();

                // Still needed when no text changed, such as an empty add form, so OK and Apply
                // start out disabled.
                EnableDisableControls();

                //Assign OK as default acceptbutton and Cancel as default cancelbutton.
                this.AcceptButton = this.btnUDSOK;
                this.CancelButton = this.btnUDSCancel;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void PrepareComboBoxes()
        {
            try
            {
                // Email must stay last: m_FieldDetails keeps only the last query, and the email
                // drop-down reads its Email1 table.
                FillComboBox(cboUDSOrg1, "Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1);
                FillComboBox(cboUDSOrg2, "Organization2", (int)CATEGORY_ID.FIELD_ORGANIZATION2);
                FillComboBox(cboUDSPh1, "PhoneNumber1", (int)CATEGORY_ID.FIELD_PH1);
                FillComboBox(cboUDSPh2, "PhoneNumber2", (int)CATEGORY_ID.FIELD_PH2);
                FillComboBox(cboUDSEmail, "Email1", (int)CATEGORY_ID.FIELD_EMAIL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To preparae the User interface
        /// </summary>
        private void PrepareUI()
        {
            try
            {
                // Chooses the window title from the mode; the header label is set later in
                // SetUpControls.
                if (m_CalledFrom == (int)UIMODE.UI_ADD)
                {
                    this.Text = CUtility.GetResourceString("frmUserDataSettingAdd");
                }
                else
                {
                    this.Text = CUtility.GetResourceString("frmUserDataSettingEdit");
                }
                lblUDSLastName.Text = CUtility.GetResourceString("lblUDSLastName");
                lblUDSFirstName.Text = CUtility.GetResourceString("lblUDSFirstName");
                lblUDSOrg1.Text = CUtility.GetResourceString("lblUDSOrg1");
                lblUDSOrg2.Text = CUtility.GetResourceString("lblUDSOrg2");
                lblUDSPh1.Text = CUtility.GetResourceString("lblUDSPh1");
                lblUDSPh2.Text = CUtility.GetResourceString("lblUDSPh2");
                lblUDSEmail.Text = CUtility.GetResourceString("lblUDSEmail");
                btnUDSOK.Text = CUtility.GetResourceString("btnUDSOK");
                btnUDSCancel.Text = CUtility.GetResourceString("btnUDSCancel");
                btnUDSApply.Text = CUtility.GetResourceString("btnUDSApply");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// SetUpControls for Add and Edit type
        /// Hide the Apply button for Edit type
        /// Show the Apply button for Add type
        /// </summary>
        private void SetUpControls()
        {
            try
            {
                //Remove all the controls
                tblUDSButtons.Controls.Remove(btnUDSOK);
                tblUDSButtons.Controls.Remove(btnUDSCancel);
                tblUDSButtons.Controls.Remove(btnUDSApply);

                if (m_CalledFrom == (int)UIMODE.UI_ADD) // Add
                {
                    lblUDSEditHostInfo.Text = CUtility.GetResourceString("lblUDSAddHostInfo");
                    tblUDSButtons.Controls.Add(btnUDSOK, 3, 0);
                    tblUDSButtons.Controls.Add(btnUDSCancel, 5, 0);
                    tblUDSButtons.Controls.Add(btnUDSApply, 1, 0);
                }
                else
                {
                    // Edit mode has no Apply button, so the dialog is shrunk and the header row
                    // gets a fixed 8 percent share.
                    this.Width = 345;
                    this.Height = 360;
                    tblHostDataSetting.RowStyles[0].SizeType = SizeType.Percent;
                    tblHostDataSetting.RowStyles[0].Height = 8;
                    tblUDSButtons.Controls.Add(btnUDSOK, 3, 0);
                    tblUDSButtons.Controls.Add(btnUDSCancel, 5, 0);
                    lblUDSEditHostInfo.Text = CUtility.GetResourceString("lblUDSEditHostInfo");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fill the ComboBox in View with the specified Details
        /// </summary>
        /// <param name="ComboBox"></param>
        /// <param name="field"></param>
        /// <param name="categoryID"></param>
        private void FillComboBox(ComboBox ComboBox, string field, int categoryID)
        {
            try
            {
                // Cleared first so reloading after Apply does not duplicate entries.
                ComboBox.Items.Clear();
                m_FieldDetails = m_UserObject.GetFieldDetails(field, categoryID);
                // The returned DataSet must contain a table named after the field with a column of
                // the same name; blank or empty values are skipped.
                foreach (DataRow dr in m_FieldDetails.Tables[field].Rows)
                {
                    if (!string.IsNullOrEmpty(dr[field].ToString()))
                    {
                        ComboBox.Items.Add(dr[field].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Setup Up the User Info Structure
        /// </summary>
        /// <param name="selectedUser"></param>
        private void FillUserStructure(ref User selectedUser)
        {
            // Copies every field's raw text into the given User; nothing is trimmed or checked
            // here.
            try
            {
                selectedUser.FirstName = this.txtUDSFirstName.Text;
                selectedUser.LastName = this.txtUDSLastName.Text;
                selectedUser.Organization1 = cboUDSOrg1.Text;
                selectedUser.Organization2 = cboUDSOrg2.Text;
                selectedUser.PhoneNumber1 = cboUDSPh1.Text;
                selectedUser.PhoneNumber2 = cboUDSPh2.Text;
                selectedUser.Email1 = cboUDSEmail.Text;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method decides whether it has to Add or Edit the user
        /// Returns the UserID if the user is added.
        /// </summary>
        /// <param name="currentUser"></param>
        /// <param name="calledFrom"></param>
        /// <returns></returns>
        private int UpdateUserInfo(User currentUser, int calledFrom)
        {
            // Stays 0 if neither branch assigns it, which happens only when an exception is
            // thrown.
            int userID = 0;
            try
            {
                // Always writes into m_SelectedUser, so callers that must undo a failed save copy
                // it beforehand.
                FillUserStructure(ref m_SelectedUser);
                if (calledFrom == (int)UIMODE.UI_ADD)
                {
                    //Add the User 
                    userID = m_UserObject.AddAdminUser(m_SelectedUser);
                }
                else// Edit Screen
                {
                    this.m_UserObject.UpdateUser(m_SelectedUser);
                    // Edit keeps the ID the user already had; no new ID is created.
                    userID = m_SelectedUser.UserID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return userID;
        }

        /// <summary>
        /// Fills the details in the UI
        /// </summary>
        private void FillDetailsInUI()
        {
            try
            {
                txtUDSLastName.Text = m_SelectedUser.LastName;
                txtUDSFirstName.Text = m_SelectedUser.FirstName;
                cboUDSOrg1.Text = m_SelectedUser.Organization1;
                cboUDSOrg2.Text = m_SelectedUser.Organization2;
                cboUDSPh1.Text = m_SelectedUser.PhoneNumber1;
                cboUDSPh2.Text = m_SelectedUser.PhoneNumber2;
                cboUDSEmail.Text = m_SelectedUser.Email1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method checks whether any of the member variables of in user interface is changed
        /// </summary>
        /// <returns></returns>
        private bool IsUserModified()
        {
            try
            {
                string[] strFields = { txtUDSLastName.Text, txtUDSFirstName.Text, cboUDSOrg1.Text,
                cboUDSOrg2.Text, cboUDSPh1.Text, cboUDSPh2.Text , cboUDSEmail.Text};
                bool isUpdated = false;
                // If every field is empty the form counts as unmodified, even in edit mode where
                // the stored user had values.
                for (int i = 0; i < strFields.Length; i++) { if (strFields[i].Length != 0) { isUpdated = true; break; } }
                if (!isUpdated) { return false; }

                // Names and the email are compared exactly, so correcting "smith" to "Smith" counts
                // as a change. The other combo boxes ignore case: filling one takes the case of a
                // listed suggestion.
                if (m_SelectedUser.LastName != txtUDSLastName.Text) { return true; }
                if (m_SelectedUser.FirstName != txtUDSFirstName.Text) { return true; }
                if (m_SelectedUser.Organization1.ToLower() != this.cboUDSOrg1.Text.ToLower()) { return true; }
                if (m_SelectedUser.Organization2.ToLower() != this.cboUDSOrg2.Text.ToLower()) { return true; }
                if (m_SelectedUser.PhoneNumber1.ToLower() != this.cboUDSPh1.Text.ToLower()) { return true; }
                if (m_SelectedUser.PhoneNumber2.ToLower() != this.cboUDSPh2.Text.ToLower()) { return true; }
                if (m_SelectedUser.Email1 != this.cboUDSEmail.Text) { return true; }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Enables/Disables all the controls based on the user actions in UI
        /// </summary>
        private void EnableDisableControls()
        {
            try
            {
                // Both save buttons follow one flag: enabled only when IsUserModified reports a
                // difference.
                bool isUpdate = IsUserModified();
                this.btnUDSApply.Enabled = isUpdate;
                this.btnUDSOK.Enabled = isUpdate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Text change event of the Text boxes in User Interface
        /// All the text boxes share the same handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shared by the text box and combo box TextChanged events, so every edit re-checks
                // the save buttons.
                EnableDisableControls();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// OK Click event of Add(user) & Edit(user) dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUDSOK_Click(object sender, EventArgs e)
        {
            User savedVal = m_SelectedUser;
            try
            {
                // On success the dialog returns OK and m_IsOnlyCancel is cleared so FormClosing
                // does not ask again.
                m_UserID = UpdateUserInfo(m_SelectedUser, m_CalledFrom);
                //OK means that everything is valid.
                this.DialogResult = DialogResult.OK;
                m_IsOnlyCancel = false;
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure m_SelectedUser is set back to the value held before the save attempt
                // and the dialog stays open.
                m_SelectedUser = savedVal;
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Cancel Click event of Add(user) and Edit(user) dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUDSCancel_Click(object sender, EventArgs e)
        {
            User savedUser = new User();
            try
            {
                DialogResult usrPref = DialogResult.Cancel;
                // Unchanged data closes at once; otherwise the user picks Yes to save, No to
                // discard or Cancel to return.
                if (this.IsUserModified())
                {
                    usrPref = CExceptionHandler.GetUserPreference_YESNoCancel(CUtility.GetResourceString("msgUDSConfirmSave"));
                    if (usrPref == DialogResult.Cancel)
                    {
                        //Cancel button - Perform no action.
                        return;
                    }
                    else if (usrPref == DialogResult.Yes)
                    {
                        // A field-by-field copy is taken before UpdateUserInfo overwrites
                        // m_SelectedUser, so the catch block can restore it if saving fails.
                        savedUser.FirstName = m_SelectedUser.FirstName;
                        savedUser.LastName = m_SelectedUser.LastName;
                        savedUser.Organization1 = m_SelectedUser.Organization1;
                        savedUser.Organization2 = m_SelectedUser.Organization2;
                        savedUser.PhoneNumber1 = m_SelectedUser.PhoneNumber1;
                        savedUser.PhoneNumber2 = m_SelectedUser.PhoneNumber2;
                        savedUser.Email1 = m_SelectedUser.Email1;
                        savedUser.UserID = m_SelectedUser.UserID;

                        m_UserID = UpdateUserInfo(m_SelectedUser, m_CalledFrom);
                        this.DialogResult = DialogResult.OK;
                    }
                }

                // Reached for an unchanged form, for No, and after a successful Yes save; clearing
                // the flag stops FormClosing from asking again.
                m_IsOnlyCancel = false;
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
                m_SelectedUser.FirstName = savedUser.FirstName;
                m_SelectedUser.LastName = savedUser.LastName;
                m_SelectedUser.Organization1 = savedUser.Organization1;
                m_SelectedUser.Organization2 = savedUser.Organization2;
                m_SelectedUser.PhoneNumber1 = savedUser.PhoneNumber1;
                m_SelectedUser.PhoneNumber2 = savedUser.PhoneNumber2;
                m_SelectedUser.Email1 = savedUser.Email1;
                m_SelectedUser.UserID = savedUser.UserID;
            }
        }

        /// <summary>
        /// Apply or Save and newly create Click event of Add(user) dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUDSApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the record, passes the new ID to the host grid, then clears the user and
                // the fields so another host can be entered.
                m_UserID = UpdateUserInfo(m_SelectedUser, m_CalledFrom);
                _frmHostDB.UpdateDataGrid(DialogResult.OK,m_UserID);
                m_SelectedUser.Initalize();
                FillDetailsInUI();
                // Reloaded after saving so the values just entered appear as suggestions for the
                // next entry.
                PrepareComboBoxes();
                _frmHostDB.grdHostDisplayArea.ClearSelection();
                // The form stays open; from here on closing it no longer brings up the FormClosing
                // confirmation.
                m_IsOnlyCancel = false;
            }
            catch (Exception ex)
            {
                // Resets the user on failure, but the fields keep their text so it can be
                // corrected and saved again.
                m_SelectedUser.Initalize();
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Fills the Email combo box with the typed text concatenated with each stored Email value.
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="textAdded"></param>
        private void FillEmailComboBox(ComboBox comboBox, string textAdded)
        {
            // Builds suggestions by putting the typed text in front of each stored value: typing
            // "abc" with a stored value "xyz" gives the item "abcxyz".
            try
            {
                comboBox.Items.Clear();
                // Keeps the caret after the typed text while the list is rebuilt under it.
                comboBox.SelectionStart = textAdded.Length;
                foreach (DataRow dr in m_FieldDetails.Tables["Email1"].Rows)
                {
                    if (!string.IsNullOrEmpty(dr["Email1"].ToString()))
                    {
                        comboBox.Items.Add(textAdded + dr["Email1"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// cboUDSEmail dropdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboUDSEmail_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The list is rebuilt only while the text has no "@"; once the text contains "@",
                // the list from the previous fill is kept.
                if (!cboUDSEmail.Text.Contains("@"))
                {
                    FillEmailComboBox(cboUDSEmail, cboUDSEmail.Text);
                }
                // Re-checks the save buttons, because rebuilding the list may have changed the
                // combo box text.
                txt_TextChanged(sender, e);
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Handled when the dialog is closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmUserDataSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks only for closes that did not pass through OK, the Cancel button's close
                // path or Apply, such as the title-bar close, and only if data changed.
                if (IsUserModified() && m_IsOnlyCancel)
                {
                    if (CExceptionHandler.GetUserPreference_OkCancel(CUtility.GetResourceString("msgRecpEndConfirm")) == DialogResult.Cancel)
                    {
                        // Choosing Cancel in the prompt keeps the dialog open with the entered
                        // data.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
