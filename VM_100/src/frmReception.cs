/*
 * Sets up the reception window, where visitor appointments are listed, and opens its help dialog.
 * The constructor builds the data, appointment and message objects from the shared CData instance.
 * The Load handler then refreshes system data, loads every host, and keeps a filtered copy of
 * them. PrepareUI puts the resource strings, tooltips and context-menu handlers on the controls,
 * and the grid column widths are reset. Finally, the filter and control states are chosen from the
 * system settings. The undo/redo object and both host lists are filled only in Load, so code that
 * needs them must run after the form has loaded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using AdvancedControls;
using System.Collections;
using System.Management;
using bpac;



namespace VM_100
{
	/// <summary>	
	/// This classs contains functions for reception user control used for sign in , sign out and reservation
	/// </summary>
	public partial class frmReception : System.Windows.Forms.Form
	{
		/// <summary>
		/// tab number for sign in page
		/// </summary>
		const int SIGN_IN = 1;

		/// <summary>
		/// tab number for reservation page
		/// </summary>
		const int RESERVATION = 0;

		/// <summary>
		/// tab number for history page
		/// </summary>
		const int HISTORY = 2;

        /// <summary>
        /// tab number for print badge page
        /// </summary>
        const int PRINT_BADGE = 3;

		const int USERDETAILS = 0;
		
		/// <summary>
		/// Keeps track number of data records loaded in the data grid. 
		/// Initial value == 0. Max value == 3
		/// This variable is used only when data grid is first time loaded from the database
		/// </summary>
		int[] m_DataGridFilled = new int[3];

		/// <summary>
		/// Reference object for CData
		/// </summary>
		CData m_DataObject;

		/// <summary>
		/// Reference object for CAppointment
		/// </summary>
		CAppointment m_AppointmentObject;

		/// <summary>
		/// List of appointments in the selected set - 
		/// 0 - all, 1 - current, 2 - all received, 3 - all departed
		/// </summary>
		DataSet m_AppointmentList;

		/// <summary>
		/// Stores a list of all hosts
		/// </summary>
		DataSet m_HostList;

        /// <summary>
        /// Holds every host returned by GetAllHosts in frmReception_Load, while m_HostList holds
        /// only the rows of its UserDetails table that pass the rights filter applied there.
        /// </summary>
        DataSet m_HostListAll;

		/// <summary>
		/// keeps a list of appointment ids that do not have any information about the hosts 
		/// </summary>
		ArrayList m_AppIDWithoutHost = new ArrayList();

		/// <summary>
		/// To store the column width of the data grids.
		/// This is to preserver the current column widths when 
		/// new data is loaded from the database and set to data grids
		/// </summary>
		int[,] m_DataGridColumnWidths;

		/// <summary>
		/// To display messages that require user action or are informational only
		/// </summary>
		frmInfoMessage m_MessageForm;

		/// <summary>
		/// Created empty in the constructor, so it is never null once the form exists.
		/// </summary>
		Appointment m_CurrentAppointment;

		/// <summary>
		/// Keep track of the appointment last selected
		/// </summary>
		int m_SearchStartRow = -1;

		/// <summary>
		/// keeps track off appointment IDs selected by users from the reservation data grid view
		/// </summary>
		ArrayList m_SelectedAppointmentID = new ArrayList();

		/// <summary>
		/// set to true after form is fully loaded
		/// </summary>
		bool m_LoadComplete;

		/// <summary>
		/// Checks weather logout clicked
		/// </summary>
		bool m_LogoutClicked = false;

		/// <summary>
		/// Used to set focus to first control 
		/// </summary>
		Control m_FirstControl;

		DialogResult m_HostNotInDatabase;

		DialogResult m_Userselection;

		bool m_SearchInProgress;

		bool m_RowSelectedOnClick;

		bool m_SearchMatchFound;

		bool m_HostNotRequired;

		/// <summary>
		/// Created in frmReception_Load rather than in the constructor, so it stays null until the
		/// form has loaded.
		/// </summary>
		CUndoRedo m_UndoRedo;

		bool m_TextChanged;

		bool m_Deleteclicked;

		string m_SortColumn = string.Empty;

		bool m_isASC = true;

		/// <summary>
		/// to stop column width setting events on other objects while the IntializeDataGrdiColumnWidth()
		/// is setting widths for another datagrid row
		/// </summary> 
		bool m_SettingWidths;
        
        /// <summary>
		/// Set this value when grid view is key pressed, this is to stop processing of row_enter event
		/// </summary>
		bool m_GridKeyPress = false;

		/// <summary>
		/// to get selected row for reservation datagridviw
		/// </summary>
		int m_selectedRowIndex;

		/// <summary>
		/// to identify the current emergency visitor
		/// </summary>
		int m_CurrentAppointmentID;

		/// <summary>
		/// Container used by the form's designer-generated components; the control fields that
		/// follow are created by InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mnuReception;
		private System.Windows.Forms.ToolStripMenuItem mnufileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniFileBackUpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniFileQuitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditUndoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditRedoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditCutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditCopyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditPasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEditSelectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniHelpVersionInfoToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tblReception;
		private AdvancedGroupBox.AdvancedGroupBox agbRecpTitle;
		private AdvancedGroupBox.AdvancedGroupBox agbRecpVistor;
		private AdvancedGroupBox.AdvancedGroupBox agbRecpVIF;
		private AdvancedGroupBox.AdvancedGroupBox agbRecpHost;
		private System.Windows.Forms.FlowLayoutPanel flpRequired;
		private System.Windows.Forms.Label lblStar;
		private System.Windows.Forms.Label lblRequired;
		private System.Windows.Forms.TableLayoutPanel tlpTopButtons;
		private System.Windows.Forms.Button btnRecpCreateNewApp;
		private System.Windows.Forms.Panel pnlSeperator;
		private System.Windows.Forms.TableLayoutPanel tlpVisitor;
		private System.Windows.Forms.Label lblRecpAppFrame;
		private System.Windows.Forms.Label lblRecpAppFilter;
		private System.Windows.Forms.DataGridView grdRecpApp;
		private System.Windows.Forms.TableLayoutPanel tlpRecpPrint;
		private System.Windows.Forms.Button btnRecpPrintBadge;
		private System.Windows.Forms.Button btnRecpPrintCarPass;
		private System.Windows.Forms.Button btnRecpPreview;
		private System.Windows.Forms.TableLayoutPanel tblPanelRecpHost;
		private System.Windows.Forms.FlowLayoutPanel flpRecpHostOrg;
		private System.Windows.Forms.Label lblRecpHostOrg;
		private System.Windows.Forms.Label lblRecpHostOrgReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpHostPhone;
		private System.Windows.Forms.Label lblRecpHostPhone;
		private System.Windows.Forms.Label lblRecpHostPhoneReq;
		/// <summary>
		/// Public, unlike most controls here, so code outside this form can read or set it
		/// directly.
		/// </summary>
		public System.Windows.Forms.TextBox txtHostID;
		private System.Windows.Forms.FlowLayoutPanel flpRecpHostName;
		private System.Windows.Forms.Label lblRecpHostName;
		private System.Windows.Forms.Label lblRecpHostNameReq;
		private AdvancedControls.BorderButton btnRecpSigninOut;
		private AdvancedControls.BorderTextBox txtRecpHostName;
		private AdvancedControls.BorderTextBox txtRecpHostOrg;
		private AdvancedControls.BorderTextBox txtRecpHostPhone;
		private System.Windows.Forms.Button btnRecpSearchHost;
		private System.Windows.Forms.Label lblRecpHostFrame;
		private System.Windows.Forms.Button btnRecpDeleteApp;
		private System.Windows.Forms.Button btnRecpReserveApp;
		private System.Windows.Forms.Button btnRecpOverwriteApp;
		private System.Windows.Forms.TableLayoutPanel tlpTitle;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Button btnRecpEmergency;
		private System.Windows.Forms.TableLayoutPanel tblPanelVIF;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFTitle;
		private System.Windows.Forms.Label lblRecpVIFTitle;
		private System.Windows.Forms.Label lblRecpVIFTitleReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFLastName;
		private System.Windows.Forms.Label lblRecpVIFLastName;
		private System.Windows.Forms.Label lblRecpVIFLastNameReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFFirstName;
		private System.Windows.Forms.Label lblRecpVIFFirstName;
		private System.Windows.Forms.Label lblRecpVIFFirstNameReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFCompany;
		private System.Windows.Forms.Label lblRecpVIFCompany;
		private System.Windows.Forms.Label lblRecpVIFCompanyReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFProofOfID;
		private System.Windows.Forms.Label lblRecpVIFProofOfID;
		private System.Windows.Forms.Label lblRecpVIFProofOfIDReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFArrivalDate;
		private System.Windows.Forms.Label lblRecpVIFArrivalDate;
		private System.Windows.Forms.Label lblRecpVIFArrialDateReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFDepartureDate;
		private System.Windows.Forms.Label lblRecpVIFDepartureDate;
		private System.Windows.Forms.Label lblRecpVIFDepartureDateReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFPurpose;
		private System.Windows.Forms.Label lblRecpVIFPurpose;
		private System.Windows.Forms.Label lblRecpVIFPurposeReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFDestination;
		private System.Windows.Forms.Label lblRecpVIFDestination;
		private System.Windows.Forms.Label lblRecpVIFDestinationReq;
		private System.Windows.Forms.FlowLayoutPanel flpRecpVIFMessage;
		private System.Windows.Forms.Label lblRecpVIFMessage;
		private System.Windows.Forms.Label lblRecpVIFMessageReq;
		private System.Windows.Forms.Label lblRecpVIFFrame;
		private System.Windows.Forms.Panel pnlPhoto;
		private System.Windows.Forms.Button btnRecpCamera;
		/// <summary>
		/// Public like txtHostID, so code outside the form can reach the visitor photo box.
		/// </summary>
		public System.Windows.Forms.PictureBox picRecpVIFPhoto;
		private System.Windows.Forms.TextBox txtRecpVIFArrSec;
		private System.Windows.Forms.TableLayoutPanel tblPanelRecpVIFDeparture;
		private System.Windows.Forms.TableLayoutPanel tblPanelRecpVIFPurpose;
		private System.Windows.Forms.TableLayoutPanel tblPanelRecpVIFArrival;
		private System.Windows.Forms.Label lblRecpVIFArrivalMin;
		private System.Windows.Forms.Label lblRecpVIFArrivalHour;
		private AdvancedControls.BorderDateTimePicker dtpRecpVIFArrivalDate;
		private AdvancedControls.BorderCombo cmbRecpVIFArrivalHour;
		private AdvancedControls.BorderCombo cmbRecpVIFArrivalMin;
		private AdvancedControls.BorderCombo cmbRecpVIFArrivalAMPM;
		private System.Windows.Forms.TextBox txtRecpVIFArrivalSecond;
		private AdvancedControls.BorderDateTimePicker dtpRecpVIFDepartureDate;
		private AdvancedControls.BorderCombo cmbRecpVIFPuposeOfVisit;
		private AdvancedControls.BorderTextBox txtRecpVIFDestination;
		private AdvancedControls.BorderTextBox txtRecpVIFMessage;
		private AdvancedControls.BorderTextBox txtRecpVIFProofOfID;
		private AdvancedControls.BorderTextBox txtRecpVIFCompany;
		private AdvancedControls.BorderTextBox txtRecpVIFFirstName;
		private AdvancedControls.BorderTextBox txtRecpVIFLastName;
		private AdvancedControls.BorderTextBox txtRecpVIFTitle;
		private System.Windows.Forms.Timer tmrReception;
		private System.Windows.Forms.ImageList imgListReception;
		private System.Windows.Forms.ToolStripMenuItem mnuDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuReceptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataCreateNewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataOverwriteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataReservationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataDeleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataPhotoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDataSearchHostToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniReceptionPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniReceptionPrintBadgeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniReceptionCarPassToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniReceptionSignInToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniReceptionSignOutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEmergencyReportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniFileLogOutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniHelpBrotherSolCenterToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tblRecpVisitorListLbls;
		private System.Windows.Forms.ToolStripSeparator editURSeperator;
		private System.Windows.Forms.ToolStripSeparator editCCPSeperator;
		private System.Windows.Forms.ToolStripSeparator dataSeperator;
		private System.Windows.Forms.ToolStripSeparator receptionSeperator;
		private System.Windows.Forms.Label lblRecpAppSearch;
		private System.Windows.Forms.TableLayoutPanel tblSignInOut;
		private System.Windows.Forms.ContextMenuStrip contextmnuVIF;
		private System.Windows.Forms.ToolStripMenuItem mnuEditRedoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditCutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditUndoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditCopyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditPasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuEditSelectAllToolStripMenuItem;
		private System.Windows.Forms.Panel line2;
		private System.Windows.Forms.Panel line1;
		private System.Windows.Forms.ComboBox cboRecpAppFilter;
		private System.Windows.Forms.Button btnRecpPrev;
		private System.Windows.Forms.Button btnRecpNext;
		private System.Windows.Forms.TextBox txtRecpSearch;

		/// <summary>
		/// construcyor for the class
		/// </summary>
		/// <param name="dataObject"></param>
		public frmReception(CData dataObject)
		{
			// Runs first so that every control field exists before anything else touches the form.
			InitializeComponent();
            m_DataObject = dataObject;
			// Built on the same CData instance the form was given, so appointment work and the
			// form share one data object.
			m_AppointmentObject = new CAppointment(m_DataObject);
			m_AppointmentList = new DataSet();
            m_HostList = new DataSet();
            m_HostListAll = new DataSet();
            // One row per grid, giving three rows to match the three-entry m_DataGridFilled, by
            // CUtility.MAXDATAGRIDCOLUMNS columns. The entries are set by
            // IntializeDataGrdiColumnWidth during Load.
            m_DataGridColumnWidths = new int[3,CUtility.MAXDATAGRIDCOLUMNS];
            m_MessageForm = new frmInfoMessage();
				
			m_CurrentAppointment = new Appointment();
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~frmReception()
		{
			// Runs only when the garbage collector finalizes the form; it drops these four
			// references.
			m_AppointmentObject = null;
			m_AppointmentList = null;
			m_HostList = null;
			m_MessageForm = null;
		}

		/// <summary>
		/// This will open the help dialog
		/// </summary>
		private void mniHelpVersionInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Disabling the form keeps the user from using it while the help dialog is open.
				this.Enabled = false;

				frmHelpDialog dialog = new frmHelpDialog();
				
				// ShowDialog blocks until the dialog closes, so Dispose and re-enabling happen
				// only after the user dismisses it.
				dialog.ShowDialog();
				dialog.Dispose();
				this.Enabled = true;
			}
			catch (Exception ex)
			{
				// Re-enables the form before rethrowing, so a failure while showing the dialog
				// does not leave the window disabled.
				this.Enabled = true;
				throw ex;
			}
		}

		/// <summary>
		/// Performed the initialization activities, including Database
		/// connectivity, initiating look up tables, UI preparation and control
		/// property updates based on system wide settings.
		/// </summary>
		private void frmReception_Load(object sender, System.EventArgs e)
		{
			try
			{
                // Shows a loading message while the setup steps below run. It is replaced by the
                // completion message and hidden at the end of the try block, or hidden in the
                // catch.
                m_MessageForm.ShowMessage(CUtility.GetResourceString("msgRecpLoadingApplication"));
				m_DataObject.RefreshSystemData();
                m_DataObject.UpdateFullNames();
                CUser userObject = new CUser(m_DataObject);
                m_UndoRedo = new CUndoRedo();
                // Replaces the empty DataSet made in the constructor with the one returned from
                // the user object.
                m_HostListAll = userObject.GetAllHosts();
                // DataTable.Clone copies the column layout of UserDetails but no rows, so the rows
                // imported next fit the schema. Adding a second table named UserDetails to
                // m_HostList would throw, so this relies on Load running once per form.
                m_HostList.Tables.Add(m_HostListAll.Tables["UserDetails"].Clone());
                // Keeps a host only when both conditions hold. For example, a row with UserRights
                // 4 and AdminAdded 0 is kept, a row with UserRights 3 is dropped, and a row with
                // UserRights 5 but AdminAdded 1 is also dropped.
                DataRow[] rows = m_HostListAll.Tables["UserDetails"].Select("UserRights >= 4 and AdminAdded = 0");
                foreach (DataRow row in rows)
                {
                    // ImportRow copies each selected row into m_HostList, so m_HostListAll keeps
                    // all its rows unchanged.
                    m_HostList.Tables["UserDetails"].ImportRow(row);
                }

                userObject = null;
                // PrepareUI runs before the filter index is set below, since it prepares the
                // appointment filter among other controls.
                PrepareUI();
                // Resets the stored widths for all three grids after the UI is prepared.
                IntializeDataGrdiColumnWidth();
                // When reservations are not allowed, the filter starts at index 2; otherwise it
                // starts at index 0. Setting index 2 needs the combo to hold at least three items
                // by now, or ComboBox throws and the catch below reports the error.
                if (!m_DataObject.SystemTable.ReservationAllowed)
                {
                    cboRecpAppFilter.SelectedIndex = 2;
                }
                else
                {
                    cboRecpAppFilter.SelectedIndex = 0;
                }
                // The car pass and camera buttons follow the system settings, so they stay
                // disabled when parking permits or photographs are turned off.
                btnRecpPrintCarPass.Enabled = m_DataObject.SystemTable.EnableParkingPermit;
                btnRecpCamera.Enabled = m_DataObject.SystemTable.PhotographAllowed;
				mniFileBackUpToolStripMenuItem.Enabled = true;
				// Starts the reception timer only after setup, so its ticks never run against a
				// half-prepared form.
				tmrReception.Enabled = true;
                EnableDisableControls();
                // The completion message is shown and then hidden right away, so the message form
                // closes at the end of a successful load.
                m_MessageForm.ShowMessage(CUtility.GetResourceString("msgRecpLoadComplete"));
                m_MessageForm.Hide();
                // Focus is moved only when a first control has been recorded. Otherwise focus
                // stays wherever the form put it.
                if (m_FirstControl != null)
                {
                    m_FirstControl.Focus();
                }
                // Both search navigation buttons start disabled, which matches m_SearchStartRow
                // starting at -1 before any search has run.
                btnRecpNext.Enabled = false;
                btnRecpPrev.Enabled = false;

			}
			catch (Exception ex)
			{
                // The error is shown but not rethrown, so the form stays open after a failed load,
                // in whatever state it reached.
                m_MessageForm.Hide();
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
		/// <summary>
		/// Colculates and sets the default datagrid coumn widths for all three panels based on the
		/// that of the visitor table
		/// </summary>
		private void IntializeDataGrdiColumnWidth()
		{
			try
			{
				//calculateing and setting widths
				for (int i = 0; i < m_DataGridColumnWidths.GetLength(1); i++)
				{
					// The outer loop walks columns and this inner loop walks the three grids.
					// Every cell of the width table is set to -1 instead of keeping the array's
					// default of 0. With MAXDATAGRIDCOLUMNS columns, that gives 3 ×
					// MAXDATAGRIDCOLUMNS entries.
					for (int j = 0; j < m_DataGridColumnWidths.GetLength(0); j++)
					{
						m_DataGridColumnWidths[j,i] = -1;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Prepare user interface as per strings defined in language file
		/// </summary>
		private void PrepareUI()
		{
			try
			{
                // The top-level menus are looked up by item name in the Items collection. Each
                // name must match a menu item's Name, or the indexer returns null and setting Text
                // throws.
                mnuReception.Items["mnufileToolStripMenuItem"].Text = CUtility.GetResourceString("mnuFile");
                mnuReception.Items["mnuEditToolStripMenuItem"].Text = CUtility.GetResourceString("mnuEdit");
                mnuReception.Items["mnuDataToolStripMenuItem"].Text = CUtility.GetResourceString("mnuData");
                mnuReception.Items["mnuReceptionToolStripMenuItem"].Text = CUtility.GetResourceString("mnuReception");
                mnuReception.Items["mnuHelpToolStripMenuItem"].Text = CUtility.GetResourceString("mnuHelp");


				//reception menu items
				
				mniEmergencyReportToolStripMenuItem.Text = CUtility.GetResourceString("mniFileEmergencyReport");
				// Texts are set on each item from the resource file, so the menu language follows
				// whichever language file CUtility loads.
				mniFileBackUpToolStripMenuItem.Text = CUtility.GetResourceString("mniFileBackUp");
				mniFileQuitToolStripMenuItem.Text = CUtility.GetResourceString("mniFileQuit");
				mniFileLogOutToolStripMenuItem.Text = CUtility.GetResourceString("mniFileLogOut");
				
                mniEditUndoToolStripMenuItem.Text = CUtility.GetResourceString("mniEditUndo");
                mniEditRedoToolStripMenuItem.Text = CUtility.GetResourceString("mniEditRedo");
                mniEditCutToolStripMenuItem.Text = CUtility.GetResourceString("mniEditCut");
                mniEditCopyToolStripMenuItem.Text = CUtility.GetResourceString("mniEditCopy");
                mniEditPasteToolStripMenuItem.Text = CUtility.GetResourceString("mniEditPaste");
                mniEditSelectAllToolStripMenuItem.Text = CUtility.GetResourceString("mniEditSelectAll");
				
                mniDataCreateNewToolStripMenuItem.Text = CUtility.GetResourceString("mniDataCreateNew");
				mniDataOverwriteToolStripMenuItem.Text = CUtility.GetResourceString("mniDataOverwrite");
				mniDataReservationToolStripMenuItem.Text = CUtility.GetResourceString("mniDataReservation");
				mniDataDeleteToolStripMenuItem.Text = CUtility.GetResourceString("mniDataDelete");
               
				mniDataPhotoToolStripMenuItem.Text = CUtility.GetResourceString("mniDataPhoto");
				mniDataSearchHostToolStripMenuItem.Text = CUtility.GetResourceString("mniDataSearchHost");


				mniReceptionPreviewToolStripMenuItem.Text = CUtility.GetResourceString("mniReceptionPreview");
				mniReceptionPrintBadgeToolStripMenuItem.Text = CUtility.GetResourceString("mniReceptionPrintBadge");
				mniReceptionCarPassToolStripMenuItem.Text = CUtility.GetResourceString("mniReceptionCarPass");
				mniReceptionSignInToolStripMenuItem.Text = CUtility.GetResourceString("mniReceptionSignIn");
				mniReceptionSignOutToolStripMenuItem.Text = CUtility.GetResourceString("mniReceptionSignOut");
                
				mniHelpBrotherSolCenterToolStripMenuItem.Text = CUtility.GetResourceString("mniHelpBrotherSolCenter");
				mniHelpVersionInfoToolStripMenuItem.Text = CUtility.GetResourceString("mniHelpVersionInfo");
				
				
				btnRecpEmergency.Text = CUtility.GetResourceString("btnRecpEmergency");

                
				lblRecpAppFrame.Text = CUtility.GetResourceString("lblRecpAppFrame");
				lblRecpAppFilter.Text = CUtility.GetResourceString("lblRecpAppFilter");
				btnRecpCreateNewApp.Text = CUtility.GetResourceString("btnRecpCreateNewApp");
				
				btnRecpOverwriteApp.Text = CUtility.GetResourceString("btnRecpOverwriteApp");
				btnRecpReserveApp.Text = CUtility.GetResourceString("btnRecpReserveApp");
				btnRecpDeleteApp.Text = CUtility.GetResourceString("btnRecpDeleteApp");
                
				
				//Sub title
				lblRecpVIFFrame.Text = CUtility.GetResourceString("lblRecpVIFFrame");
				lblRecpVIFTitle.Text = CUtility.GetResourceString("lblRecpVIFTitle");
				lblRecpVIFFirstName.Text = CUtility.GetResourceString("lblRecpVIFFirstName");
				lblRecpVIFLastName.Text = CUtility.GetResourceString("lblRecpVIFLastName");
				lblRecpVIFCompany.Text = CUtility.GetResourceString("lblRecpVIFCompany");
				lblRecpVIFProofOfID.Text = CUtility.GetResourceString("lblRecpVIFProofOfID");
				lblRecpVIFArrivalDate.Text = CUtility.GetResourceString("lblRecpVIFArrivalDate");
				lblRecpVIFDepartureDate.Text = CUtility.GetResourceString("lblRecpVIFDepartureDate");
				lblRecpVIFPurpose.Text = CUtility.GetResourceString("lblRecpVIFPurpose");
				lblRecpVIFDestination.Text = CUtility.GetResourceString("lblRecpVIFDestination");
				lblRecpVIFMessage.Text = CUtility.GetResourceString("lblRecpVIFMessage");
				
				lblRecpHostFrame.Text = CUtility.GetResourceString("lblRecpHostFrame");
				lblRecpHostName.Text = CUtility.GetResourceString("lblRecpHostName");
				lblRecpHostOrg.Text = CUtility.GetResourceString("lblRecpHostOrg");
				lblRecpHostPhone.Text = CUtility.GetResourceString("lblRecpHostPhone");
				
				btnRecpPreview.Text = CUtility.GetResourceString("btnRecpPreview");
				btnRecpPrintBadge.Text = CUtility.GetResourceString("btnRecpPrintBadge");
				btnRecpPrintCarPass.Text = CUtility.GetResourceString("btnRecpPrintCarPass");
              
				lblRecpVIFArrivalMin.Text = CUtility.GetResourceString("lblRecpVIFArrivalMin");
				lblRecpVIFArrivalHour.Text = CUtility.GetResourceString("lblRecpVIFArrivalHour");
				lblRecpAppSearch.Text = CUtility.GetResourceString("lblRecpAppSearch");
				//tooltip for some controls
				CUtility.SetContrlToolTip("cboRecpAppToolTip", cboRecpAppFilter);
				// The filter combo gets its tooltip set twice, first from one key and then from
				// another. This call runs last.
				CUtility.SetContrlToolTip("cboRecpAppFilterToolTip", cboRecpAppFilter);
				// These buttons keep their tooltip text in Tag rather than in a ToolTip component,
				// so code that shows their tooltips reads it from Tag.
				btnRecpEmergency.Tag = CUtility.GetResourceString("btnRecpEmergencyToolTip");
				btnRecpCreateNewApp.Tag = CUtility.GetResourceString("btnRecpCreateNewAppToolTip");
				btnRecpOverwriteApp.Tag = CUtility.GetResourceString("btnRecpOverwriteAppToolTip");
				btnRecpReserveApp.Tag = CUtility.GetResourceString("btnRecpReserveAppToolTip");
				btnRecpDeleteApp.Tag = CUtility.GetResourceString("btnRecpDeleteAppToolTip");
				btnRecpCamera.Tag = CUtility.GetResourceString("btnRecpCameraToolTip");
				btnRecpSearchHost.Tag = CUtility.GetResourceString("btnRecpSearchHostToolTip");
				btnRecpPreview.Tag = CUtility.GetResourceString("btnRecpPreviewToolTip");
				btnRecpPrintBadge.Tag = CUtility.GetResourceString("btnRecpPrintBadgeToolTip");
                btnRecpPrev.Tag = CUtility.GetResourceString("btnRecpPrevTooltip");
                btnRecpNext.Tag = CUtility.GetResourceString("btnRecpNextTooltip");
				// A car slot number of 0 selects the indirect car pass tooltip text; any other
				// value selects the direct one.
				if (m_DataObject.SystemTable.CarSlotNumber == 0)
				{
					btnRecpPrintCarPass.Tag = CUtility.GetResourceString("btnRecpIndirectPrintCarPassToolTip");
				}
				else
				{
					btnRecpPrintCarPass.Tag = CUtility.GetResourceString("btnRecpDirectPrintCarPassToolTip");
				}
			

                // The context-menu edit items get the same texts as the Edit menu and are wired to
                // the same Click handlers, so both menus run identical undo, redo, cut, copy,
                // paste and select-all actions.
                mnuEditUndoToolStripMenuItem.Text = CUtility.GetResourceString("mniEditUndo");
                // Handlers are added with +=, so running PrepareUI a second time would attach each
                // handler again and fire it twice per click. In this form, PrepareUI is called
                // from frmReception_Load.
                mnuEditUndoToolStripMenuItem.Click += new System.EventHandler(this.mniEditUndoToolStripMenuItem_Click);
                mnuEditRedoToolStripMenuItem.Text = CUtility.GetResourceString("mniEditRedo");
                mnuEditRedoToolStripMenuItem.Click += new System.EventHandler(this.mniEditRedoToolStripMenuItem_Click);
                mnuEditCutToolStripMenuItem.Text = CUtility.GetResourceString("mniEditCut");
                mnuEditCutToolStripMenuItem.Click += new System.EventHandler(this.mniEditCutToolStripMenuItem_Click);
                mnuEditCopyToolStripMenuItem.Text = CUtility.GetResourceString("mniEditCopy");
                mnuEditCopyToolStripMenuItem.Click += new System.EventHandler(this.mniEditCopyToolStripMenuItem_Click);
                mnuEditPasteToolStripMenuItem.Text = CUtility.GetResourceString("mniEditPaste");
                mnuEditPasteToolStripMenuItem.Click += new System.EventHandler(this.mniEditPasteToolStripMenuItem_Click);
                mnuEditSelectAllToolStripMenuItem.Text = CUtility.GetResourceString("mniEditSelectAll");
                mnuEditSelectAllToolStripMenuItem.Click += new System.EventHandler(this.mniEditSelectAllToolStripMenuItem_Click);
                
				//initilizing text box tag property for checking changes in data later
				txtRecpHostName.Tag = string.Empty;
				// Each host field starts with an empty Tag, like the host name box, so later
				// comparisons have a starting value.
				txtRecpHostOrg.Tag = string.Empty;
				txtRecpHostPhone.Tag = string.Empty;
				// These helpers run after all texts and tags are set. ResetAppointmetInfo(true)
				// comes last, after the admin settings have been applied, to put the appointment
				// fields into their starting state.
				AddImagesToControls();
				PrepareAppointmentFilter();
				PreparePurposeofVisitCombo();
				PrepareTimeCombo();
				PrepareHostNameTextBox();
				ApplyAdminSettings();
				ResetAppointmetInfo(true);
			
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
