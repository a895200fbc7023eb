using System;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// Help / Version info: shows the program's version and serial ID, closes with OK.
    /// </summary>
    public partial class frmHelpDialog : Form
    {
        public frmHelpDialog()
        {
            InitializeComponent();
        }

        private void frmHelpDialog_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = CUtility.GetResourceString(this.Name);
                btnHelpOK.Text = CUtility.GetResourceString("btnOk");
                lblHelpVersion.Text = CUtility.DisplayVersionInfo();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
    }
}
