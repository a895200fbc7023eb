/*
 * A bordered text box that can flash its border and show hint text. StartBlinking runs a
 * BackgroundWorker whose loop switches the inherited BorderColor back and forth, sending each
 * change to the control's thread with Invoke. StopBlinking asks that loop to quit early.
 * DefaultText puts the hint into Text, and the click and key handlers compare Text with it to
 * clear the hint or block some keys while it shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace AdvancedControls
{
    public class BlinkBorderText : BorderTextBox
    {
        #region Dispose

        protected override void Dispose(bool disposing)
        {

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Declarations
        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker m_BackGroundWorker = new BackgroundWorker();
        private string m_defaultText;
        #endregion

        #region Methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(248, 28);
            this.ResumeLayout(false);

        }

        #endregion

        #region Properties
        public string DefaultText
        {
            get { return this.m_defaultText; }
            // Setting the hint also puts it into Text at once. The click and key handlers compare
            // Text with this value, so they treat the box as showing the hint until the user
            // clears or edits it.
            set { this.m_defaultText = value; this.Text = value; }
        }
        #endregion

        public BlinkBorderText()
        {
            InitializeComponent();
            // This property is static, so the cross-thread check is switched off for every control
            // in the process, not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
            m_BackGroundWorker.WorkerSupportsCancellation = true;
            m_BackGroundWorker.DoWork += new DoWorkEventHandler(m_BackGroundWorker_DoWork);
            this.MouseClick += new MouseEventHandler(BlinkBorderText_MouseClick);
            this.KeyDown += new KeyEventHandler(BlinkBorderText_KeyDown);
        }

        #region Subscribed EventHandlers

        /// <summary>
        /// Five 50 ms steps: white, red, white, red, white, about 250 ms in all, then the border
        /// ends red. Cancellation is checked before each step. When cancelled, the border keeps the
        /// last color it was given. Each color is set on the control's own thread, which repaints.
        /// </summary>
        void m_BackGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                // Cancellation is checked once per step, so StopBlinking takes effect only after
                // the current 50 ms sleep ends.
                if (!this.m_BackGroundWorker.CancellationPending)
                {
                    if (i % 2 == 0)
                    {
                        this.Invoke(new MethodInvoker(delegate { this.BorderColor = Color.White; }));
                        Thread.Sleep(50);
                    }
                    else
                    {
                        this.Invoke(new MethodInvoker(delegate { this.BorderColor = CUtility.DefaultBorderColor; }));
                        Thread.Sleep(50);
                    }
                }
                else
                {
                    // Returns before the final color assignment below is reached.
                    e.Cancel = true;
                    return;
                }
            }

            // Reached only when all five steps ran. With i going from 0 to 4, the last step sets
            // white, so this line puts the border back to the default color.
            this.Invoke(new MethodInvoker(delegate { this.BorderColor = CUtility.DefaultBorderColor; }));
        }

        void BlinkBorderText_KeyDown(object sender, KeyEventArgs e)
        {
            // While the hint is showing, Delete, Right and Down are marked handled.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down)
            {
                if (this.Text == this.DefaultText)
                    e.Handled = true;
            }
        }

        void BlinkBorderText_MouseClick(object sender, MouseEventArgs e)
        {
            // A click clears the box only while it still holds the hint, so typed text is kept.
            if (this.Text == this.DefaultText)
                this.Text = "";
        }

        #endregion

        #region Public Members

        public void StartBlinking()
        {
            try
            {
                // A call during a run is ignored, so RunWorkerAsync is never called on a busy
                // worker, where it would throw.
                if (this.m_BackGroundWorker.IsBusy)
                    return;

                this.m_BackGroundWorker.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void StopBlinking()
        {
            try
            {
                // Only requests cancellation; the worker loop sees the request at its next check.
                this.m_BackGroundWorker.CancelAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
