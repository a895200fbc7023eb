/*
 * Lets the user set up or confirm the database, makes sure an administrator exists, and then logs
 * in to one of three modes. The database path comes from CRegistry when the caller passes DBstatus
 * 1; otherwise it is chosen with the folder or file buttons and fixed by Set DB.
 * RegisterFirstAdmin opens the connection through OpenDatabase and keeps it in m_DataObject, and
 * the login check on OK reuses that connection. A successful login stores the login ID and mode in
 * the registry for the next start and leaves the mode in UserPrefrence. The connection is closed
 * again when the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VM_100
{
    /// <summary>
    /// The start screen: makes or picks the database when there is none (DBstatus 0), registers
    /// the first administrator, and logs in to a mode (UserPrefrence 1 administrator, 2
    /// reception, 3 kiosk). OK goes on into that mode; Cancel quits.
    /// </summary>
    public partial class frmInitialActivation : Form
    {
        /// <summary>
        /// The key under which CRegistry keeps the database path, and where the last login is kept.
        /// </summary>
        private const string REGISTRYPATH = "Software\\IxsaLio, Ltd.\\VM-100\\";

        /// <summary>
        /// Static, so the flag is shared by every instance and stays true for the rest of the
        /// process once Set DB has succeeded.
        /// </summary>
        private static bool m_IsDBModified = false;
        private int m_DBStatus;
        /// <summary>
        /// Stays empty until a database is known; the Shown handler and the OK click both use an
        /// empty value to mean that no database can be opened yet.
        /// </summary>
        private string m_DBPath = string.Empty;
        /// <summary>
        /// Opened on first use by OpenDatabase and null while not connected; setting it to null
        /// makes the next OpenDatabase connect again.
        /// </summary>
        private CData m_DataObject;
        private bool m_ConnectError = false;
        /// <summary>
        /// Stays reception unless a login succeeds, so the value read after Cancel is reception.
        /// </summary>
        private int m_UserPrefrence = CUtility.RECEPTION;

        /// <summary>
        /// True once a database was made or chosen on this screen.
        /// </summary>
        public static bool IsDBModified
        {
            get { return m_IsDBModified; }
        }

        /// <summary>
        /// True when the database could not be opened; the screen then closes with OK.
        /// </summary>
        public bool ConnectError
        {
            get { return m_ConnectError; }
        }

        /// <summary>
        /// The mode of the successful login, 1 to 3, taken from the combo box index plus one.
        /// </summary>
        public int UserPrefrence
        {
            get { return m_UserPrefrence; }
        }

        /// <param name="DBstatus">1 when the database at the stored path exists, 0 when not</param>
        public frmInitialActivation(int DBstatus)
        {
            InitializeComponent();
            m_DBStatus = DBstatus;
        }

        private void frmInitialActivation_Load(object sender, EventArgs e)
        {
            try
            {
                PrepareUI();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void PrepareUI()
        {
            try
            {
                // Each control's text is looked up under the control's own name, so a renamed
                // control needs a matching resource string.
                this.Text = CUtility.GetResourceString(this.Name);
                lblInitActDatabase.Text = CUtility.GetResourceString(lblInitActDatabase.Name);
                btnInitActFolder.Text = CUtility.GetResourceString(btnInitActFolder.Name);
                btnInitActFile.Text = CUtility.GetResourceString(btnInitActFile.Name);
                btnInitActSetDB.Text = CUtility.GetResourceString(btnInitActSetDB.Name);
                lblInitActMode.Text = CUtility.GetResourceString(lblInitActMode.Name);
                lblInitActLoginID.Text = CUtility.GetResourceString(lblInitActLoginID.Name);
                lblInitActPassword.Text = CUtility.GetResourceString(lblInitActPassword.Name);
                btnInitActOK.Text = CUtility.GetResourceString("btnOk");
                btnInitActCancel.Text = CUtility.GetResourceString("btnCancel");

                // The items follow UserPrefrence: 1 administrator, 2 reception, 3 kiosk.
                cboInitActMode.Items.Add(CUtility.GetResourceString("grdUserViewAdministrator"));
                cboInitActMode.Items.Add(CUtility.GetResourceString("grdUserViewReception"));
                cboInitActMode.Items.Add(CUtility.GetResourceString("cboInitActModeKiosk"));

                // With a database present, the stored path is used and the panel is disabled so it
                // cannot be replaced here. Otherwise the text box only shows a starting folder and
                // m_DBPath stays empty until Set DB.
                if (m_DBStatus == 1)
                {
                    m_DBPath = CRegistry.DatabasePath;
                    txtInitActDatabase.Text = m_DBPath;
                    pnlInitActDatabase.Enabled = false;
                }
                else
                {
                    txtInitActDatabase.Text = CUtility.InitialDirectory;
                }

                string loginKey = REGISTRYPATH + CUtility.LOGIN;
                // An empty default means a first start shows no login ID.
                txtInitActLoginID.Text = CRegistry.ReadRegistryKey(Registry.LocalMachine, loginKey, CUtility.LASTLOGINNAME, "");
                string lastMode = CRegistry.ReadRegistryKey(Registry.LocalMachine, loginKey, CUtility.LASTLOGINMODE, "");
                // The stored mode is the 1-based UserPrefrence, so it is shifted to the 0-based
                // index; "3" gives index 2, kiosk. An empty value falls back to the administrator
                // constant.
                cboInitActMode.SelectedIndex = (lastMode == "" ? CUtility.ADMININISTRATOR : Convert.ToInt32(lastMode)) - 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void frmInitialActivation_Shown(object sender, EventArgs e)
        {
            try
            {
                // With DBstatus 0 there is no path yet, so registration waits for Set DB.
                if (m_DBPath != string.Empty)
                {
                    RegisterFirstAdmin();
                }
                // The login ID and mode are usually prefilled, so only the password remains.
                txtInitActPassword.Focus();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Opens the database once. When it cannot be opened, the screen closes with OK and
        /// ConnectError set.
        /// </summary>
        private bool OpenDatabase()
        {
            // An open connection is reused whatever the current path is; code that changes the
            // path must null this field first, as Set DB does.
            if (m_DataObject != null)
            {
                return true;
            }
            try
            {
                m_DataObject = new CData(m_DBPath);
                m_DataObject.ConnectDB();
                return true;
            }
            catch (Exception ex)
            {
                m_DataObject = null;
                CExceptionHandler.DisplayErrorMessage(ex);
                m_ConnectError = true;
                // The form closes with OK rather than Cancel, so a caller tells a failed
                // connection apart from a login only through ConnectError.
                this.DialogResult = DialogResult.OK;
                this.Close();
                // False lets RegisterFirstAdmin and the OK click stop without going further.
                return false;
            }
        }

        /// <summary>
        /// While no administrator is registered, offers the registration of the first one.
        /// </summary>
        /// <returns>true when an administrator is registered</returns>
        private bool RegisterFirstAdmin()
        {
            try
            {
                if (!OpenDatabase())
                {
                    return false;
                }
                CUser userObject = new CUser(m_DataObject);
                // The registration dialog appears only while no administrator exists, so later
                // starts skip it.
                if (!userObject.IsAdminRegistred())
                {
                    User user = new User();
                    user.Initalize();
                    frmLoginEdit loginEdit = new frmLoginEdit(0, user, m_DataObject);
                    loginEdit.ShowDialog();
                }
                // Checked again because the dialog may close without an administrator being saved;
                // the OK click then refuses the login.
                return userObject.IsAdminRegistred();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void btnInitActFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.ShowNewFolderButton = true;
                folderDialog.SelectedPath = CUtility.InitialDirectory;
                folderDialog.Description = CUtility.GetResourceString("FBDDescription");
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the text box changes here; nothing is used until Set DB.
                    txtInitActDatabase.Text = folderDialog.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnInitActFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.InitialDirectory = CUtility.InitialDirectory;
                fileDialog.Filter = CUtility.GetResourceString("InitActOpenDlgFilter");
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtInitActDatabase.Text = fileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// A folder gets a new database from the template; an existing database file is used as
        /// it is. The path is stored where CRegistry.DatabasePath reads it.
        /// </summary>
        private void btnInitActSetDB_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text may be a folder or a file. A result of "-1" stops here, leaving
                // the stored path, m_DBPath and the connection as they were.
                string dbPath = CUtility.CopyTemplateDB(txtInitActDatabase.Text.Trim());
                if (dbPath == "-1")
                {
                    return;
                }
                // This is the value CRegistry.DatabasePath reads on the next start.
                CRegistry.WriteRegistryKey(Registry.LocalMachine, REGISTRYPATH, CUtility.DATABASE, CUtility.DATABASENAME, dbPath, true);
                m_IsDBModified = true;
                m_DBPath = dbPath;
                txtInitActDatabase.Text = dbPath;
                // Without this, OpenDatabase would return the old connection, and registration and
                // login would work on the previous database.
                if (m_DataObject != null)
                {
                    m_DataObject.Disconnect();
                    m_DataObject = null;
                }
                // The first administrator is offered right away on the new database.
                RegisterFirstAdmin();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnInitActOK_Click(object sender, EventArgs e)
        {
            try
            {
                // m_DBPath is set only from the registry at load or by Set DB, so text typed in
                // the box alone is not enough.
                if (m_DBPath == string.Empty)
                {
                    CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgInitActSelectDB"));
                    return;
                }
                // Also opens the database if no earlier step did, and blocks the login while no
                // administrator exists.
                if (!RegisterFirstAdmin())
                {
                    return;
                }
                // Index 0 gives 1 (administrator), index 2 gives 3 (kiosk).
                int userPrefrence = cboInitActMode.SelectedIndex + 1;
                string loginID = txtInitActLoginID.Text;
                int result = new CUser(m_DataObject).ValidateUser(userPrefrence, loginID, txtInitActPassword.Text);
                string refusal = null;
                // Only these three results refuse the login; any other value lets it through.
                switch (result)
                {
                    case CUtility.NOUSER:
                        refusal = "msgInitActNoUser";
                        break;
                    case CUtility.INCORRECTPASSWORD:
                        refusal = "msgInitActIncorrectPassword";
                        break;
                    case CUtility.NOENOUGHTRIGHTS:
                        refusal = "msgInitActNoRights";
                        break;
                }
                if (refusal != null)
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString(refusal));
                    // The password is cleared and the login ID is kept for the next attempt.
                    txtInitActPassword.Text = string.Empty;
                    return;
                }

                // Written only after a successful login; PrepareUI reads both values to prefill
                // the next start.
                CRegistry.WriteRegistryKey(Registry.LocalMachine, REGISTRYPATH, CUtility.LOGIN, CUtility.LASTLOGINNAME, loginID, true);
                CRegistry.WriteRegistryKey(Registry.LocalMachine, REGISTRYPATH, CUtility.LOGIN, CUtility.LASTLOGINMODE, userPrefrence.ToString(), true);
                // Set just before closing, so UserPrefrence changes only on a successful login.
                m_UserPrefrence = userPrefrence;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void frmInitialActivation_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Program opens the database again for the chosen mode.
                if (m_DataObject != null)
                {
                    m_DataObject.Disconnect();
                    m_DataObject = null;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
    }
}
