using System;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// Form for capturing the carpass number for user to type and can also print carpass according to the policy
    /// </summary>
    public partial class frmCarParkPass : Form
    {
        #region Fields

        string m_CarNumber;        //holds the car number
        int m_Required;            //Carpark Pass Required flag

        #endregion

        #region Properties

        /// <summary>
        /// Car number which is typed in by the user
        /// </summary>
        public string CarNumber
        {
            // Holds the constructor value until Print is clicked. Cancel leaves it unchanged, so
            // callers should treat it as typed input only when the dialog returns DialogResult.OK.
            get { return m_CarNumber; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="carPass"></param>
        /// <param name="required"></param>
        public frmCarParkPass(string carPass, int required)
        {            
            InitializeComponent();
            m_CarNumber = carPass;
            m_Required = required;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Loads the dialog box for the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCarParkPass_Load(object sender, EventArgs e)
        {
            try
            {
                PrepareUI();
                // Must run after PrepareUI, which copies the passed-in number into the text box
                // that this check reads.
                EnableDisableControls();                
            }
            catch (Exception expn)
            {
                CExceptionHandler.DisplayInfoMessage(expn);
            }
        }

        #endregion

        #region UI

        /// <summary>
        /// Configures the different controls of the form eg. captions, languages applicable etc
        /// </summary>
        public void PrepareUI()
        {
            try
            {
                
                this.Text = CUtility.GetResourceString("frmCarkParkPassCaption");
                lblCarParkCaption.Text = CUtility.GetResourceString("lblCarParkCaption");
                lblCarParkNumber.Text = CUtility.GetResourceString("lblCarParkNumber");
                btnCarParkPrint.Text = CUtility.GetResourceString("btnCarParkPrint");
                btnCarParkCancel.Text = CUtility.GetResourceString("btnCarParkCancel");
                // Setting Text raises TextChanged, so the Print state is also evaluated here
                // during load.
                txtCarParkNumber.Text = m_CarNumber;

                // Policy 1 hides the asterisk and removes the red border. Any other value keeps
                // both, but only policy 2 can block printing.
                if (m_Required == 1)
                {
                    lblRequired.Visible = false;
                    this.txtCarParkNumber.BorderThickness = 0;
                }
            }
            catch (Exception expn)
            {
                // Rethrown to the Load handler, which shows it as an info message.
                throw expn;
            }            
        }

        /// <summary>
        /// Function to enable or disable button states depending upon the policy
        /// </summary>
        private void EnableDisableControls()
        {
            try
            {
                // Only a zero-length box disables Print, so a number made of spaces counts as
                // entered. Under any policy other than 2, Print stays enabled even when the box is
                // empty.
                if (m_Required == 2 &&
                    this.txtCarParkNumber.Text.Length == 0)
                {
                    btnCarParkPrint.Enabled = false;
                }
                else
                {
                    btnCarParkPrint.Enabled = true;
                }
            }
            catch (Exception expn)
            {
                // Rethrown to the caller, either the Load handler or the TextChanged handler,
                // which each show it in their own way.
                throw expn;
            }            
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Event Handler for the Cancel Button click event
        /// Dismisses the dialog box and the control goes back into the main form. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCarParkCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;                
                this.Close();
            }
            catch (Exception expn)
            {
                CExceptionHandler.DisplayInfoMessage(expn);
            }
        }

        /// <summary>
        /// Event Handler for the Print Button click event.
        /// Dismisses the dialog box and the control goes back into the main form.
        /// Also records the input from the text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCarParkPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
                m_CarNumber = this.txtCarParkNumber.Text;                
                this.Close();
            }
            catch (Exception expn)
            {
                CExceptionHandler.DisplayInfoMessage(expn);
            }
        }

        /// <summary>
        /// Event Handler to check of the text has been changed in the text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCarParkNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                EnableDisableControls();
            }
            catch (Exception expn)
            {
                // Failures while typing are shown as error messages, unlike the info messages used
                // by the other handlers.
                CExceptionHandler.DisplayErrorMessage(expn);
            }
        }        

        #endregion        
    }
}
