/*
 * A modal camera dialog that shows a live preview from a CCamera in the picture box and switches
 * between preview and a captured still. Load sets the captions from resource strings and then
 * starts the preview. The take-photo button either captures and stops the camera, or, once a
 * capture is held, restarts the preview for a retake. Save and Close report the outcome through
 * DialogResult, and the caller reads ImageName afterwards. FormClosing stops any camera that is
 * still held, whatever path closed the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace VM_100
{
	/// <summary>
	/// Gives user a way to take picture from a camera source.
	/// It captures picture if user taps on take picture button.
	/// if user tapped close button, then entire camera operation is aborted.
	/// if user taps save, then captured pictures is saved and camera windows is closed.
	/// </summary>
	public class frmCameraView : System.Windows.Forms.Form
	{
		#region Component Designer Variables
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TableLayoutPanel tblCameraView;

		private System.Windows.Forms.PictureBox picVisitorMovie;

		private System.Windows.Forms.TableLayoutPanel tblCVButtons;

		private System.Windows.Forms.Button btnCameraSave;

		private System.Windows.Forms.Button btnCameraClose;

		private System.Windows.Forms.Button btnCameraTakePhoto;
		#endregion Component Designer Variables

		#region Member
		/// <summary>
		/// Bound to the picture box through its handle. It is set to null after a successful
		/// capture and on close, and StartMovie creates a new one.
		/// </summary>
		private CCamera m_Camera;

		/// <summary>
		/// Set to true after a successful capture. It decides whether the take-photo button
		/// captures or restarts the preview.
		/// </summary>
		bool m_ImageLoaded;

		/// <summary>
		/// Name passed to Capture, taken from a resource string. It is set before Capture runs, so
		/// it holds a value even if that capture fails.
		/// </summary>
		string m_ImageName;
		#endregion Member

		#region Construction and Initialization

		public frmCameraView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmCameraView_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
                PrepareUI();
				StartMovie();
			}
			catch (Exception exp)
			{
				CExceptionHandler.DisplayErrorMessage(exp);
			}
			// This runs after the catch as well, so a failed start never leaves the wait cursor
			// showing.
			this.Cursor = Cursors.Default;
		}

		public void PrepareUI()
		{
			try
			{
				this.Text = CUtility.GetResourceString("frmCamera");
				this.btnCameraTakePhoto.Text = CUtility.GetResourceString("btnCameraTakePhoto");

				this.btnCameraClose.Text = CUtility.GetResourceString("btnCameraClose");

				this.btnCameraSave.Text = CUtility.GetResourceString("btnCameraSave");
			}
			catch (Exception exp)
			{
				throw exp;
			}
		}

		private void frmCameraView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				if (m_Camera != null)
				{
					// Releases the preview so the camera is not left running after Save, Close, or
					// the camera-missing path.
					m_Camera.StopCamera();
					m_Camera = null;
				}
			}
			catch (Exception exp)
			{
				CExceptionHandler.DisplayErrorMessage(exp);
			}
		}
		#endregion Construction and Initialization

		#region Control Events

		private void cmdCameraTakePhoto_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!m_ImageLoaded)
				{
					this.Cursor = Cursors.WaitCursor;
					// Both buttons are disabled while Capture runs to block a second click, then
					// re-enabled below whether or not it succeeded.
					this.btnCameraTakePhoto.Enabled = false;
					this.btnCameraClose.Enabled = false;

					m_ImageName = CUtility.GetResourceString("CameraViewPhotoImage");
					// If Capture returns false, the camera keeps running and the flags stay
					// unchanged, so the user can simply try again.
					if (m_Camera.Capture(m_ImageName))
					{
						m_Camera.StopCamera();
						m_Camera = null;
						m_ImageLoaded = true;
						this.btnCameraSave.Enabled = true;
						this.btnCameraTakePhoto.Text = CUtility.GetResourceString("btnCameraReTakePhoto");
					}
				}
				else
				{
					// Retake path: StartMovie builds a new camera, clears m_ImageLoaded and
					// disables Save again.
					this.btnCameraTakePhoto.Text = CUtility.GetResourceString("btnCameraTakePhoto");
					StartMovie();
				}
			}
			catch (Exception exp)
			{
				CExceptionHandler.DisplayErrorMessage(exp);
			}
			this.btnCameraTakePhoto.Enabled = true;
			this.btnCameraClose.Enabled = true;
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Focus();
		}

		private void cmdCameraSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Save is enabled only after a successful capture, so OK means ImageName names a
				// captured picture.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception exp)
			{
				CExceptionHandler.DisplayErrorMessage(exp);
			}
		}
		#endregion Control Events

		#region Help Method

		private void StartMovie()
		{
			try
			{
				// The preview is drawn into the picture box by passing its window handle as an
				// int.
				m_Camera = new CCamera(picVisitorMovie.Handle.ToInt32());
				if (!m_Camera.IsCameraAvailable())
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					// No camera: the user is told, the form closes, and the return skips the state
					// reset below.
					CExceptionHandler.DisplayInfoMessage(CUtility.GetResourceString("msgRecpCameraNotFound"));
					Close();
					return;
				}

				m_Camera.StartCamera();

				m_ImageLoaded = false;
				this.btnCameraSave.Enabled = false;
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch (Exception exp)
			{
				throw exp;
			}
		}

		private void cmdCameraClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cancel tells the caller to ignore ImageName.
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
			catch (Exception exp)
			{
				CExceptionHandler.DisplayErrorMessage(exp);
			}
		}
		#endregion Help Method

		#region Property

		/// <summary>
		/// Gets the current value of the Image Name property
		/// </summary>
		public string ImageName
		{
			get
			{
				// Check DialogResult first, since this holds the name even when no capture was
				// kept.
				return m_ImageName;
			}
		}
		#endregion Property

		/// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCameraView));
			this.tblCameraView = new System.Windows.Forms.TableLayoutPanel();
			this.picVisitorMovie = new System.Windows.Forms.PictureBox();
			this.tblCVButtons = new System.Windows.Forms.TableLayoutPanel();
			this.btnCameraSave = new System.Windows.Forms.Button();
			this.btnCameraClose = new System.Windows.Forms.Button();
			this.btnCameraTakePhoto = new System.Windows.Forms.Button();
			this.tblCameraView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picVisitorMovie)).BeginInit();
			this.tblCVButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblCameraView
			// 
			this.tblCameraView.ColumnCount = 3;
			this.tblCameraView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50203F));
			this.tblCameraView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.99594F));
			this.tblCameraView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50203F));
			this.tblCameraView.Controls.Add(this.picVisitorMovie, 1, 1);
			this.tblCameraView.Controls.Add(this.tblCVButtons, 1, 5);
			this.tblCameraView.Controls.Add(this.btnCameraTakePhoto, 1, 3);
			this.tblCameraView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblCameraView.Location = new System.Drawing.Point(0, 0);
			this.tblCameraView.Name = "tblCameraView";
			this.tblCameraView.RowCount = 7;
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.036539F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.9549F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.074331F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.39079F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.074331F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.39079F));
			this.tblCameraView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.078329F));
			this.tblCameraView.Size = new System.Drawing.Size(257, 316);
			this.tblCameraView.TabIndex = 0;
			// 
			// picVisitorMovie
			// 
			this.picVisitorMovie.BackColor = System.Drawing.SystemColors.ControlDark;
			this.picVisitorMovie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picVisitorMovie.Location = new System.Drawing.Point(32, 22);
			this.picVisitorMovie.Margin = new System.Windows.Forms.Padding(0, 3, 0, 5);
			this.picVisitorMovie.Name = "picVisitorMovie";
			this.picVisitorMovie.Size = new System.Drawing.Size(192, 203);
			this.picVisitorMovie.TabIndex = 0;
			this.picVisitorMovie.TabStop = false;
			// 
			// tblCVButtons
			// 
			this.tblCVButtons.ColumnCount = 3;
			this.tblCVButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tblCVButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblCVButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tblCVButtons.Controls.Add(this.btnCameraSave, 0, 0);
			this.tblCVButtons.Controls.Add(this.btnCameraClose, 2, 0);
			this.tblCVButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblCVButtons.Location = new System.Drawing.Point(32, 277);
			this.tblCVButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tblCVButtons.Name = "tblCVButtons";
			this.tblCVButtons.RowCount = 1;
			this.tblCVButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblCVButtons.Size = new System.Drawing.Size(192, 23);
			this.tblCVButtons.TabIndex = 2;
			// 
			// btnCameraSave
			// 
			this.btnCameraSave.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnCameraSave.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCameraSave.Location = new System.Drawing.Point(1, 0);
			this.btnCameraSave.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.btnCameraSave.Name = "btnCameraSave";
			this.btnCameraSave.Size = new System.Drawing.Size(75, 23);
			this.btnCameraSave.TabIndex = 1;
			this.btnCameraSave.Text = "button2";
			this.btnCameraSave.UseVisualStyleBackColor = true;
			this.btnCameraSave.Click += new System.EventHandler(this.cmdCameraSave_Click);
			// 
			// btnCameraClose
			// 
			this.btnCameraClose.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btnCameraClose.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCameraClose.Location = new System.Drawing.Point(114, 0);
			this.btnCameraClose.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
			this.btnCameraClose.Name = "btnCameraClose";
			this.btnCameraClose.Size = new System.Drawing.Size(77, 23);
			this.btnCameraClose.TabIndex = 2;
			this.btnCameraClose.Text = "button3";
			this.btnCameraClose.UseVisualStyleBackColor = true;
			this.btnCameraClose.Click += new System.EventHandler(this.cmdCameraClose_Click);
			// 
			// btnCameraTakePhoto
			// 
			this.btnCameraTakePhoto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCameraTakePhoto.Location = new System.Drawing.Point(32, 242);
			this.btnCameraTakePhoto.Margin = new System.Windows.Forms.Padding(0);
			this.btnCameraTakePhoto.Name = "btnCameraTakePhoto";
			this.btnCameraTakePhoto.Size = new System.Drawing.Size(192, 23);
			this.btnCameraTakePhoto.TabIndex = 1;
			this.btnCameraTakePhoto.Text = "Takephoto1";
			this.btnCameraTakePhoto.UseVisualStyleBackColor = true;
			this.btnCameraTakePhoto.Click += new System.EventHandler(this.cmdCameraTakePhoto_Click);
			// 
			// frmCameraView
			// 
			this.AcceptButton = this.btnCameraTakePhoto;
			this.ClientSize = new System.Drawing.Size(257, 316);
			this.Controls.Add(this.tblCameraView);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCameraView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "2";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCameraView_FormClosing);
			this.Load += new System.EventHandler(this.frmCameraView_Load);
			this.tblCameraView.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picVisitorMovie)).EndInit();
			this.tblCVButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
	}
}
