using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;



namespace VM_100
{
	/// <summary>
	/// This is the reception form of the Visitor Management System.
	/// </summary>
	public partial class frmReception : System.Windows.Forms.Form
	{
		// Custom rowheader painting for datagridview
		private void grdRecpApp_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				StringFormat strFormat = new StringFormat();
				strFormat.Alignment = System.Drawing.StringAlignment.Center;
				// Only paint the cell itself if it is in any cell except row header
				if (e.ColumnIndex < 0 && e.RowIndex >= 0)
				{
					// Only row-header cells (column -1) of data rows are painted here, with the
					// 1-based row number centred. Handled stops default painting.
					e.PaintBackground(e.ClipBounds, true);
					
					int index = e.RowIndex + 1;
					string rowNumber = index.ToString();			

					e.Graphics.DrawString(rowNumber, this.Font, Brushes.Black, e.CellBounds, strFormat);
					e.Handled = true;
				}
				strFormat.Dispose();
			}
			catch (Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// To populate the values from the list to class object
		/// </summary>
		/// <param name="currentAppointment">obejct of Appointment class</param>
		/// <param name="appointmentID">AppointmentID of the object to be filled</param>
		/// <param name="checkHost">Does the host have to be checked while getting data</param>
		/// <returns>true - appointment obj filled, false - no data exist, does not validate</returns>
		private bool GetAppointmentDetail(ref Appointment currentAppointment, int appointmentID, bool checkHost)
		{
			try
			{
				currentAppointment.Initalize(m_DataObject.SystemTable.ActivationDate, true);
				// select the appropriate record from the respective table
				DataRow[] appDetail = m_AppointmentList.Tables["Appointments"].Select("AppointmentID = '" + appointmentID + "'");

				// This check reads the table's whole row count, not the number of matches.
				if (appDetail[0].Table.Rows.Count <= 0)
				{
					throw new Exception(CUtility.GetResourceString("msgAppointmentNotFound"));
				}

				if (checkHost)
				{
					// Check if the host exists
					int userRights = 4, adminAdded = 1, hostID;
					hostID = Convert.ToInt32(appDetail[0]["UserID"]);
					if (hostID != 0)
					{
						// Select on the full host list must return a row for a non-zero UserID, or
						// indexing [0] throws IndexOutOfRangeException.
						userRights = Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + hostID)[0]["UserRights"]);
						adminAdded = Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + hostID)[0]["AdminAdded"]);
					}
					string hostFullName = appDetail[0]["FullName"].ToString();
					if (m_DataObject.SystemTable.HostName != VM_100Globalization.Status.DISPLAY_SHOW && hostFullName.Length == 0)
					{
						userRights = 1;
						adminAdded = 0;
					}
					// A host counts as missing when the UserID is 0, the rights are 0 or the host
					// was admin-added. When HostName is not 2 and the name is blank, rights 1 and
					// AdminAdded 0 were forced above, so only a UserID of 0 can trigger this.
					if (hostID == 0 || userRights == 0 || adminAdded == 1)
					{
						// m_HostNotInDatabase is a field, so one answer to the prompt is reused
						// for every later appointment until it is reset to None. m_HostNotRequired
						// turns the answer into OK without asking.
						if (m_HostNotRequired)
						{
							m_HostNotInDatabase = DialogResult.OK;
						}
						// This messagebox is to edit the delete parameters if one of the 
						// two conditions occur
						if (m_HostNotInDatabase == DialogResult.None)
						{
							m_HostNotInDatabase = CExceptionHandler.GetUserPreference_OkCancel(
								CUtility.GetResourceString("msgRecpHostNotExist"));
						}

						// If the cancel button is pressed return without performing any actions
						if (m_HostNotInDatabase == DialogResult.Cancel)
						{
							// On Cancel the appointment ID is recorded in m_AppIDWithoutHost and
							// false is returned before any property is filled, so the caller must
							// not use currentAppointment.
							m_AppIDWithoutHost.Add(Convert.ToInt32(appDetail[0]["appointmentid"]));
							return false;
						}
					}
				}//if (checkHost)

				// Actual value of the properties are filled
				currentAppointment.BadgeID					= Convert.ToInt32(appDetail[0]["BadgeID"]);
				currentAppointment.CarParkNumber			= appDetail[0]["CarParkPass"].ToString();
				currentAppointment.Destination				= appDetail[0]["Destination"].ToString();
				// For filter index 2 the estimated times are not read from the row, so they keep
				// the values set by Initalize.
				if (cboRecpAppFilter.SelectedIndex != 2)
				{
					currentAppointment.EstimatedArrivalTime	= Convert.ToDateTime(appDetail[0]["EstimatedArrivalTime"]);
					currentAppointment.EstimatedDeptTime	= Convert.ToDateTime(appDetail[0]["EstimatedDepartureTime"]);
				}
				TimeSpan diff = currentAppointment.EstimatedArrivalTime.Date - DateTime.Now.Date;
				if(diff.Days < 0)
				{
					currentAppointment.EstimatedArrivalTime.AddDays(diff.Days);
				}
				diff =	currentAppointment.EstimatedDeptTime - currentAppointment.EstimatedArrivalTime.Date;
				if(diff.Days < 0)
				{
					currentAppointment.EstimatedDeptTime.AddDays(diff.Days);
				}

				if (appDetail[0]["ActualArrivalTime"].ToString() != string.Empty)
				{
					currentAppointment.ActualArrivalTime	= Convert.ToDateTime(appDetail[0]["ActualArrivalTime"]);
				}
				if (appDetail[0]["ActualDepartureTime"].ToString() != string.Empty)
				{
					currentAppointment.ActualDeptTime		= Convert.ToDateTime(appDetail[0]["ActualDepartureTime"]);
				}
				currentAppointment.Visitor.FullName			= appDetail[0]["FullName"].ToString();
				currentAppointment.Host.FullName			= appDetail[0]["HostFullName"].ToString();
				currentAppointment.Host.FirstName			= appDetail[0]["HostFirstName"].ToString();
				currentAppointment.Host.LastName			= appDetail[0]["HostLastName"].ToString();
				currentAppointment.Host.Organization		= appDetail[0]["Organization"].ToString();
				currentAppointment.Host.PhoneNumber			= appDetail[0]["PhoneNumber"].ToString();
				currentAppointment.Host.UserID				= Convert.ToInt32(appDetail[0]["UserID"]);
				// This lookup runs even when checkHost is false, so the UserID must exist in
				// m_HostListAll, including when it is 0.
				currentAppointment.Host.UserRights	= Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + currentAppointment.Host.UserID)[0]["UserRights"]);
				currentAppointment.Message					= appDetail[0]["Message"].ToString();
				currentAppointment.PurposeOfVisit			= Convert.ToInt32(appDetail[0]["PurposeOfVisit"]);
				currentAppointment.Visitor.Company			= appDetail[0]["Company"].ToString();
				currentAppointment.Visitor.FirstName		= appDetail[0]["FirstName"].ToString();
				currentAppointment.Visitor.LastName			= appDetail[0]["LastName"].ToString();
				currentAppointment.Visitor.ProofOfID		= appDetail[0]["ProofOfID"].ToString();
				currentAppointment.Visitor.Title			= appDetail[0]["Title"].ToString();
				currentAppointment.Visitor.VisitorID		= Convert.ToInt32(appDetail[0]["VisitorID"]);
                currentAppointment.AppointmentID = Convert.ToInt32(appDetail[0]["appointmentid"]);

                byte[] imageData = new byte[0];
                MemoryStream ms;
                Image image;
                // Photo may be DBNull. Bytes are copied into a new stream that stays open, because
                // Image.FromStream needs its stream for the life of the image.
                if (!(appDetail[0]["Photo"] is DBNull))
                {
                    imageData = (byte[])(appDetail[0]["Photo"]);

                    ms = new MemoryStream();
                    ms.Write(imageData, 0, imageData.Length);
                    image = Image.FromStream(ms);

                    currentAppointment.Visitor.Photo = (Bitmap)image;
                }
                else
                {
                    // A null Photo lets IsDirty compare by reference against an empty picture box.
                    currentAppointment.Visitor.Photo = null;
                }
			}
			catch (Exception e)
			{
				throw e;
			}

			return true;
		}

		/// <summary>
		/// Handles the datagrid index changed behaviour
		/// </summary>
		private void DatagridSelectionChange()
		{
			try
			{
				int iRowCount = grdRecpApp.SelectedRows.Count;

				// allow min one row selection in new appointments
				if (cboRecpAppFilter.SelectedIndex == 0)
				{
					// if only one appointment is not loaded don't do anything
					if (m_CurrentAppointment.BadgeID == 0 && iRowCount <= 1)
					{
						return;
					}
					else if (m_CurrentAppointment.BadgeID == 0 && iRowCount > 1)
					{
						// grdRecpApp.Tag holds the index of the row of the loaded appointment; -1
						// means none, so the check below skips reselecting.
						int previousSelectedRow = Convert.ToInt32(grdRecpApp.Tag);

						// unselect all rows in select new and select one row
						grdRecpApp.ClearSelection();
						if (previousSelectedRow >= 0) // it may be zero if current appointment is in the last row
						{
							grdRecpApp.Rows[previousSelectedRow].Selected = true;
						}
						return;
					}
				}
				// If it is a new appointment, create a new appointment
				m_CurrentAppointment.Initalize(m_DataObject.SystemTable.ActivationDate, true);
				grdRecpApp.ClearSelection();
                grdRecpApp.Tag = -1;
			}
			catch (Exception e)
			{
				throw e;
			}			
		}
		/// <summary>
		/// Enables or Disables controls based on the values in the grid
		/// </summary>
		private void EnableDisableControls()
		{
			try
			{
				// First enable the deleteappointment button
				if (grdRecpApp.SelectedRows.Count > 0
					&& (cboRecpAppFilter.SelectedIndex != 1))
				{

					btnRecpDeleteApp.Enabled = true;
				}
				else
				{
					btnRecpDeleteApp.Enabled = false;
				}
				// Does all the compulsory are filled
				bool requiredItemsFilled = IsRequiredItemsFilled();

				if (requiredItemsFilled == false)
				{
					btnRecpOverwriteApp.Enabled	= false;
					btnRecpPrintBadge.Enabled			= false;
					btnRecpPreview.Enabled		= false;
					btnRecpReserveApp.Enabled	= false;
                    // Under the sign-out filter, signing out needs no required fields, so the
                    // button stays usable with a selection even when the form is incomplete.
                    if (cboRecpAppFilter.SelectedIndex == 1 && grdRecpApp.SelectedRows.Count > 0)
                    {
                        btnRecpSigninOut.Enabled = true;
                        btnRecpSigninOut.Text = CUtility.GetResourceString("btnSignOut");
                        btnRecpSigninOut.ToolTip = CUtility.GetResourceString("btnRecpSignOutToolTip");
                    }
                    else
                    {
                        btnRecpSigninOut.Enabled = false;
                        SetUpSignoutToolTip();
                        mniReceptionSignInToolStripMenuItem.Text = btnRecpSigninOut.Text;

                    }
					// Menu items copy the button states, so they must be refreshed after the
					// buttons are set and before returning.
					EnableDisableMenuItems();
					return;
				}

                // Past this point all required fields are filled, so sign-in is always enabled and
                // badge printing follows the system setting.
                btnRecpPrintBadge.Enabled		= m_DataObject.SystemTable.PrintBadgeAllowed;
                btnRecpSigninOut.Enabled		= true;
				
				int rowCount = grdRecpApp.SelectedRows.Count;
				if (rowCount == 0) 
				{
					btnRecpOverwriteApp.Enabled		= false;
					btnRecpDeleteApp.Enabled		= false;
					// requiredItemsFilled is always true here, so this reduces to the ReservationAllowed setting.
					btnRecpReserveApp.Enabled 		= requiredItemsFilled & m_DataObject.SystemTable.ReservationAllowed;
                    btnRecpPreview.Enabled			= true;

                    SetUpSignoutToolTip();
					EnableDisableMenuItems();
					return;
				}

				bool isDirty = IsDirty();
				// New appointment
				int iBadgeID  = m_CurrentAppointment.BadgeID;

				if (cboRecpAppFilter.SelectedIndex == 0)
				{
					if (rowCount > 0)
					{
						btnRecpDeleteApp.Enabled	= true;
						btnRecpSigninOut.Enabled	= true;
					}
					if (rowCount == 1)
					{
						btnRecpReserveApp.Enabled	= isDirty & m_DataObject.SystemTable.ReservationAllowed;
						btnRecpPreview.Enabled		= m_DataObject.SystemTable.PreviewAllowed;
						
						// Overwrite needs a single row, no badge yet, unsaved edits and
						// reservations allowed. Non-short-circuit & evaluates all operands, but
						// they are plain bools.
						btnRecpOverwriteApp.Enabled	= iBadgeID == 0 & isDirty & m_DataObject.SystemTable.ReservationAllowed;
					}
					else if (rowCount > 1)
					{
						btnRecpReserveApp.Enabled	= false;
						btnRecpPreview.Enabled		= false;
						btnRecpOverwriteApp.Enabled = false;
					}														

					// A non-zero BadgeID means a badge already exists, so the plain sign-in text
					// is used instead of sign-in-and-print.
					if (iBadgeID != 0)
					{
						btnRecpSigninOut.Text	= CUtility.GetResourceString("btnSignIn");
						btnRecpSigninOut.ToolTip = CUtility.GetResourceString("btnRecpSignInToolTip");
                        mniReceptionSignInToolStripMenuItem.Text = btnRecpSigninOut.Text;
					}
					else
					{
						SetUpSignoutToolTip();
                        mniReceptionSignInToolStripMenuItem.Text = btnRecpSigninOut.Text;

                    }
				}

				// signout filter
				if (cboRecpAppFilter.SelectedIndex == 1)
				{
					btnRecpDeleteApp.Enabled	= false;
					btnRecpOverwriteApp.Enabled = false;
					if(rowCount == 0)
					{
						SetUpSignoutToolTip();
                        mniReceptionSignInToolStripMenuItem.Text = btnRecpSigninOut.Text;
					}
					else
					{
						btnRecpSigninOut.Text	= CUtility.GetResourceString("btnSignOut");
						btnRecpSigninOut.ToolTip = CUtility.GetResourceString("btnRecpSignOutToolTip");
					}
					if (rowCount == 1)
					{
						btnRecpReserveApp.Enabled	= isDirty & m_DataObject.SystemTable.ReservationAllowed;
						btnRecpPreview.Enabled		= m_DataObject.SystemTable.PreviewAllowed;
						btnRecpSigninOut.Enabled	= true;
					}
					else if (rowCount > 1)
					{
						btnRecpReserveApp.Enabled	= false;
						btnRecpPreview.Enabled		= false;
					}
				}

				// appointment filter
				if (cboRecpAppFilter.SelectedIndex == 2)
				{
					btnRecpOverwriteApp.Enabled	= false;
					// Filter 2 always allows delete and never overwrite, whatever the row count.
					btnRecpDeleteApp.Enabled	= true;
					if (rowCount == 1)
					{
						btnRecpReserveApp.Enabled	= m_DataObject.SystemTable.ReservationAllowed;
						btnRecpPreview.Enabled		= m_DataObject.SystemTable.PreviewAllowed;
						btnRecpSigninOut.Enabled	= true;
					}
					else if (rowCount > 1)
					{
						btnRecpReserveApp.Enabled	= false;
						btnRecpPreview.Enabled		= false;
					}
					SetUpSignoutToolTip();
				}
				
				EnableDisableMenuItems();
			}
			catch (Exception e)
			{
				throw e;
			}
		}

        private void SetUpSignoutToolTip()
        {
            try
            {
                if (m_DataObject.SystemTable.PrintBadgeAllowed)
                {
                    btnRecpSigninOut.Text = CUtility.GetResourceString("btnSignInAndPrint");
                    btnRecpSigninOut.ToolTip = CUtility.GetResourceString("btnRecpPrintBadgeSignInTooltip");
                }
                else
                {
                    btnRecpSigninOut.Text = CUtility.GetResourceString("btnSignIn");
                    btnRecpSigninOut.ToolTip = CUtility.GetResourceString("btnRecpSignInToolTip");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

		/// <summary>
		/// Enables or disables the menu items based on the corresponding toolbar button
		/// </summary>
		private void EnableDisableMenuItems()
		{
			try
			{
                // Enable Disable funciton depends on the button status keep the enable disable or button
                // status update to happen in seperate funcitons
				mniDataCreateNewToolStripMenuItem.Enabled	= btnRecpCreateNewApp.Enabled;
				mniDataOverwriteToolStripMenuItem.Enabled	= btnRecpOverwriteApp.Enabled;
				mniDataReservationToolStripMenuItem.Enabled	= btnRecpReserveApp.Enabled;
				mniDataDeleteToolStripMenuItem.Enabled		= btnRecpDeleteApp.Enabled;
				mniDataPhotoToolStripMenuItem.Enabled		= btnRecpCamera.Enabled;
				mniDataSearchHostToolStripMenuItem.Enabled	= btnRecpSearchHost.Enabled;
				mniReceptionPreviewToolStripMenuItem.Enabled= btnRecpPreview.Enabled;
				mniReceptionPrintBadgeToolStripMenuItem.Enabled = btnRecpPrintBadge.Enabled;
				mniReceptionSignInToolStripMenuItem.Enabled	= btnRecpSigninOut.Enabled;
				// The sign-out item first mirrors the shared button and is then narrowed below: it
				// is enabled only under filter 1 with at least one selected row, and in that case
				// sign-in is disabled.
				mniReceptionSignOutToolStripMenuItem.Enabled	= btnRecpSigninOut.Enabled;
				mniReceptionCarPassToolStripMenuItem.Enabled= btnRecpPrintCarPass.Enabled;
				// The top-level Edit menu items mirror the context-menu items of the same name.
				mnuEditUndoToolStripMenuItem.Enabled		= mniEditUndoToolStripMenuItem.Enabled;
				mnuEditRedoToolStripMenuItem.Enabled		= mniEditRedoToolStripMenuItem.Enabled;
				mnuEditCutToolStripMenuItem.Enabled			= mniEditCutToolStripMenuItem.Enabled;
				mnuEditCopyToolStripMenuItem.Enabled		= mniEditCopyToolStripMenuItem.Enabled;
				mnuEditPasteToolStripMenuItem.Enabled		= mniEditPasteToolStripMenuItem.Enabled;
				mnuEditSelectAllToolStripMenuItem.Enabled	= mniEditSelectAllToolStripMenuItem.Enabled;

				// Enable/Disable sign out menu item
				if (cboRecpAppFilter.SelectedIndex != 1)
				{
					mniReceptionSignOutToolStripMenuItem.Enabled = false;
				}
				else if(grdRecpApp.SelectedRows.Count >= 1)
				{
					mniReceptionSignOutToolStripMenuItem.Enabled = true;
					mniReceptionSignInToolStripMenuItem.Enabled = false;
				}
				else
				{
					mniReceptionSignOutToolStripMenuItem.Enabled = false;
				}

			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This function returns false if any of the mandatory fields are missing
		/// </summary>
		/// <returns>true - if all mandatory fields filled, false - if mandatory field
		/// is empty</returns>
		private bool IsRequiredItemsFilled()
		{
			try
			{
				// A setting of 2 makes the field required; any other value lets it stay empty. The
				// first empty required field returns false.
				if (m_DataObject.SystemTable.Title == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFTitle.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.LastName == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFLastName.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.FirstName == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFFirstName.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.Company == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFCompany.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.ProofOfID == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFProofOfID.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.Destination == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFDestination.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.Message == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpVIFMessage.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.HostName == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpHostName.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.HostOrg == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpHostOrg.Text.Length == 0)
				{
					return false;
				}
				if (m_DataObject.SystemTable.HostPhone == VM_100Globalization.Status.DISPLAY_SHOW
					&& txtRecpHostPhone.Text.Length == 0)
				{
					return false;
				}

				return true;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This function returns true if the control values differ from the current appointment
		/// </summary>
		private bool IsDirty()
		{
			try
			{
				// Ordinary string comparison is used, so case or whitespace differences count as
				// edits. The first differing field returns true.
				if (m_CurrentAppointment.Visitor.Title != txtRecpVIFTitle.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Visitor.LastName != txtRecpVIFLastName.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Visitor.FirstName != txtRecpVIFFirstName.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Visitor.Company != txtRecpVIFCompany.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Visitor.ProofOfID != txtRecpVIFProofOfID.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Destination != txtRecpVIFDestination.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Message != txtRecpVIFMessage.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Host.FullName != txtRecpHostName.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Host.Organization != txtRecpHostOrg.Text)
				{
					return true;
				}
				if (m_CurrentAppointment.Host.PhoneNumber != txtRecpHostPhone.Text)
				{
					return true;
				}
				// Get the arrival date time
				DateTime arrivalDateTime = CreateArrivalDateTime();
				if (m_CurrentAppointment.EstimatedArrivalTime != arrivalDateTime)
				{
					return true;
				}
				// Departure is compared with its full value, including time, while
				// GetAppointmentDetail stores only the date, so a time part on the picker reads as
				// dirty.
				if (m_CurrentAppointment.EstimatedDeptTime != dtpRecpVIFDepartureDate.Value)
				{
					return true;
				}
				// The photo comparison is by reference, so loading the same image again as a new
				// object counts as a change.
				if ((object)m_CurrentAppointment.Visitor.Photo != (object)picRecpVIFPhoto.Image)
				{
					return true;
				}
				if( m_CurrentAppointment.PurposeOfVisit != cmbRecpVIFPuposeOfVisit.SelectedIndex)
				{
					return true;
				}
				// The AM/PM text is compared with the arrival time formatted with "tt" under the
				// current culture.
				if (m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") != cmbRecpVIFArrivalAMPM.Text)
				{
					return true;
				}

				return false;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Create an arrival datetime variable from the control values
		/// </summary>
		/// <returns>Datetime value</returns>
		private DateTime CreateArrivalDateTime()
		{
			try
			{
				DateTime arrivalDateTime = dtpRecpVIFArrivalDate.Value ;
				int hour = 0;
				// If parsing fails, TryParse leaves hour at 0, so a blank hour box means midnight.
				int.TryParse(cmbRecpVIFArrivalHour.Text, out hour);
	            
				// 12-hour conversion: 12 PM stays 12, 1 PM becomes 13 and 12 AM becomes 0. For
				// example, 3 PM plus 30 minutes and 0 seconds gives 15:30:00.
				if (m_DataObject.SystemTable.Is24HrFormat == false)
				{
					if (cmbRecpVIFArrivalAMPM.Text == CUtility.GetResourceString("cmbRecpVIFArrivalPM")
						&& hour != 12)
					{
						hour += 12;
					}
					else if (cmbRecpVIFArrivalAMPM.Text == CUtility.GetResourceString("cmbRecpVIFArrivalAM") && hour == 12)
					{
						hour = 0;
					}
				}

				int minute = 0;
				int.TryParse(cmbRecpVIFArrivalMin.Text, out minute);

				// Unlike hour and minute, the seconds box is parsed strictly, so non-numeric text
				// throws FormatException here.
				int second = Convert.ToInt32(txtRecpVIFArrivalSecond.Text);

				// The TimeSpan is added to the picker's value, which includes any time part it
				// already holds.
				TimeSpan time = new TimeSpan(hour, minute, second);
				
				arrivalDateTime = arrivalDateTime.Add(time);

				return arrivalDateTime;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This functions initalizes a appointment object from values in the
		/// control objects
		/// </summary>
		/// <param name="currentAppointment">Appointment object</param>
		/// <param name="validateDate">Is validationdate calle request</param>
		/// <returns>true - value fileed, false - appointment is to be Skipped</returns>
		private bool GetAppointmentDetail(ref Appointment currentAppointment, bool validateDate)
		{
			try
			{
				// If okay is pressed and host is not in the database update
				// smallletters are not shown on the UI in caps
				if (validateDate)
				{
					// Check if the host exists
					int userRights = 4, adminAdded = 1;

					User user = default(User);
					user.FullName = txtRecpHostName.Text;
					user.Organization = txtRecpHostOrg.Text;
					user.PhoneNumber = txtRecpHostPhone.Text;
					// caps to normal text
					m_DataObject.GetUserFNLN(user.FullName, out user.FirstName, out user.LastName);
					m_DataObject.GetUserOrgPhone(user.Organization, out user.Organization1, out user.Organization2);
					m_DataObject.GetUserOrgPhone(user.PhoneNumber, out user.PhoneNumber1, out user.PhoneNumber2);
					// In the above function the difference between the 
					// input parameter and the output parameter is that
					// the 1st is all caps and the 2nd has small letters
					// Now some logic has to be written so that the output text
					// is an exact match right from FN-LN to ph1-ph2
					
					// if the user.fullnamne is an exact match to the one in the
					// hoststore then take the fn and ln from the hoststore else 
					// if user type the full name then first found or his or her
					// name will be taken by default
					if (txtRecpHostName.Tag.ToString() != string.Empty)
					{
						string matchingFullName = string.Empty;
						string[] hostName = txtRecpHostName.Tag.ToString().Split(';');
						if (hostName.Length > 2)
						{
							matchingFullName = hostName[2];
						}
						// contains the same value as is entered only then copy the
						// corresponding fn-ln into hostID UI value
						if (matchingFullName == user.FullName)
						{
							if (hostName.Length > 1)
							{
								user.LastName = hostName[1];
							}
							if (hostName.Length > 0)
							{
								user.FirstName = hostName[0];
							}
						}
					}
					if (txtRecpHostOrg.Tag.ToString() != string.Empty)
					{
						string matchingOrg = string.Empty;
						// The Tag is split on a separator character into two parts plus a match
						// value; the parts are used only when the match value equals the entered
						// organization.
						string[] hostOrg = txtRecpHostOrg.Tag.ToString().Split(CUtility.SPLITCHAR);

						if (hostOrg.Length > 2)
						{
							matchingOrg = hostOrg[2];
						}
						if (matchingOrg == user.Organization)
						{
							if (hostOrg.Length > 0)
							{
								user.Organization1 = hostOrg[0];
							}
							if (hostOrg.Length > 1)
							{
								user.Organization2 = hostOrg[1];
							}
						}
					}
					if (txtRecpHostPhone.Tag.ToString() != string.Empty)
					{
						string matchingPh = string.Empty;
						// Same layout as the organization Tag, but for the phone number.
						string[] hostPhone = txtRecpHostPhone.Tag.ToString().Split(CUtility.SPLITCHAR);
						if (hostPhone.Length > 2)
						{
							matchingPh = hostPhone[2];
						}
						if (matchingPh == user.PhoneNumber)
						{
							if (hostPhone.Length > 0)
							{
								user.PhoneNumber1 = hostPhone[0];
							}
							if (hostPhone.Length > 1)
							{
								user.PhoneNumber2 = hostPhone[1];
							}
						}
					}
					txtHostID.Text = m_DataObject.GetUserID(user, false).ToString();
					if (Convert.ToInt32(txtHostID.Text) != 0)
					{
						userRights = Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + txtHostID.Text)[0]["UserRights"]);
						adminAdded = Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + txtHostID.Text)[0]["AdminAdded"]);
					}
					// When the host name is optional and left blank, the host is treated as valid
					// (rights 1, AdminAdded 0), and a user is added when none matched, so a UserID
					// exists.
					if (m_DataObject.SystemTable.HostName != VM_100Globalization.Status.DISPLAY_SHOW && user.FullName.Length == 0)
					{
						userRights = 1;
						adminAdded = 0;
						if (Convert.ToInt32(txtHostID.Text) == 0)
						{
							CUser hostClassAdding = new CUser(m_DataObject);
							txtHostID.Text = hostClassAdding.AddNewUser(user).ToString();
							m_HostListAll =  hostClassAdding.GetAllHosts();
							hostClassAdding = null;
						}
					}
					if (Convert.ToInt32(txtHostID.Text) == 0 || userRights == 0 || adminAdded == 1)
					{
						if (m_HostNotRequired)
						{
							m_HostNotInDatabase = DialogResult.OK;
						}
						// This messagebox is to edit the delete parameters if one of the 
						// two conditions occur
						if (m_HostNotInDatabase == DialogResult.None)
						{
							m_HostNotInDatabase = CExceptionHandler.GetUserPreference_OkCancel(
								CUtility.GetResourceString("msgRecpHostNotExist"));
						}

						// If the cancel button is pressed return without performing any actions
						if (m_HostNotInDatabase == DialogResult.Cancel)
						{
							// On Cancel the appointment ID is recorded and false is returned
							// before the dates are validated or any field is copied.
							m_AppIDWithoutHost.Add(currentAppointment.AppointmentID);
							return false;

						}
						else
						{
							// Validate the dates
							ValidateDate();
							// Add the host if not exists
							if (Convert.ToInt32(txtHostID.Text) == 0)
							{
								CUser hostClassAdding = new CUser(m_DataObject);
								User addingUser = default(User);
								addingUser.FullName = txtRecpHostName.Text;
								addingUser.Organization = txtRecpHostOrg.Text;
								addingUser.PhoneNumber = txtRecpHostPhone.Text;
								// The new host is built again from the raw text boxes, without the
								// first and last names resolved above.
								txtHostID.Text = hostClassAdding.AddNewUser(addingUser).ToString();
								m_HostListAll = hostClassAdding.GetAllHosts();
								hostClassAdding = null;
							}
						}
					}
					else
					{
						// If host exists, then validate the date
						ValidateDate();
					}
				}// if (validateDate)

				// CREATE THE HOSTLIST HERE and FILTER INVALID HOSTID's
				m_HostListAll.Clear();
				CUser hostClass = new CUser(m_DataObject);
				m_HostListAll = hostClass.GetAllHosts();
				hostClass = null;

				m_HostList.Tables.Clear();

				// Copy all the schema elements of the m_HostListAll to HostList
				m_HostList.Tables.Add(m_HostListAll.Tables["UserDetails"].Clone());

				// Only hosts with UserRights of at least 4 and AdminAdded of 0 are copied into
				// m_HostList; m_HostListAll keeps every user so later UserID lookups still find
				// hosts that are filtered out here.
				DataRow[] hostArray = m_HostListAll.Tables["UserDetails"].Select("UserRights >= 4 and AdminAdded = 0");

				foreach(DataRow hostRow in hostArray)
				{
					m_HostList.Tables["UserDetails"].ImportRow(hostRow);
				}

				// Host ID, rights and names are set only for a non-zero ID; otherwise the
				// appointment keeps its earlier host ID.
				if (Convert.ToInt32(txtHostID.Text) != 0 )
				{
					currentAppointment.Host.UserID = Convert.ToInt32(txtHostID.Text);
					currentAppointment.Host.UserRights	= Convert.ToInt32(m_HostListAll.Tables["UserDetails"].Select("UserID =" + currentAppointment.Host.UserID)[0]["UserRights"]);
                    currentAppointment.Host.FirstName = m_HostListAll.Tables["UserDetails"].Select("UserID =" + currentAppointment.Host.UserID)[0]["FirstName"].ToString();
                    currentAppointment.Host.LastName = m_HostListAll.Tables["UserDetails"].Select("UserID =" + currentAppointment.Host.UserID)[0]["LastName"].ToString();
				}

				// Update the currentAppointmetn object with the current values
				currentAppointment.Destination				= txtRecpVIFDestination.Text;
				currentAppointment.EstimatedArrivalTime		= CreateArrivalDateTime();
				// Only the date part of departure is stored.
				currentAppointment.EstimatedDeptTime		= dtpRecpVIFDepartureDate.Value.Date;

				currentAppointment.Host.FullName			= txtRecpHostName.Text;
				currentAppointment.Host.Organization		= txtRecpHostOrg.Text;
				currentAppointment.Host.PhoneNumber			= txtRecpHostPhone.Text;

				// BadgeID always comes from m_CurrentAppointment, never from the controls.
				currentAppointment.BadgeID					= m_CurrentAppointment.BadgeID;
				currentAppointment.Message					= txtRecpVIFMessage.Text;
				currentAppointment.PurposeOfVisit			= cmbRecpVIFPuposeOfVisit.SelectedIndex;
	
				currentAppointment.Visitor.Company			= txtRecpVIFCompany.Text;
				currentAppointment.Visitor.FirstName		= txtRecpVIFFirstName.Text;
				currentAppointment.Visitor.LastName			= txtRecpVIFLastName.Text;
				// The visitor's full name is built from the first and last name by the system
				// setting instead of being read from a text box.
				currentAppointment.Visitor.FullName			= m_DataObject.SystemTable.GetFullName(
					currentAppointment.Visitor.FirstName,
					currentAppointment.Visitor.LastName);
				currentAppointment.Visitor.ProofOfID		= txtRecpVIFProofOfID.Text;
				currentAppointment.Visitor.Title			= txtRecpVIFTitle.Text;
				currentAppointment.Visitor.Photo			= (Bitmap)picRecpVIFPhoto.Image;

				
			}
			catch (Exception e)
			{
				throw e;
			}

			return true;
		}

		/// <summary>
		/// This function validates that the user is not entering in the past dates
		/// </summary>
		private void ValidateDate()
		{
			try
			{
				// Price time has to be eliminated so as to have better comparison
				if (DateTime.Compare(CreateArrivalDateTime().Date, DateTime.Now.Date) <= 0)
				{
					m_LoadComplete = false;
					dtpRecpVIFArrivalDate.Value = Convert.ToDateTime(DateTime.Now.ToShortDateString());
					m_LoadComplete = true;
				}
				// The arrival value is compared after it may have been reset, so departure is
				// never earlier than the corrected arrival.
				if (DateTime.Compare(dtpRecpVIFDepartureDate.Value, dtpRecpVIFArrivalDate.Value) < 0)
				{
					m_LoadComplete = false;
					dtpRecpVIFDepartureDate.Value = dtpRecpVIFArrivalDate.Value;
					m_LoadComplete = true;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Handles the edit-selectall item for controls
		/// </summary>
		private void mniEditSelectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Select All is handled only when focus is inside an AdvancedGroupBox; the grid or
				// a BorderTextBox inside it gets the action.
				if (this.ActiveControl.GetType() == typeof(AdvancedGroupBox.AdvancedGroupBox))
				{
					AdvancedGroupBox.AdvancedGroupBox currentControl = (AdvancedGroupBox.AdvancedGroupBox)this.ActiveControl;
					// It is either datagrid or any one of the textboxes
					if (currentControl.ActiveControl.GetType() == typeof(DataGridView))
					{
						grdRecpApp.SelectAll();
						// raise the selection change even to allow correct
						// setting of the tag for the datagridview
						GridIndexChanged(0, true);
						EnableDisableControls();
					}
					else if (currentControl.ActiveControl.GetType() == typeof(AdvancedControls.BorderTextBox))
					{
						AdvancedControls.BorderTextBox currentTextBox = (AdvancedControls.BorderTextBox)currentControl.ActiveControl;
						currentTextBox.SelectAll();
					}
				}
			}
			catch (Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}

		/// <summary>
		/// Handles the create appointment menu item
		/// </summary>
		private void mniFileCreateNewToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				CreateNewAppointment();
			}
			catch (Exception ex)
			{
				CExceptionHandler.DisplayErrorMessage(ex);
			}
		}
	}
}
