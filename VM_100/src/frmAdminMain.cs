/*
 * Shows the administrator menu: it fills the captions from resource strings, then opens each
 * settings, database or report window as a modal dialog and re-enables itself afterwards. The
 * explanation label under the buttons shows the Tag text of the button that is hovered or focused.
 * The same CData object from the constructor is handed to every child form, so they all work on
 * one shared set of data.
 */
using System;
using System.Windows.Forms;

namespace VM_100
{
    public partial class frmAdminMain : Form
    {

        /// <summary>
        /// Shared data object that every dialog opened from this menu receives.
        /// </summary>
        private CData m_DataObject;


        public frmAdminMain(CData dataObject)
        {
            InitializeComponent();
            m_DataObject = dataObject;
        }

        /// <summary>
        /// LoadイベントなどでExceptionハンドリングを行わないとForm無表示になる！
        /// </summary>
        private void frmAdminMain_Load(object sender, EventArgs e)
        {
            try
            {
                // PrepareUI runs before the focus is set so the labels and Tags are filled before
                // any focus event can read them. The form is not shown yet, so Focus would fail.
                PrepareUI();
                // Runs after PrepareUI, so a failure in the captions skips this refresh; both
                // kinds of error reach the catch below.
                m_DataObject.RefreshSystemData();
                // Starts focus on the exit button, which the designer also sets as AcceptButton,
                // so pressing Enter closes the menu.
                this.ActiveControl = btnAdminExit;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        #region ユーザーインターフェイス
        private void PrepareUI()
        {
            try
            {
                // Captions are looked up by each control's Name, so renaming a control changes
                // which resource string it shows.
                this.Text                       = CUtility.GetResourceString(this.Name);
                frmAdminlblAdminMode.Text       = CUtility.GetResourceString(frmAdminlblAdminMode.Name);
                // Uses the key "btnRecpEmergency" rather than this button's own Name, so it shows
                // the same caption as that key everywhere it is used.
                btnAdminEmergencyReport.Text    = CUtility.GetResourceString("btnRecpEmergency");


                btnAdminVisitorDatabase.Text    = CUtility.GetResourceString(btnAdminVisitorDatabase.Name);
                btnAdminHostDatabase.Text       = CUtility.GetResourceString(btnAdminHostDatabase.Name);
                btnAdminLoginSetting.Text       = CUtility.GetResourceString(btnAdminLoginSetting.Name);
                btnAdminOptionSetting.Text      = CUtility.GetResourceString(btnAdminOptionSetting.Name);
                btnAdminExit.Text               = CUtility.GetResourceString(btnAdminExit.Name);


                CUtility.SetContrlToolTip("btnRecpEmergencyToolTip", btnAdminEmergencyReport);


                // The Tags hold the explanation texts that AdmMain_GotFocus and AdmMain_MouseLeave
                // copy into lblAdminFunExplanation. The exit and emergency buttons get no Tag, and
                // no explanation handlers are wired to them.
                btnAdminHostDatabase.Tag        = CUtility.GetResourceString("HostDatabaseManagement");
                btnAdminLoginSetting.Tag        = CUtility.GetResourceString("LoginSetting");
                btnAdminOptionSetting.Tag       = CUtility.GetResourceString("OptionalSetting");
                btnAdminVisitorDatabase.Tag       = CUtility.GetResourceString("BrowseVisitorDatabase");

            }
            catch (Exception e)
            {
                // Sends the error on to frmAdminMain_Load, which displays it.
                throw e;
            }
        }
        #endregion

        #region コントロールイベント

        #region 訪問者管理ｾｲｺｰ

        /// <summary>
        /// 履歴の表示
        /// </summary>
        private void btnAdminVisitorDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                frmBrowseVisitorDB brwVisitorDB = new frmBrowseVisitorDB(m_DataObject);
                // Disables this menu while the child dialog is open. The catch turns it back on,
                // so an error while building or showing the child does not leave the menu
                // unusable.
                this.Enabled = false;
                brwVisitorDB.ShowDialog();
                brwVisitorDB.Dispose();
                this.Enabled = true; //親Form戻し
            }
            catch (Exception ex)
            {
                this.Enabled = true; //エラーは親Form戻し
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Exit
        private void btnAdminExit_Click(object sender, EventArgs e)
        {
            try
            {
                // The caller of this form gets OK as the dialog result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

	    #endregion

        #region 設定ｾｲｺｰ

        // Login Setting
        private void btnAdminLoginSetting_Click(object sender, EventArgs e)
        {
	        try
            {
                frmLoginSetting loginSetting = new frmLoginSetting(m_DataObject);
                this.Enabled = false;
                loginSetting.ShowDialog();
                loginSetting.Dispose();
                this.Enabled = true; //親Form戻し
            }
            catch (Exception ex)
            {
                this.Enabled = true; //エラーは親Form戻し
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // HostDB Management
        private void btnAdminHostDatabase_Click(object sender, EventArgs e)
        {
            try
            {
                frmHostDBManagement hostDBMgt = new frmHostDBManagement(m_DataObject);
                this.Enabled = false;
                hostDBMgt.ShowDialog();
                hostDBMgt.Dispose();
                this.Enabled = true; //親Form戻し
            }
            catch (Exception ex)
            {
                this.Enabled = true; //エラーは親Form戻し
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Report
        private void btnAdminEmergencyReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The header button and the F12 menu item both go through ShowEmergencyReport, so
                // the report opens the same way from either one.
                ShowEmergencyReport();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        // Various Setting
        private void btnAdminOptionSetting_Click(object sender, EventArgs e)
        {
            try
            {
                frmVariousSettings varSetting = new frmVariousSettings(m_DataObject);
                this.Enabled = false;
                varSetting.ShowDialog();
                varSetting.Dispose();
                this.Enabled = true; //親Form戻し
            }
            catch (Exception ex)
            {
                this.Enabled = true; //エラーは親Form戻し
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        #endregion 


        #region F12短縮キー

        /// <summary>
        /// F12短縮キー（Form作りなおし等で期待通りに動かないならForm側にProperitesを置く）
        /// </summary>
        private void emergencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer binds this item to F12 inside the hidden mnuHidden strip, which is set
            // as MainMenuStrip.
            try
            {
                ShowEmergencyReport();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }        
        }
        #endregion F12短縮キー

        /// <summary>
        /// 緊急レポートの表示
        /// </summary>
        private void ShowEmergencyReport()
        {
            try
            {
                // Unlike the other dialogs, the menu is disabled before the report form is built,
                // so an error in its constructor also needs the re-enable in the catch.
                this.Enabled = false;
                frmEmergencyReport frmER = new frmEmergencyReport(m_DataObject);
                frmER.ShowDialog();
                frmER.Dispose();
                this.Enabled = true; //親Form戻し
            }
            catch (Exception ex)
            {
                this.Enabled = true; //エラーは親Form戻し
                // After re-enabling the menu, passes the error to the click handler, which
                // displays it.
                throw ex;
            }
        }

        #endregion


        #region 機能説明表示

        /// <summary>
        /// GotFocus時のイベント
        /// </summary>
        private void AdmMain_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Wired to Enter and MouseHover of the four menu buttons only, so the sender is
                // always a Button. Its Tag comes from PrepareUI, and a Tag that is still null
                // would throw here.
                Button btn = (Button)sender;
                lblAdminFunExplanation.Text = btn.Tag.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// MouseLeave時のイベント
        /// </summary>
        private void AdmMain_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Restores the explanation of the button that holds focus after the mouse leaves
                // another button. For example, with focus on Login Setting and the pointer leaving
                // Host Database, the label returns to the login text. With no focused menu button,
                // the label is cleared.
                Button btn = null;
                btn = GetCurrentButton();
                if (btn != null) 
                {
                    if (btn.Tag!=null){
                        lblAdminFunExplanation.Text = btn.Tag.ToString();                    
                    }
                    else
                    {
                        lblAdminFunExplanation.Text = "";
                    }                   
                }
                else
                {
                        lblAdminFunExplanation.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// フォーカスを持っているボタンを返す
        /// </summary>
        private Button GetCurrentButton()
        {
            try
            {
                // The types must match exactly, so subclasses are not accepted. A menu button
                // counts only when the form's active control is an AdvancedGroupBox whose own
                // active control is a Button. When the exit button is active, as set in Load, the
                // form's active control is not a group box, so this returns null.
                if (this.ActiveControl.GetType() == typeof(AdvancedGroupBox.AdvancedGroupBox))
                {
                    AdvancedGroupBox.AdvancedGroupBox agb = (AdvancedGroupBox.AdvancedGroupBox)this.ActiveControl;
                    if (agb.ActiveControl.GetType() == typeof(Button))
                    {
                        Button btn = (Button)agb.ActiveControl;
                        return btn;
                    }
                        
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
