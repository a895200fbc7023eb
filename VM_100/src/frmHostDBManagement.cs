#region Namespaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Collections;


#endregion
namespace VM_100
{
	/// <summary>
	/// This class is a form which is used for the Host PC DB Management
	/// </summary>
	public partial class frmHostDBManagement : Form
	{
		#region constants
		/// <summary>
		/// Passed to EnableDisableControls: one selected row enables Edit and Delete.
		/// </summary>
		private const int GRID_SINGLE_CLICK=1;
		/// <summary>
		/// Several selected rows enable Delete only.
		/// </summary>
		private const int GRID_MULTIPLE_CLICK=2;
            
		/// <summary>
		/// Nothing selected: Add and Import are on, Edit and Delete are off.
		/// </summary>
		private const int LOAD = 0;
		#endregion

		#region Data Members

		private CData m_DataObject;
		private CUser m_UserObject;
		/// <summary>
		/// The host shown in the single selected row. Edit opens this host.
		/// </summary>
		private User m_SelectedUser;
		DataSet m_UserList;
		/// <summary>
		/// Set by Up/Down in PreviewKeyDown and cleared by SelectionChanged.
		/// </summary>
		bool m_GridKeyPress=false;
		/// <summary>
		/// Row under the mouse at mouse-down, -1 when outside the data rows.
		/// </summary>
		int m_selectedRowIndex;
		/// <summary>
		/// UserIDs of the rows selected when a column header is pressed, used to reselect them
		/// after the sort.
		/// </summary>
		ArrayList m_SelectedHostID = new ArrayList();

		#endregion

		#region Constructors - Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dataObject"></param>
		public frmHostDBManagement(CData dataObject)
		{
			// Required designer variable.
			InitializeComponent();
			m_DataObject = dataObject;
			m_UserObject = new CUser(this.m_DataObject);
			m_SelectedUser = new User();
			m_UserList	   = new DataSet();
		}
            
		/// <summary>
		/// Destructor
		/// </summary>
		~frmHostDBManagement()
		{
			m_DataObject	 = null;
			m_UserObject	 = null;
			m_UserList		 = null;
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// This method is used to perform the operations when the form is loaded.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmHostDBManagement_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Hooked here rather than in the designer, so every ShowDialog of the import
				// dialog goes through the extension check.
				openFileDialogImport.FileOk +=new System.ComponentModel.CancelEventHandler(openFileDialogImport_FileOk);
				this.PrepareUI();
				this.SetUpUserList();
				// The grid selects its first row when bound, and this clears it so that the form
				// opens with nothing chosen.
				this.grdHostDisplayArea.ClearSelection();
				// Starts over with a fresh user object and selected user, so no host is chosen
				// after loading.
				m_SelectedUser = new User();
				m_UserObject = new CUser(this.m_DataObject);
				this.EnableDisableControls( LOAD );				
                 
			}
			catch (Exception ex)
			{
				// Load errors are shown, and the form still opens.
				CExceptionHandler.DisplayErrorMessage(ex);
			}

        }

		/// <summary>
		/// Prepares the UI for opertating when the form is just loaded
		/// </summary>
		private void PrepareUI()
		{				
			try
			{			
				System.Drawing.Bitmap bmpImage = CUtility.GetControlImage("Host_Button");
				// AddStrip cuts the bitmap into 19x19 images (the ImageSize set in the designer).
				// The four buttons below need a strip at least 76 pixels wide, that is 4 × 19.
				this.imgListHost.Images.AddStrip(bmpImage);

                //(new) Button image
                using (Graphics graphics = this.CreateGraphics())
                    imgListHost.Draw(graphics, new Point(0 + 19, 0 + 19), LOAD);

				// Image order in the strip: 0 Add, 1 Edit, 2 Delete, 3 Import.
				this.btnHostAdd.Image			= this.imgListHost.Images[0];
				this.btnHostEdit.Image			= this.imgListHost.Images[1];
				this.btnHostDelete.Image		= this.imgListHost.Images[2];
				this.btnHostImport.Image     = this.imgListHost.Images[3];


				this.Text = CUtility.GetResourceString("frmHostDBManagement");
			
				//Set MenuName
 
				this.mnuHostDBManagement.Items["mnuFileToolStripMenuItem"].Text = CUtility.GetResourceString("mnuHostFile");
				this.mnuHostDBManagement.Items["mnuHelpToolStripMenuItem"].Text = CUtility.GetResourceString("mnuHostHelp");
                this.mnuHostDBManagement.Items["mnuRecordToolStripMenuItem"].Text = CUtility.GetResourceString("mnuHostRecord");
				this.mniHostFileImportToolStripMenuItem.Text = CUtility.GetResourceString("mniHostFileImport");
				this.mniHostFileEmergencyReportToolStripMenuItem.Text = CUtility.GetResourceString("mniHostFileEmergencyReport");
				this.mniHostFileQuitToolStripMenuItem.Text = CUtility.GetResourceString("mniHostFileQuit");
				this.mniHostRecordAddToolStripMenuItem.Text = CUtility.GetResourceString("mniHostRecordAdd");
				this.mniHostRecordEditToolStripMenuItem.Text = CUtility.GetResourceString("mniHostRecordEdit");
                this.mniHostRecordDeleteToolStripMenuItem.Text = CUtility.GetResourceString("mniHostRecordDelete");
				this.mniHostHelpVersionInfoToolStripMenuItem.Text = CUtility.GetResourceString("mniHostHelpVersionInfo");
				this.mniHelpBrotherSolCenterToolStripMenuItem.Text = CUtility.GetResourceString("mniHostHelpBrotherSolCenter");

				//Set Labels
				this.lblHostDataList.Text = CUtility.GetResourceString("lblHostTitleBarHostDataList");

				//Set Buttons
				this.btnHostEmergencyReport.Text = CUtility.GetResourceString("btnHostEmergencyReport");
				this.btnHostClose.Text = CUtility.GetResourceString("btnHostClose");

				this.btnHostAdd.Text = CUtility.GetResourceString("btnHostAdd"); 
				this.btnHostEdit.Text = CUtility.GetResourceString("btnHostEdit");
				this.btnHostDelete.Text = CUtility.GetResourceString("btnHostDelete");
				this.btnHostImport.Text = CUtility.GetResourceString("btnHostImport");
			
				//Set ToolTips
			
				CUtility.SetContrlToolTip("btnHostAddToolTip",this.btnHostAdd);
				CUtility.SetContrlToolTip("btnHostEditToolTip",this.btnHostEdit);
				CUtility.SetContrlToolTip("btnHostDeleteToolTip",this.btnHostDelete);
				CUtility.SetContrlToolTip("btnHostEmergencyReportToolTip",this.btnHostEmergencyReport);
				CUtility.SetContrlToolTip("btnHostImportToolTip",this.btnHostImport);

				this.openFileDialogImport.Title = CUtility.GetResourceString("ImportDialogTitle");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Sets up the User List - the list which is displayed in the display area
		/// </summary>
		public void SetUpUserList()
		{
			try
			{
				m_UserList = m_UserObject.AdminGetAllHosts();	
				// The old columns are removed before rebinding so that columns from the previous
				// bind don't remain.
				grdHostDisplayArea.Columns.Clear();
				grdHostDisplayArea.DataSource = m_UserList.Tables["UserDetails"];

                // The indexer returns null if the table has no UserID column, and this line then
                // throws.
                grdHostDisplayArea.Columns["UserID"].Visible = false;



			
				// Net effect: every column but the last fills the width, and the last column ends
				// at None. With no columns, Columns[Count - 1] throws.
				for (int i = 0; i < grdHostDisplayArea.Columns.Count-1; i++)
				{
					grdHostDisplayArea.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				}

				grdHostDisplayArea.Columns[grdHostDisplayArea.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				grdHostDisplayArea.Columns[grdHostDisplayArea.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;



			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Show row numbers on the grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplatArea_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				// A negative ColumnIndex is the row header. RowIndex >= 0 leaves out the top-left
				// corner cell. The number follows display position, so row index 0 shows "1", even
				// after sorting.
				if (e.ColumnIndex < 0 && e.RowIndex >= 0)
				{
					// The background is painted with selection state before the text, and Handled
					// stops the default painting from drawing over the number.
					e.PaintBackground(e.ClipBounds, true);
					int rowNumber = e.RowIndex + 1;
					string text = rowNumber.ToString();
					e.Graphics.DrawString(text, this.Font, Brushes.Black, e.CellBounds, format);
					e.Handled = true;
				}
				format.Dispose();
			}
			catch (Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
        /// <summary>
        /// Releases the user object on closing this form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmHostDBManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Exceptions are swallowed, so closing is never blocked.
                m_UserObject		 = null;

            }
            catch (Exception)
            {

            }
        }
    
		#endregion

        #region user defined event handlers

		/// <summary>
		/// Event handler for the cmdHostAdd command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdHostAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddNewUser();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the cmdHostEdit command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdHostEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.EditUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Enables and disables the controls based on the corresponding condition
		/// </summary>
		/// <param name="when"></param>
		public void EnableDisableControls(int when)
		{			
			try
			{
				// These are separate ifs, not else-ifs. Any other value only refreshes the menu
				// items. Only LOAD resets Add and Import.
				if(when == LOAD)
				{
					
					this.btnHostAdd.Enabled					=	true;
					this.btnHostEdit.Enabled				=	false;
					this.btnHostDelete.Enabled				=	false;
					this.btnHostImport.Enabled               =  true; 

				}
				if(when == GRID_MULTIPLE_CLICK)
				{				
					// Edit works on one host, so it is off whenever several rows are selected.
					this.btnHostEdit.Enabled				=	false;
					this.btnHostDelete.Enabled				=	true;
				}
				if(when == GRID_SINGLE_CLICK )
				{					
					this.btnHostEdit.Enabled				=	true;
					this.btnHostDelete.Enabled				=	true;
				}

				// The menu copies the button states, so it must run after them.
				EnableDisableMenuItems( );
				
			}
			catch(Exception ex)
			{ 
				throw ex;
			}
		}

		/// <summary>
		/// Enables and disables the Menu items
		/// </summary>
		private void EnableDisableMenuItems()
		{
			try
			{
																		
				mniHostRecordAddToolStripMenuItem.Enabled		= true;
				// Delete and Edit menu items follow their buttons. Add, Import and Emergency
				// Report are always enabled.
				mniHostRecordDeleteToolStripMenuItem.Enabled	= btnHostDelete.Enabled;
				mniHostRecordEditToolStripMenuItem.Enabled		= btnHostEdit.Enabled;
				mniHostFileImportToolStripMenuItem.Enabled		= true; 
				mniHostFileEmergencyReportToolStripMenuItem.Enabled = true;
			}			
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Event handler for the cmdHostDelete command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdHostDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.DeleteUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the cmdHostImport command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdHostImport_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.ImportHostData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
		#region Emergency Report

		/// <summary>
		/// Event handler for the cmdEmergencyReport command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdEmergencyReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.PrintEmergencyReport();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
		#endregion
		/// <summary>
		/// Method which launches a form to enable entering new user data
		/// </summary>
		private void AddNewUser()
		{
			try
			{
                // The form is disabled while a modal dialog is open. Every catch enables it again,
                // so a failure doesn't leave it disabled.
                grdHostDisplayArea.ClearSelection();
                this.Enabled = false;
				frmUserDataSetting tmpform = new frmUserDataSetting( m_DataObject, CUtility.ADD_HOST, this);
				DialogResult result = tmpform.ShowDialog();
				
				this.UpdateDataGrid(result,tmpform.UserID);
				tmpform.Dispose();
				tmpform = null;
                this.Enabled = true;
			}
			catch(Exception ex)
			{
                this.Enabled = true;
				throw ex;
			}
		}

		/// <summary>
		/// Method which launches a form to display / edit user data
		/// </summary>
		private void EditUserData()
		{
			try
			{
                this.Enabled = false;
                frmUserDataSetting tmpform = new frmUserDataSetting(m_DataObject, m_SelectedUser, CUtility.EDIT_HOST);
				DialogResult result = tmpform.ShowDialog();
				
				this.UpdateDataGrid(result,tmpform.UserID);
				tmpform.Dispose();
				tmpform = null;
                this.Enabled = true;
				// Edit and Delete stay enabled only while the edited host is selected again.
				EnableDisableControls(grdHostDisplayArea.SelectedRows.Count == 1 ? GRID_SINGLE_CLICK : LOAD);
			}
			catch(Exception ex)
			{
                this.Enabled = true;
				throw ex;
			}
		}

		/// <summary>
		/// Updates the User Display List after the user has performed some operation which changes information in the database
		/// </summary>
		public void UpdateDataGrid(DialogResult userPreference, int userID)
		{
			try
			{
				this.SetUpUserList();
				this.grdHostDisplayArea.ClearSelection();
				this.EnableDisableControls(LOAD);
				if (userPreference == DialogResult.OK)
				{
					// Linear search for the returned UserID, stopping at the first match. If none
					// matches, nothing is selected and the controls stay in the LOAD state.
					int rowCount = this.grdHostDisplayArea.RowCount;
					for(int i=0;i<rowCount;i++)
					{
						if(Convert.ToInt32(grdHostDisplayArea.Rows[i].Cells["UserID"].Value) == userID )
						{
							// Setting Selected raises SelectionChanged.
							grdHostDisplayArea.Rows[i].Selected = true;
							this.EnableDisableControls(GRID_SINGLE_CLICK);
							// Keeps m_SelectedUser on the reselected host so that a following Edit
							// opens it.
							this.FillUserStructure(i);
							break;								
						}
					}
				}
			}			
			catch(Exception ex)
			{
				throw ex;
			}
		}
 


        /// <summary>
        /// Method which calls the user layer method to delete the selected user data
        /// </summary>
		private void DeleteUserData()
		{
			try
			{
				// Only an explicit No cancels. Any other answer goes on to delete.
				if( CExceptionHandler.GetUserPreference( CUtility.GetResourceString("msgUDSConfirmDelete") ) == DialogResult.No )
				{
					return;
				}

				int userIDToBeDeleted = 0;
				// Each selected row is deleted in its own call, and the grid is reloaded only
				// after the loop, so SelectedRows stays stable while deleting. If one call throws,
				// the rows before it are already gone and the grid is not reloaded.
				for(int i =0; i < grdHostDisplayArea.SelectedRows.Count; i++)
				{
					// Cells[0] must be the hidden UserID column, so UserID has to stay the first
					// column of the "UserDetails" table.
					userIDToBeDeleted = Convert.ToInt32(grdHostDisplayArea.SelectedRows[i].Cells[0].Value);
					m_UserObject.DeleteUser(userIDToBeDeleted);
				}
				
				this.SetUpUserList();
				this.grdHostDisplayArea.ClearSelection();
				this.EnableDisableControls(LOAD);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Event handler for the mniHostFileImportToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostFileImportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				ImportHostData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}


		/// <summary>
		/// Method which lets the user pick a CSV file and imports host data from it
		/// </summary>
		private void ImportHostData()
		{
			try
			{
				// The overwrite warning comes before any file is chosen, and No ends the import.
				if( CExceptionHandler.GetUserPreference( CUtility.GetResourceString("msgHostImportOverwrite") ) == DialogResult.No )
				{
					return;
				}
				bool showFileDlg = true;

                // The file dialog opens again for as long as the import form reports ShowSelect.
                // Cancelling the file dialog ends the loop.
                while (showFileDlg)
                {
                    showFileDlg = false;
                    // Dialog settings are applied again on every pass through the loop.
                    openFileDialogImport.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes.
                    openFileDialogImport.RestoreDirectory = true;
                    openFileDialogImport.Filter = CUtility.GetResourceString("HDBMgmtCSVFileFilter");
                    openFileDialogImport.FilterIndex = 1;
                    openFileDialogImport.Tag = CUtility.GetResourceString("HDBMgmtCSVFile");


                    // Existence checks are off, and FileOk checks only the extension, so a name
                    // that doesn't exist still reaches frmImportHostData.
                    openFileDialogImport.CheckFileExists = false;
                    openFileDialogImport.CheckPathExists = false;
                    openFileDialogImport.AddExtension = false;
                    // Disabled for the file dialog and the import form, and enabled again at the
                    // end of each pass.
                    this.Enabled = false;

                    if (openFileDialogImport.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is kept while the import form is open. The catch also
                        // resets it.
                        this.Cursor = Cursors.WaitCursor;
                        string filename = openFileDialogImport.FileName;
                        frmImportHostData frmHost = new frmImportHostData(m_DataObject, filename);
                        if (frmHost.ShowDialog() == DialogResult.OK)
                        {
                            this.SetUpUserList();
                            this.grdHostDisplayArea.ClearSelection();
                            this.EnableDisableControls(LOAD);
                        }
                        // This must be read before frmHost is released, because it decides whether
                        // to ask for another file.
                        showFileDlg = frmHost.ShowSelect;
                        frmHost.Dispose();
                        frmHost = null;
                        this.Cursor = Cursors.Default;
                    }
                    this.Enabled = true;
                }
			}
			catch(Exception ex)
			{
                this.Enabled = true;
                this.Cursor = Cursors.Default;
                throw ex;
			}
		}
         
		/// <summary>
		/// This is a callback function that is called when Clicked on 'OK' or 'Save' button on a FileDialog.
		/// </summary>
		/// <param name="sender">source of the event</param>
		/// <param name="e">event data</param>
		private void openFileDialogImport_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				OpenFileDialog fileDialog = (OpenFileDialog) sender; 

				// Retrive the extension name from the file name and check with each type file
				// in order to retrived the file type required for specific control
				// if required extension is not found the cancel the closing event 
				e.Cancel = !CUtility.HasRequiredExtension(fileDialog);
			}
			catch(Exception exp)
			{
				// If the extension check throws, Cancel stays false and the dialog closes with OK.
				CExceptionHandler.DisplayErrorMessage(exp);
			}
		}
		#region Emergency Report
		/// <summary>
		/// Event handler for the mniHostFileEmergencyReportToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostFileEmergencyReportToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				PrintEmergencyReport();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}


		/// <summary>
		/// Method which calls the Emergency Report form
		/// </summary>
		private void PrintEmergencyReport()
		{
			try
			{
                this.Enabled = false;
                frmEmergencyReport tmpForm = new frmEmergencyReport(this.m_DataObject);
				tmpForm.ShowDialog();
				tmpForm.Dispose();
                this.Enabled = true;
			}
			catch(Exception ex)
			{
                this.Enabled = true;
				throw ex;
			}
		}
		#endregion
		/// <summary>
		/// Event handler for the mniHostFileQuitToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostFileQuitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();			
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the cmdHostClose command button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdHostClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The data object reference is dropped before closing.
				this.m_DataObject = null;
				this.Close();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);			
			}
		}

		/// <summary>
		/// Event handler for the mniEditSelectAllHiddenToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniEditSelectAllHiddenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				
				// Ctrl+A reaches this hidden item through its shortcut key. With a single row,
				// only SelectionChanged updates the buttons.
				if(this.grdHostDisplayArea.Rows.Count > 0)
				{
					this.grdHostDisplayArea.SelectAll();
					if( this.grdHostDisplayArea.Rows.Count > 1)
					{
						this.EnableDisableControls(GRID_MULTIPLE_CLICK);		
					}
				}
				
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}									
		

		/// <summary>
		/// Event handler for the mniHostRecordAddToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostRecordAddToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddNewUser();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}	
		}
		
		/// <summary>
		/// Event handler for the mniHostRecordEditToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostRecordEditToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.EditUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
		
		/// <summary>
		/// Event handler for the mniHostRecordDeleteToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostRecordDeleteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.DeleteUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}		
		}


		/// <summary>
		/// Event handler for the grdHostDisplayArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplayArea_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int selectedIndex = e.RowIndex;
				// -1 is the column header row.
				if (selectedIndex == -1)
				{
					return;
				}
				GridIndexChanged(selectedIndex,false);
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);			
			}
		}

		/// <summary>
		/// Event handler for the grdHostDisplatArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplatArea_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			try
			{
				if (grdHostDisplayArea.SelectedRows.Count <= 0)
				{
					return;
				}
				
				// CTS_SDL_Enh_Issue_071
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)	
				{
					// Consumed by the next SelectionChanged. It is set only while a row is already
					// selected.
					m_GridKeyPress = true;
				}	
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Handles a change of the selected row in the grid
		/// </summary>
		/// <param name="selectedIndex"></param>
		private void GridIndexChanged(int selectedIndex,bool mouseDrag)
		{
			try
			{
				if(selectedIndex < 0 || selectedIndex > grdHostDisplayArea.Rows.Count)
				{
					return;
				}
				// With several rows selected, m_SelectedUser is left holding the last single
				// selection.
				if( grdHostDisplayArea.SelectedRows.Count > 1)
				{
					// Disable the edit button and enable the delete button
					this.EnableDisableControls(GRID_MULTIPLE_CLICK);
					return;
				}
				// mouseDrag fills the user even when the count is not 1. This is used when rows
				// are reselected one by one after a sort.
				if (grdHostDisplayArea.SelectedRows.Count==1 || mouseDrag)
				{
					// A Ctrl+click that leaves one row selected clicks the row it deselects, so the
					// selected row is filled, not the clicked one.
					if (grdHostDisplayArea.SelectedRows.Count == 1)
						selectedIndex = grdHostDisplayArea.SelectedRows[0].Index;
					m_SelectedUser.Initalize();
					m_SelectedUser.UserID = Convert.ToInt32( grdHostDisplayArea.Rows[selectedIndex].Cells["UserID"].Value );
					// Display data in the selected row
					this.EnableDisableControls(GRID_SINGLE_CLICK);
					this.FillUserStructure(selectedIndex);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Fills the selected user structure from the given grid row
		/// </summary>
		/// <param name="selectedIndex"></param>
		private void FillUserStructure(int selectedIndex)
		{
			try
			{
				
				// Cells are looked up by column names read from resources, so those strings must
				// match the table's column names. A DBNull cell gives an empty string.
				m_SelectedUser.FirstName			= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColFirstName")].Value.ToString();
				m_SelectedUser.LastName				= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColLastName")].Value.ToString();
				m_SelectedUser.Organization1		= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColOrg1")].Value.ToString();
				m_SelectedUser.Organization2		= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColOrg2")].Value.ToString(); 
				m_SelectedUser.PhoneNumber1			= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColPh1")].Value.ToString();
				m_SelectedUser.PhoneNumber2			= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColPh2")].Value.ToString();
				m_SelectedUser.Email1				= this.grdHostDisplayArea.Rows[selectedIndex].Cells[CUtility.GetResourceString("grdHostColEmail")].Value.ToString();
				m_SelectedUser.UserID				= Convert.ToInt32( this.grdHostDisplayArea.Rows[selectedIndex].Cells["UserID"].Value );
			}
			catch(Exception ex)
			{
				throw ex;
			}
		
		}

		/// <summary>
		/// Event handler for the btnHostAdd button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHostAdd_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.AddNewUser();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
        }

        }

		/// <summary>
		/// Event handler for the btnHostEdit button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHostEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.EditUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
        }

        }

        /// <summary>
        /// Event handler for the btnHostDelete button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnHostDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.DeleteUserData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
            }

        }

		/// <summary>
		/// Event handler for the btnHostImport button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHostImport_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.ImportHostData();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the btnHostClose button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHostClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.m_DataObject = null;
				this.Close();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);			
			}
		}

		/// <summary>
		/// Event handler for the mniHelpBrotherSolCenterToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHelpBrotherSolCenterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			try
			{
				Process.Start(CUtility.GetSolutionsCenterURL(CUtility.PRINTERID, false));	
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);				
			}
		}


		/// <summary>
		/// Event handler for the mniHostHelpVersionInfoToolStripMenuItem menu item
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mniHostHelpVersionInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
                this.Enabled = false;
				frmHelpDialog helpDialog = new frmHelpDialog();
				helpDialog.ShowDialog();
				helpDialog.Dispose();
				this.Enabled = true;
			}
			catch(Exception ex)
			{
                this.Enabled = true;
				CExceptionHandler.DisplayErrorMessage(ex);					
			}	
		}

		/// <summary>
		/// Event handler for the btnHostEmergencyReport button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnHostEmergencyReport_Click(object sender, EventArgs e)
		{
			try
			{
				PrintEmergencyReport();
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the grdHostDisplayArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplayArea_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				DataGridView.HitTestInfo hitTestInfo = grdHostDisplayArea.HitTest (e.X, e.Y);
				m_selectedRowIndex        = hitTestInfo.RowIndex;

				// A click on a column header starts a sort that reorders the rows. The selected
				// hosts are recorded by UserID (Cells[0]) here, not by row index, so they can be
				// found again afterwards.
				if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
				{
					m_SelectedHostID.Clear();
					int selectedDataCount = grdHostDisplayArea.SelectedRows.Count;
					if (selectedDataCount > 0)
					{
						for (int i = 0; i < selectedDataCount; i++)
						{
							m_SelectedHostID.Add(grdHostDisplayArea.SelectedRows[i].Cells[0].Value);
						}
					}
				}
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the grdHostDisplayArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplayArea_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button != MouseButtons.Left) return;
				if (grdHostDisplayArea.SelectedRows.Count <= 0)
				{
					return;
				}
				//If you click on a column header the data grid throws an argument exception because the row index is -1.
				//Check that you are not clicking on the column header:
				DataGridView.HitTestInfo hitTestInfo = grdHostDisplayArea.HitTest (e.X, e.Y);
				// Rows are reselected by matching the UserIDs captured at mouse-down. This is
				// O(selected × rows), and IDs no longer in the grid are skipped.
				if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
				{
					int selectedDataCount = m_SelectedHostID.Count;
					grdHostDisplayArea.ClearSelection();

					if (selectedDataCount > 0)
					{
						for (int i = 0; i < selectedDataCount; i++)
						{
							for (int j = 0; j < grdHostDisplayArea.Rows.Count; j++)
							{
								if (Convert.ToInt32(m_SelectedHostID[i]) == Convert.ToInt32(grdHostDisplayArea.Rows[j].Cells[0].Value))
								{
									grdHostDisplayArea.Rows[j].Selected = true;
									GridIndexChanged(j,true);
									break;
								}
							}
						}
				
                        this.EnableDisableControls(grdHostDisplayArea.SelectedRows.Count == 1 ? GRID_SINGLE_CLICK : GRID_MULTIPLE_CLICK);
					}
					return;
				}

				// m_selectedRowIndex comes from the mouse-down hit test. It is -1 outside the data
				// rows, which GridIndexChanged ignores.
				GridIndexChanged(m_selectedRowIndex,true);
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the grdHostDisplayArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplayArea_SelectionChanged(object sender, System.EventArgs e)
		{
			try
			{
				// An empty selection returns the buttons to the LOAD state, with Edit and Delete
				// off.
				if (grdHostDisplayArea.SelectedRows.Count <= 0)
				{
					// CTS_SDL_Enh_Issue_077
					this.EnableDisableControls(LOAD);	
					return;
				}

				// CTS_SDL_Enh_Issue_071
				if (m_GridKeyPress)
				{
					m_GridKeyPress = false;
					int selectedIndex  = grdHostDisplayArea.SelectedRows[0].Index;
					GridIndexChanged(selectedIndex,false);
				}
				else
				{
					// CTS_SDL_Enh_Issue_072
					if( grdHostDisplayArea.SelectedRows.Count == 1) 
					{
						GridIndexChanged(grdHostDisplayArea.SelectedRows[0].Index,false);
					}
					else
					{
						this.EnableDisableControls(GRID_MULTIPLE_CLICK);
					}
				}
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Event handler for the grdHostDisplayArea grid
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdHostDisplayArea_Sorted(object sender, EventArgs e)
		{
			try
			{
				// UI Changes - sort grid content by clicking column header
				grdHostDisplayArea.ClearSelection(); 
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}


		#endregion
		/// <summary>
		/// Event handler for the MouseEnter event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HDMBtnMouse_Enter(object sender, EventArgs e)
		{
			try
			{
				// Tooltips are set again every time the mouse enters any of the four buttons.
				CUtility.SetContrlToolTip("btnHostAddToolTip", btnHostAdd);
				CUtility.SetContrlToolTip("btnHostEditToolTip", btnHostEdit);
				CUtility.SetContrlToolTip("btnHostDeleteToolTip", btnHostDelete);
				CUtility.SetContrlToolTip("btnHostEmergencyReportToolTip", btnHostEmergencyReport);
				CUtility.SetContrlToolTip("btnHostImportToolTip", btnHostImport);
			}
			catch(Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
	}
}
