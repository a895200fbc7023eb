/*
 * Shows one of two pages of a login dialog, registering a new login on page 0 or changing the
 * password of a given user on page 1, picked by the index passed to the constructor. Load runs
 * PrepareUI, which selects the page, sets localized texts and hides the tab strip. Text-change
 * handlers enable OK only once the inputs pass the length rules. The OK handlers check characters
 * with CUtility.IsAllowedChar, write into the shared User, and then call a CUser built on the
 * CData given by the caller. A flag shared by PrepareUI and the Selecting handler lets only the
 * code's own page switch through.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace VM_100
{
    public partial class frmLoginEdit : Form
    {
        /// <summary>
        /// Page to show: 0 sets up the registration page, 1 the password page; PrepareUI sets no
        /// texts for any other value.
        /// </summary>
        private int m_PageIndex;
        /// <summary>
        /// User record: registration writes LoginID, Password and UserRights into it, and the
        /// password page reads its rights and ID and writes its Password.
        /// </summary>
        private User m_User;
        /// <summary>
        /// Built anew from m_DataObject on every OK click, just before it is used.
        /// </summary>
        private CUser m_UserObject;
        private CData m_DataObject;
        /// <summary>
        /// Starts true so the Selecting handler cancels every page change; PrepareUI clears it just
        /// for its own SelectedIndex assignment.
        /// </summary>
        private bool m_IsCtrlClicked = true;

        /**
         * 機能：コンストラクタ
         * 
         * @param PageIndex int 該当タブインデックス
         * @param User User
         * @param dataObject CData
         * @throws なし
         * @return なし
         */
        public frmLoginEdit(int PageIndex, User User, CData dataObject)
        {
            // Stored before InitializeComponent; they are read only later, when Load runs
            // PrepareUI.
            m_PageIndex = PageIndex;
            m_User = User;
            m_DataObject = dataObject;
            InitializeComponent();

        }

        /**
         * 機能：LOADイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void frmLoginEdit_Load(object sender, EventArgs e)
        {
            try
            {
                this.PrepareUI();
            }
            catch (Exception ex)
            {
                // Any exception from PrepareUI ends up here and is shown as a message, and the
                // form still opens.
                CExceptionHandler.DisplayErrorMessage(ex);
            }

        }

        /**
         * 機能：画面を初期化する。
         * 
         * @param なし
         * @throws custum 一般例外 データベースエラー
         * @return なし
         */
        private void PrepareUI()
        {
            try
            {
                // Cleared so tcLoginEdit_Selecting lets this switch through; it is set back to
                // true right after, in case no Selecting event is raised.
                m_IsCtrlClicked = false;
                this.tcLoginEdit.SelectedIndex = m_PageIndex;
                m_IsCtrlClicked = true;

                // PageIndex=0:管理者または、受付担当ログイン登録画面
                if (m_PageIndex == 0)
                {
                    this.Text = CUtility.GetResourceString("tpLoginReg");
                    this.lblEditDescription.Text = CUtility.GetResourceString("lblEditDescription");
                    this.lblLoginRegAuthority.Text = CUtility.GetResourceString("lblLoginEditAuthority");
                    this.lblLoginRegUserID.Text = CUtility.GetResourceString("lblLoginEditUserID");
                    this.lblLoginRegPassword.Text = CUtility.GetResourceString("lblLoginEditPassword");
                    this.cmdLoginRegOK.Text = CUtility.GetResourceString("btnOk");
                    this.cmdLoginRegCancel.Text = CUtility.GetResourceString("btnCancel");
                    this.AcceptButton = this.cmdLoginRegOK;
                    this.CancelButton = this.cmdLoginRegCancel;

                    // Must run before SetUserAuthorityListBox, since selecting index 1 needs both
                    // items to exist.
                    this.FillUserAuthorityListbox();
                    this.SetUserAuthorityListBox();

                    // Both text boxes are empty at this point, so this yields false and OK starts
                    // disabled.
                    this.cmdLoginRegOK.Enabled = this.IsReuiredFieldsFilled();
                    this.AcceptButton = this.cmdLoginRegOK;
                    this.cboAuthority.Focus();

                }
                // PageIndex=1:パスワード変更画面
                else if (m_PageIndex == 1)
                {
                    this.Text = CUtility.GetResourceString("tpChangePassword");
                    this.lblCngPasswordAuthority.Text = CUtility.GetResourceString("lblCngPasswordAuthority");
                    this.lblCngPasswordUserID.Text = CUtility.GetResourceString("lblCngPasswordUserID");
                    this.lblCngPassword.Text = CUtility.GetResourceString("lblLoginEditPasswordChange");
                    this.cmdCngPasswordOK.Text = CUtility.GetResourceString("btnOk");
                    this.cmdCngPasswordCancel.Text = CUtility.GetResourceString("btnCancel");
                    this.AcceptButton = this.cmdCngPasswordOK;
                    this.CancelButton = this.cmdCngPasswordCancel;

                    // Fills the read-only labels from m_User; a UserRights other than 1 or 2
                    // leaves the label's placeholder text.
                    this.GetAuthority();
                    this.GetUserID();

                    // The password box starts empty, so OK stays off until
                    // txtBoxCngPassword_TextChanged sees 6 or more characters.
                    this.cmdCngPasswordOK.Enabled = false;
                    this.AcceptButton = this.cmdCngPasswordOK;
                    this.txtBoxCngPassword.Focus();
                }

                // With the designer's ItemSize of (0, 1) the control moves from Top 0 to -1 and
                // grows from 180 to 181, pushing the one-pixel tab header out of view; the Region
                // below then clips drawing to the page area plus that height.
                this.tcLoginEdit.Top = this.tcLoginEdit.Top - this.tcLoginEdit.ItemSize.Height;
                this.tcLoginEdit.Height = this.tcLoginEdit.Height + this.tcLoginEdit.ItemSize.Height;

                // 前処理:タブインターフェイス追加対応
                this.tcLoginEdit.Region = new Region(new RectangleF(this.tpLoginReg.Left, this.tpLoginReg.Top, this.tpLoginReg.Width, this.tpLoginReg.Height + this.tcLoginEdit.ItemSize.Height));

            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /**
         * 機能：権限を表示する。
         * 
         * @param なし
         * @throws general exception
         * @return なし
         */
        private Boolean GetAuthority()
        {
            try
            {
                // Rights 1 shows the administrator text and 2 the other text; both ifs are checked
                // and any other value changes nothing.
                if (m_User.UserRights == 1)
                {
                    this.lblAuthorityValue.Text = CUtility.GetResourceString("grdUserViewAdministrator");
                }

                if (m_User.UserRights == 2)
                {
                    this.lblAuthorityValue.Text = CUtility.GetResourceString("lblLoginRegAuthority");
                }

                return true;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
         * 機能：ユーザーIDを表示する。
         * 
         * @param なし
         * @throws なし
         * @return なし
         */
        private Boolean GetUserID()
        {
            try
            {
                // The login ID is shown exactly as stored, with no formatting.
                this.lblUserIDValue.Text = m_User.LoginID;
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
         * 機能：権限コンボボックスにアイテムをセットする。
         * 
         * @param なし
         * @throws general exception
         * @return なし
         */
        private Boolean FillUserAuthorityListbox()
        {
            try
            {
                // Item order matters: index 0 is the administrator text and index 1 the other, and
                // cmdLoginRegOK_Click maps rights back by comparing with these same resource
                // strings.
                this.cboAuthority.Items.Add(CUtility.GetResourceString("grdUserViewAdministrator"));
                this.cboAuthority.Items.Add(CUtility.GetResourceString("cboAuthorityRecp"));
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
         * 機能：権限コンボボックスの初期値をセットする。
         * 
         * @param なし
         * @throws general exception
         * @return なし
         */
        private Boolean SetUserAuthorityListBox()
        {
            try
            {
                // Index 1 is the cboAuthorityRecp entry added second by FillUserAuthorityListbox.
                this.cboAuthority.SelectedIndex = 1; // default index
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
         * 機能：必須入力項目が入力されているかチェックする。
         * 
         * @param なし
         * @throws general exception
         * @return なし
         */
        private Boolean IsReuiredFieldsFilled()
        {
            try
            {
                // Rule: user ID not empty and password at least 6 characters. Example: ID "a" with
                // "abcde" (5) gives false; with "abcdef" (6) gives true. Length is capped at 255
                // by the boxes' MaxLength.
                if ((this.txtBoxLoginRegUserID.Text.Length == 0) || (this.txtBoxLoginRegPassword.Text.Length < 6))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /**
         * 機能：ログイン登録チェンジイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void txtBoxLoginReg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The user ID and password boxes share this handler, so OK is rechecked after
                // every edit in either box.
                this.cmdLoginRegOK.Enabled = this.IsReuiredFieldsFilled();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /**
         * 機能：パスワード変更チェンジイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void txtBoxCngPassword_TextChanged(object sender, EventArgs e)
        {
            // Disabled first so OK stays off unless the length check below succeeds; e.g. 5
            // characters leave it off, 6 turn it on.
            this.cmdCngPasswordOK.Enabled = false;
            try
            {
                if (this.txtBoxCngPassword.Text.Length >= 6)
                {
                    this.cmdCngPasswordOK.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /**
         * 機能：キャンセルボタンイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void cmdLoginEditCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Both pages' cancel buttons share this handler, so the caller sees Cancel from
                // either page.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /**
         * 機能：ログイン登録ボタンイベントハンドラ処理
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void cmdLoginRegOK_Click(object sender, EventArgs e)
        {
            string userID;
            string password;

            try
            {
                // Single quotes are doubled before the character check and before being stored, so
                // typing o'k gives o''k in m_User.LoginID; the password is taken unchanged.
                userID = this.txtBoxLoginRegUserID.Text.Replace("'", "''");
                password = this.txtBoxLoginRegPassword.Text;

                // On a rejected ID the password box is cleared, which also disables OK through the
                // TextChanged handler, and focus goes back to the ID box.
                if (CUtility.IsAllowedChar(userID, false) == false)
                {
                    CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgUserNameInvalidCharacter"));
                    this.txtBoxLoginRegPassword.Text = string.Empty;
                    this.txtBoxLoginRegUserID.Focus();
                    return;
                }
                if (CUtility.IsAllowedChar(password, true) == false)
                {
                    CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgPasswordInvalidCharacter"));
                    this.txtBoxLoginRegPassword.Text = string.Empty;
                    return;
                }

                // m_User is written before AddUser runs, so it keeps these values even when the
                // add is refused and the dialog stays open.
                m_User.LoginID = userID;
                m_User.Password = password;

                // Rights come from comparing the shown text with the resource strings; if neither
                // matches, UserRights keeps its earlier value.
                if (this.cboAuthority.SelectedItem.ToString() == CUtility.GetResourceString("grdUserViewAdministrator"))
                {
                    m_User.UserRights = 1;
                }
                if (this.cboAuthority.SelectedItem.ToString() == CUtility.GetResourceString("cboAuthorityRecp"))
                {
                    m_User.UserRights = 2;
                }

                m_UserObject = new CUser(m_DataObject);
                Boolean result = m_UserObject.AddUser(m_User.UserRights, m_User.LoginID, m_User.Password);

                // Same LoginID for administrator and receptionist is not permitted.
                if (result == false)
                {
                    // Clearing the password disables OK again, so the user must retype it before
                    // retrying.
                    CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgDuplicateRecords"));
                    this.txtBoxLoginRegPassword.Text = string.Empty;
                    return;
                }

                // Reached only when AddUser returned true.
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /**
         * 機能：パスワード変更ボタンイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void cmdCngPasswordOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The password is written into m_User before the character check, so a rejected
                // password stays in m_User after the box is cleared.
                m_User.Password = this.txtBoxCngPassword.Text;

                if (CUtility.IsAllowedChar(m_User.Password, true) == false)
                {
                    CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgPasswordInvalidCharacter"));
                    this.txtBoxCngPassword.Text = string.Empty;
                    return;
                }

                m_UserObject = new CUser(m_DataObject);
                // Receives the whole m_User, whose LoginID and rights were set by the caller and
                // whose Password was just set above.
                m_UserObject.UpdateUserPassword(m_User);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /**
         * 機能：権限変更ボタンイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void cboAuthority_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /**
         * 機能：パスワードテキストボックスのキー入力イベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void txtBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /**
         * 機能：タブキー移動イベントイベントハンドラ処理
         *         
         * @param sender
         * @param e
         * @throws なし
         * @return なし
         */
        private void tcLoginEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Cancels any page change unless PrepareUI cleared the flag, then re-arms it so
                // the next change is cancelled; with the hidden header this keeps the dialog on
                // the page chosen at load.
                e.Cancel = m_IsCtrlClicked;
                m_IsCtrlClicked = true;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

    }
}
