/*
 * A small top-most window with no control box that shows a one-line status text without blocking
 * the caller. ShowMessage shows the form, sets the label and pumps pending messages so the text
 * paints while the caller keeps the UI thread busy. HideMessage hides the form so the same
 * instance can be shown again. In both methods any exception closes the form instead of being
 * passed on to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// __DD_NS_BEGIN__
/// <Namespace>
/// <Name>VM_100</Name>
/// </Namespace>
/// __DD_NS_END__;
namespace VM_100
{
    /// __DD_CD_BEGIN__
    /// <Class>
    /// <Name>frmInfoMessage</Name>
    /// <Access>public</Access>
    /// </Class>
    /// __DD_CD_END__
	public class frmInfoMessage : System.Windows.Forms.Form
	{
		#region Component Designer Variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlpMessage;
		private System.Windows.Forms.Label lblMessage;
		#endregion Component Designer Variables

		/// Clean up any resources being used..
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
            this.tlpMessage = new System.Windows.Forms.TableLayoutPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tlpMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMessage
            // 
            this.tlpMessage.ColumnCount = 2;
            this.tlpMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMessage.Controls.Add(this.lblMessage, 1, 1);
            this.tlpMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMessage.Location = new System.Drawing.Point(0, 0);
            this.tlpMessage.Name = "tlpMessage";
            this.tlpMessage.RowCount = 3;
            this.tlpMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpMessage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMessage.Size = new System.Drawing.Size(298, 53);
            this.tlpMessage.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(23, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(272, 31);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "lblMessage";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmInfoMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 53);
            this.ControlBox = false;
            this.Controls.Add(this.tlpMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.tlpMessage.ResumeLayout(false);
            this.tlpMessage.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

		#region Construction and Initialization

        /// __DD_CC_BEGIN__
        /// <Constructor>
        /// <Name>frmInfoMessage</Name>
        /// <Access>public</Access>
        /// </Constructor>
        /// __DD_CC_END__
        public frmInfoMessage()
        {
            InitializeComponent();
        }

        #endregion Construction and Initialization

		#region Operations

        /// __DD_OM_BEGIN__
        /// <Method>
        /// <Name>ShowMessage</Name>
        /// <Access>public</Access>
        /// <Return>void</Return>
        /// <Argument>
        /// <name>message</name>
        /// <type>string</type>
        /// </Argument>
        /// </Method>
        /// __DD_OM_END__
        public void ShowMessage(string message)
        {
            try
            {
                this.Show();
                lblMessage.Text = message;
                // Processes pending paint messages now, so the new text is visible before the
                // caller goes on with long work on this thread.
                Application.DoEvents();
            }
            catch (Exception)
            {
                // Failures are swallowed here; the caller gets no exception, only a closed window.
                Close();
            }
        }

        /// __DD_OM_BEGIN__
        /// <Method>
        /// <Name>HideMessage</Name>
        /// <Access>public</Access>
        /// <Return>void</Return>
        /// </Method>
        /// __DD_OM_END__
        public void HideMessage()
        {
            try
            {
                // Hide, not Close, keeps the form alive so a later ShowMessage can reuse it.
                this.Hide();
            }
            catch (Exception)
            {
                Close();
            }
        }

        #endregion Operations
	}
}
