/*
 * Shows the logins from CUser.GetUserDetails in a read-only grid and reloads them after each
 * register, password change or delete. Register and change password open frmLoginEdit as a modal
 * dialog with mode 0 or 1, and delete asks for confirmation first. RefreshList replaces
 * m_UserList. GetSelectedUser then reads the grid's hidden UserID and looks up the login ID and
 * rights in the "AdminDetails" table of that same load. The change-password and delete buttons
 * follow the grid selection.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// Lists the administrator and reception logins; registers one, changes the password of the
    /// selected one or deletes it.
    /// </summary>
    public partial class frmLoginSetting : Form
    {
        private CData m_DataObject;
        private CUser m_UserObject;
        /// <summary>
        /// The list as CUser.GetUserDetails gives it: "AdminDetails" (the rows) and "AdminInfo"
        /// (the shown table).
        /// </summary>
        private DataSet m_UserList;

        public frmLoginSetting(CData dataObject)
        {
            InitializeComponent();
            m_DataObject = dataObject;
            // The CUser works on the same CData that is later passed to frmLoginEdit.
            m_UserObject = new CUser(dataObject);
        }

        private void frmLoginSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Each caption is looked up by its control's Name, so renaming a control changes
                // which resource text it gets.
                this.Text = CUtility.GetResourceString(this.Name);
                lblLoginSettingList.Text = CUtility.GetResourceString(lblLoginSettingList.Name);
                btnLoginSettingRegister.Text = CUtility.GetResourceString(btnLoginSettingRegister.Name);
                btnLoginSettingChangePassword.Text = CUtility.GetResourceString(btnLoginSettingChangePassword.Name);
                btnLoginSettingDelete.Text = CUtility.GetResourceString(btnLoginSettingDelete.Name);
                btnLoginSettingClose.Text = CUtility.GetResourceString(btnLoginSettingClose.Name);
                // An exception from RefreshList is rethrown to this catch and shown as an error.
                RefreshList();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void RefreshList()
        {
            try
            {
                m_UserList = m_UserObject.GetUserDetails();
                dgvLoginSetting.DataSource = m_UserList.Tables["AdminInfo"];
                // "AdminInfo" must have a UserID column; it stays in the grid, hidden, so that
                // GetSelectedUser can read it.
                dgvLoginSetting.Columns["UserID"].Visible = false;
                // The handler is called directly so the buttons match the new list's selection,
                // for example disabled when the list is empty.
                dgvLoginSetting_SelectionChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The selected login as frmLoginEdit reads it: ID, login ID and rights.
        /// </summary>
        private User GetSelectedUser()
        {
            User user = new User();
            user.Initalize();
            // SelectedRows[0] needs a selected row. The callers' buttons are disabled without one,
            // and their catch reports any failure.
            user.UserID = Convert.ToInt32(dgvLoginSetting.SelectedRows[0].Cells["UserID"].Value);
            // The filter is built from the integer ID, for example "UserID = 5", and [0] expects
            // "AdminDetails" to hold that ID.
            DataRow row = m_UserList.Tables["AdminDetails"].Select("UserID = " + user.UserID)[0];
            user.LoginID = row["LoginID"].ToString();
            user.UserRights = Convert.ToInt32(row["UserRights"]);
            return user;
        }

        private void btnLoginSettingRegister_Click(object sender, EventArgs e)
        {
            try
            {
                User user = new User();
                user.Initalize();
                // Mode 0 with a freshly initialised User. The list reloads once the dialog closes,
                // whatever its result.
                frmLoginEdit loginEdit = new frmLoginEdit(0, user, m_DataObject);
                loginEdit.ShowDialog();
                RefreshList();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnLoginSettingChangePassword_Click(object sender, EventArgs e)
        {
            try
            {
                frmLoginEdit loginEdit = new frmLoginEdit(1, GetSelectedUser(), m_DataObject);
                loginEdit.ShowDialog();
                RefreshList();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnLoginSettingDelete_Click(object sender, EventArgs e)
        {
            try
            {
                User user = GetSelectedUser();
                // The login ID fills the message's placeholder, and nothing is deleted unless the
                // answer is Yes.
                if (CExceptionHandler.GetUserPreference_YesNo(string.Format(CUtility.GetResourceString("msgLoginSettingConfirmDelete"), user.LoginID)) == DialogResult.Yes)
                {
                    m_UserObject.DeleteUser(user.UserID);
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void dgvLoginSetting_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1.
            bool selected = dgvLoginSetting.SelectedRows.Count > 0;
            btnLoginSettingChangePassword.Enabled = selected;
            btnLoginSettingDelete.Enabled = selected;
        }
    }
}
