/*
 * Shows the program's message boxes, each captioned with CUtility.APPLICATION_NAME, with the
 * button set and icon fixed per method. The answer comes back as a DialogResult. The Exception
 * overloads show only the exception's Message. DisplayInfoMessage_Continue builds its own
 * fixed-size two-button form for cases where the buttons need custom captions or an image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// Shows the program's messages, captioned with the application name, and returns the
    /// user's answer.
    /// </summary>
    internal static class CExceptionHandler
    {
        public static void DisplayErrorMessage(string message)
        {
            MessageBox.Show(message, CUtility.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Only Message is shown; the exception type and stack trace are not displayed.
        /// </summary>
        public static void DisplayErrorMessage(Exception exp)
        {
            DisplayErrorMessage(exp.Message);
        }

        public static void DisplayInfoMessage(string message)
        {
            MessageBox.Show(message, CUtility.APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void DisplayInfoMessage(Exception exp)
        {
            DisplayInfoMessage(exp.Message);
        }

        public static void DisplayInfoMessage_OK(string message)
        {
            DisplayInfoMessage(message);
        }

        public static void DisplayUnAuthorisedAccessMsg()
        {
            DisplayErrorMessage(CUtility.GetResourceString("msgUnAuthorisedAccess"));
        }

        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No.
        /// </summary>
        public static DialogResult GetUserPreference(string message)
        {
            return MessageBox.Show(message, CUtility.APPLICATION_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult GetUserPreference_YesNo(string message)
        {
            return GetUserPreference(message);
        }

        /// <summary>
        /// Returns DialogResult.OK or DialogResult.Cancel.
        /// </summary>
        public static DialogResult GetUserPreference_OkCancel(string message)
        {
            return MessageBox.Show(message, CUtility.APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Returns DialogResult.Yes, DialogResult.No or DialogResult.Cancel.
        /// </summary>
        public static DialogResult GetUserPreference_YESNoCancel(string message)
        {
            return MessageBox.Show(message, CUtility.APPLICATION_NAME, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// A small dialog with the image (when given), the message and two buttons captioned by
        /// the caller: the first answers Yes, the second No.
        /// </summary>
        public static DialogResult DisplayInfoMessage_Continue(Image image, string message, string title, string yesText, string noText)
        {
            // The using block disposes the form and the controls it holds once ShowDialog returns.
            using (Form dlgContinue = new Form())
            {
                FlowLayoutPanel flpButtons = new FlowLayoutPanel();
                Button btnYes = new Button();
                Button btnNo = new Button();
                Label lblMessage = new Label();

                btnYes.Text = yesText;
                btnYes.DialogResult = DialogResult.Yes;
                btnYes.AutoSize = true;
                btnNo.Text = noText;
                btnNo.DialogResult = DialogResult.No;
                btnNo.AutoSize = true;
                // With right-to-left flow the first control added, btnNo, sits at the right edge
                // and btnYes sits to its left.
                flpButtons.FlowDirection = FlowDirection.RightToLeft;
                flpButtons.Dock = DockStyle.Bottom;
                flpButtons.AutoSize = true;
                flpButtons.Controls.Add(btnNo);
                flpButtons.Controls.Add(btnYes);

                lblMessage.Text = message;
                lblMessage.Dock = DockStyle.Fill;
                lblMessage.Padding = new Padding(10);
                lblMessage.TextAlign = ContentAlignment.MiddleLeft;
                // Docked controls are laid out from the last added to the first. The buttons
                // therefore take the bottom strip first, then the image takes the left side, and
                // the label fills whatever space remains.
                dlgContinue.Controls.Add(lblMessage);
                if (image != null)
                {
                    PictureBox picImage = new PictureBox();
                    picImage.Image = image;
                    picImage.SizeMode = PictureBoxSizeMode.Zoom;
                    picImage.Dock = DockStyle.Left;
                    picImage.Width = 100;
                    dlgContinue.Controls.Add(picImage);
                }
                dlgContinue.Controls.Add(flpButtons);

                dlgContinue.Text = title;
                dlgContinue.ClientSize = new Size(380, 150);
                dlgContinue.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlgContinue.StartPosition = FormStartPosition.CenterScreen;
                dlgContinue.MaximizeBox = false;
                dlgContinue.MinimizeBox = false;
                dlgContinue.ShowInTaskbar = false;
                // Enter answers Yes and Esc answers No; closing the window from its title bar
                // returns Cancel.
                dlgContinue.AcceptButton = btnYes;
                dlgContinue.CancelButton = btnNo;
                return dlgContinue.ShowDialog();
            }
        }
    }
}
