/*
 * Lays out the reception screen's visitor and host entry fields from the system settings and
 * drives its appointment grid. ApplyAdminSettings first empties both entry tables through
 * RemoveControls. It then walks the visitor and host fields in a fixed order, and AddControls
 * places each field that isn't hidden at the next free row, so row numbers depend on which fields
 * the settings hide. RefreshGrid reloads the grid for the index chosen in the filter combo, whose
 * item order comes from PrepareAppointmentFilter. FillDataGridColumnWidth and
 * grdRecpApp_ColumnWidthChanged keep per-filter column widths in m_DataGridColumnWidths, and
 * m_SettingWidths tells the handler when a width change comes from code. The combo-filling methods
 * must run before ResetAppointmetInfo and UpdateAppointmentFields, which select combo items by
 * index.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VM_100.Properties;
#endregion

namespace VM_100
{
    public partial class frmReception : Form
    {
        /// <summary>
        /// overrides the controls based on the settings in administration
        /// </summary>
        private void ApplyAdminSettings()
        {
            try
            {
                // Clearing both entry tables first lets every field that isn't hidden be added
                // again at the row worked out below for the current settings.
                RemoveControls();

                CSystemData sd = m_DataObject.SystemTable;

                //get the list of visitor controls
                Control[,] VIFArray = new Control[10, 3]{ {flpRecpVIFTitle, txtRecpVIFTitle, lblRecpVIFTitleReq }, 
                                                            {flpRecpVIFLastName, txtRecpVIFLastName, lblRecpVIFLastNameReq}, 
                                                            {flpRecpVIFFirstName, txtRecpVIFFirstName, lblRecpVIFFirstNameReq },
                                                            {flpRecpVIFCompany,txtRecpVIFCompany, lblRecpVIFCompanyReq }, 
                                                            {flpRecpVIFProofOfID, txtRecpVIFProofOfID, lblRecpVIFProofOfIDReq},
                                                            {flpRecpVIFArrivalDate, tblPanelRecpVIFArrival, lblRecpVIFArrialDateReq},
                                                            {flpRecpVIFDepartureDate, tblPanelRecpVIFDeparture, lblRecpVIFDepartureDateReq},
                                                            {flpRecpVIFPurpose, tblPanelRecpVIFPurpose, lblRecpVIFPurposeReq },
                                                            {flpRecpVIFDestination, txtRecpVIFDestination, lblRecpVIFDestinationReq}, 
                                                            {flpRecpVIFMessage, txtRecpVIFMessage, lblRecpVIFMessageReq }};



                //get the list of host controls
                Control[,] hostArray = new Control[3, 3]{{flpRecpHostName, txtRecpHostName, lblRecpHostNameReq }, 
                                                            {flpRecpHostOrg, txtRecpHostOrg, lblRecpHostOrgReq}, 
                                                            {flpRecpHostPhone, txtRecpHostPhone, lblRecpHostPhoneReq}};

                // rowspan, columnspan
                int[,] controlProperties = new int[10, 2] { {2, 1 },{ 2, 1 }, { 2, 1 }, { 2, 1 }, { 2, 1 }, 
                                                            { 3, 3 }, { 2, 1 }, { 2, 1 }, { 2, 3 }, { 2, 3 } };

                //get the admin settings
                //visitor
                int[] adminVIF = new int[] { sd.Title, sd.LastName, sd.FirstName, sd.Company, sd.ProofOfID, sd.Arrival, sd.Departure, sd.PurposeOfVisit, sd.Destination, sd.Message};

                // Without reservations, arrival (index 5) and message (index 9) start as hidden.
                // Both come after row 13 in the loop, so they are never promoted to read-only and
                // stay hidden.
                if (!m_DataObject.SystemTable.IsReservationAllowed)
                {
                    adminVIF[5] = VM_100Globalization.Status.DISPLAY_NONE;
                    adminVIF[9] = VM_100Globalization.Status.DISPLAY_NONE;
                }

                //host
                int[] adminHost = new int[] { sd.HostName, sd.HostOrg, sd.HostPhone };

                int controlStatus = 1;


                int i = 0;
                // j is the next free row in tblPanelVIF. Fields start at row 3, and each field
                // added moves j down by its rowspan from controlProperties.
                int j = 3;

                int columnSpan = 0;


                //we have 10 fields in visitor information
                for (i = 0; i < adminVIF.Length; i++)
                {
                    // Index i names the same field in VIFArray, controlProperties and adminVIF, so
                    // the three arrays must keep the same order and all hold 10 entries.
                    controlStatus = adminVIF[i];
                    FlowLayoutPanel flp = (FlowLayoutPanel)VIFArray[i, 0];
                    // The Tag keeps the admin status from before any promotion below, and the
                    // border checks after the loop read it back.
                    flp.Tag = controlStatus;

                    columnSpan = controlProperties[i, 1];

                    // The first five fields always land at rows 3, 5, 7, 9 and 11. Inside this
                    // block a hidden status becomes read-only, so each of them is added and j
                    // grows by 2, reaching 13 at the arrival field. Fields in this block get a
                    // column span of 1 and can't be hidden. Later fields keep the span from
                    // controlProperties, such as 3 for destination and message.
                    if (j < 13)
                    {
                        // Only the arrival entry has a rowspan of 3. This branch zeroes columns 3
                        // to 5 of the arrival field's inner panel.
                        if (controlProperties[i, 0] == 3)
                        {
                            tblPanelRecpVIFArrival.ColumnStyles[3].Width = 0;
                            tblPanelRecpVIFArrival.ColumnStyles[4].Width = 0;
                            tblPanelRecpVIFArrival.ColumnStyles[5].Width = 0;
                        }
                        columnSpan = 1;

                        if (controlStatus == VM_100Globalization.Status.DISPLAY_NONE)
                        {
                            controlStatus = VM_100Globalization.Status.DISPLAY_READONLY;
                        }
                    }

                    if (controlStatus != VM_100Globalization.Status.DISPLAY_NONE)
                    {

                        // Read-only fields are still added but disabled, and they are never taken
                        // as the first control for focus.
                        if (controlStatus == VM_100Globalization.Status.DISPLAY_READONLY)
                        {
                            VIFArray[i, 1].Enabled = false;
                        }
                        else if (m_FirstControl == null)
                        {
                            // The first editable field becomes m_FirstControl, which
                            // ResetAppointmetInfo focuses. It is only assigned while still null,
                            // so a value set by an earlier run stays.
                            m_FirstControl = VIFArray[i, 1];

                            // Only an exact BorderTextBox is kept. Any other control type is
                            // dropped again, so a later field can still be chosen.
                            if (m_FirstControl.GetType() != typeof(AdvancedControls.BorderTextBox))
                            {
                                m_FirstControl = null;
                            }
                        }

                        // The field goes at row j with the columnSpan worked out above. Its
                        // rowspan from controlProperties picks the row heights in AddControls.
                        AddControls(controlStatus, tblPanelVIF, flp, VIFArray[i, 1], (Label)VIFArray[i, 2], j, columnSpan, controlProperties[i, 0]);

                        // For example, when shown, the arrival field at row 13 with rowspan 3
                        // moves j to 16 for the departure field.
                        j += controlProperties[i, 0];                     
                    }
                }           


                // These checks read the Tag set in the loop. A read-only or hidden arrival,
                // departure or purpose field also loses the borders of its inner date and combo
                // controls. AddControls doesn't reach those controls, because it only handles a
                // BorderTextBox passed to it directly.
                if ( Convert.ToInt32(flpRecpVIFArrivalDate.Tag) != VM_100Globalization.Status.DISPLAY_SHOW  )
                {
                    dtpRecpVIFArrivalDate.BorderThickness  = 0;
                    cmbRecpVIFArrivalHour.BorderThickness  = 0;
                    cmbRecpVIFArrivalMin.BorderThickness = 0;
                    cmbRecpVIFArrivalAMPM.BorderThickness = 0;
                }

                if ( Convert.ToInt32(flpRecpVIFDepartureDate.Tag) != VM_100Globalization.Status.DISPLAY_SHOW  )
                {
                    dtpRecpVIFDepartureDate.BorderThickness = 0;
                }

                if ( Convert.ToInt32(flpRecpVIFPurpose.Tag) != VM_100Globalization.Status.DISPLAY_SHOW  )
                {
                    cmbRecpVIFPuposeOfVisit.BorderThickness = 0;
                }


                // Host fields use their own table, so row counting starts again at 3.
                j = 3;


                //we have 3 fields in host information
                agbRecpHost.Visible = false;

                // The host group box was hidden just before this loop. It is shown again as soon
                // as any host field is not hidden.
                for (i = 0; i < adminHost.Length; i++)
                {
                    controlStatus = adminHost[i];

                    if (controlStatus != VM_100Globalization.Status.DISPLAY_NONE)
                    {
                        agbRecpHost.Visible = true;

                        if (controlStatus == VM_100Globalization.Status.DISPLAY_READONLY)
                        {
                            hostArray[i, 1].Enabled = false;
                        }
                        else if (m_FirstControl == null)
                        {
                            // Unlike the visitor loop, a host field is taken as the first control
                            // without a type check. This only happens when no visitor field was
                            // taken.
                            m_FirstControl = hostArray[i, 1];
                        }                            

                        // Host fields always use column span 1 and rowspan 0, which selects the
                        // host height pair in AddControls.
                        AddControls(controlStatus, tblPanelRecpHost, (FlowLayoutPanel)hostArray[i, 0], hostArray[i, 1], (Label)hostArray[i, 2], j, 1, 0);

                        //host is always single row
                        j += 2;
                    }
                }

                // When all three host fields are hidden, m_HostNotRequired is set, the host box is
                // taken off the main table and the host search button is disabled. flpRequired is
                // removed and added back at column 3, row 6 of tblReception.
                if (!agbRecpHost.Visible)
                {
                    m_HostNotRequired = true;
                    tblReception.Controls.Remove(agbRecpHost);
                    tblReception.Controls.Remove(flpRequired);
                    btnRecpSearchHost.Enabled = false;
                    tblReception.Controls.Add(flpRequired, 3,6);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Change Control Settings based on Reservation Allowed 
        /// </summary>
        /// <param name="status"></param>
        private void OverRideReservationOptions(ref int[] status, int calledFrom)
        {
            try
            {
                // status is changed in place through ref. Without reservations every entry becomes
                // 1, and for calledFrom 1 indexes 5 and 9 then become read-only, so the array
                // needs at least 10 entries in that case.
                if (m_DataObject.SystemTable.IsReservationAllowed == false)
                {
                    for (int i = 0; i < status.Length; i++)
                    {
                        status[i] = 1;
                    }

                    if (calledFrom == 1)
                    {
                        status[5] = VM_100Globalization.Status.DISPLAY_READONLY;
                        status[9] = VM_100Globalization.Status.DISPLAY_READONLY;
                    }
                }
                else
                {
                    // With reservations and calledFrom 1, only the first five entries can change:
                    // hidden becomes read-only, as ApplyAdminSettings does for the fields it
                    // places before row 13. Any other calledFrom value leaves the array unchanged.
                    if (calledFrom == 1)
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            if (status[i] == VM_100Globalization.Status.DISPLAY_NONE)
                            {
                                status[i] = VM_100Globalization.Status.DISPLAY_READONLY;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        
        private void UpdateControlSettings(int status, Label required)
        {
            try
            {
                if (status == VM_100Globalization.Status.DISPLAY_NONE)
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// This is adding all the controls depending on the settings from administration.
        /// </summary>
        /// <param name="status"></param>
        /// <param name="layoutPanel"></param>
        /// <param name="labelPanel"></param>
        /// <param name="control"></param>
        /// <param name="required"></param>
        /// <param name="row"></param>
        /// <param name="columnspan"></param>
        private void AddControls(int status, TableLayoutPanel layoutPanel, FlowLayoutPanel labelPanel, Control control, Label required, int row, int columnspan, int rowspan)
        {
            // The row argument must leave room for row + 1, and for row + 2 when rowspan is 3,
            // inside layoutPanel.RowStyles. Otherwise the indexer throws.
            try
            {
                // For ApplyAdminSettings this means read-only, since it only calls here for fields
                // that aren't hidden. The required marker is then taken out of the label panel.
                if (status != VM_100Globalization.Status.DISPLAY_SHOW)//required check also can be done by tag on flow layout panel
                {
                    labelPanel.Controls.Remove(required);
                    
                    // GetType() matches only the exact BorderTextBox type, not a subclass. Other
                    // controls keep their borders here.
                    if (control.GetType() == typeof(AdvancedControls.BorderTextBox))
                    {
                        ((AdvancedControls.BorderTextBox)control).BorderThickness = 0;
                    }
                }


                // Heights are set for the field row and the gap row after it, plus a third row
                // when the rowspan is 3. Rowspan 0 is what the host fields pass.
                if (rowspan == 3)
                {
                    layoutPanel.RowStyles[row].Height = 7.28F;
                    layoutPanel.RowStyles[row + 1].Height = 3.61F;
                    layoutPanel.RowStyles[row + 2].Height = 0.00F; 
                }
                else if (rowspan == 0)
                {
                    layoutPanel.RowStyles[row].Height = 20.54F;
                    layoutPanel.RowStyles[row + 1].Height = 2.57F;
                }
                else
                {
                    layoutPanel.RowStyles[row].Height = 7.28F;
                    layoutPanel.RowStyles[row + 1].Height = 1.46F;
                }
                

                layoutPanel.Controls.Add(labelPanel, 1, row);
                // The column span is set on the control before it is added at column 3. The label
                // panel always goes in column 1 of the same row.
                layoutPanel.SetColumnSpan(control, columnspan);
                layoutPanel.Controls.Add(control, 3, row);


            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// This is to remove all the controls from the table layout panel so that we are re-initializing again.
        /// </summary>
        private void RemoveControls()
        {
            try
            {
                //visitor
                Control[] visitorControls = new Control[20] {flpRecpVIFTitle, txtRecpVIFTitle,  flpRecpVIFLastName, txtRecpVIFLastName,
                                                            flpRecpVIFFirstName, txtRecpVIFFirstName,
			                                                flpRecpVIFCompany, txtRecpVIFCompany,flpRecpVIFProofOfID, txtRecpVIFProofOfID,
			                                                flpRecpVIFArrivalDate, tblPanelRecpVIFArrival, flpRecpVIFDepartureDate, 
			                                                tblPanelRecpVIFDeparture, flpRecpVIFPurpose, 
			                                                tblPanelRecpVIFPurpose, flpRecpVIFDestination, txtRecpVIFDestination, 
			                                                flpRecpVIFMessage, txtRecpVIFMessage};

                // The ten visitor fields give 20 entries and the three host fields give 6, each a
                // label panel followed by its input.
                Control[] hostControls = new Control[6] { flpRecpHostName, txtRecpHostName, 
			                                                flpRecpHostOrg, txtRecpHostOrg, 
			                                                flpRecpHostPhone, txtRecpHostPhone};


                // Only label panels and inputs are taken out of the two tables. The
                // required-marker labels sit inside the label panels and stay with them.
                for (int i = 0; i < visitorControls.Length; i++)
                {
                    tblPanelVIF.Controls.Remove(visitorControls[i]);
                }

                for (int i = 0; i < hostControls.Length; i++)
                {
                    tblPanelRecpHost.Controls.Remove(hostControls[i]);
                }

                    
               

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// Assigns the images from the reception image list to the buttons.
        /// </summary>
        private void AddImagesToControls()
        {
            try
            {
                // The camera and host search buttons take images 0 and 1 of the list as it stands
                // before any strip is added.
                btnRecpCamera.Image = imgListReception.Images[0];
                btnRecpSearchHost.Image = imgListReception.Images[1];
                Bitmap bmpAppointmentButtons = CUtility.GetControlImage("Rec_Button");
                // AddStrip cuts the bitmap into images as wide as the list's current ImageSize and
                // appends them. The appointment buttons below use indexes 4 to 7.
                imgListReception.Images.AddStrip(bmpAppointmentButtons);
                
                using (Graphics graphics = this.CreateGraphics())
                    imgListReception.Draw(graphics, new Point(19, 19), 0);

                // The four appointment buttons get their images while the list still has its first
                // image size.
                btnRecpCreateNewApp.Image = imgListReception.Images[4];
                btnRecpReserveApp.Image = imgListReception.Images[5];
                btnRecpOverwriteApp.Image = imgListReception.Images[6];
                btnRecpDeleteApp.Image = imgListReception.Images[7];


                Bitmap bmpSearchButton = CUtility.GetControlImage("Search_BackNext");
                // From here on the list works at 12 by 13 pixels for the search arrow strip. Prev
                // and next then take indexes 0 and 1.
                imgListReception.ImageSize = new Size(12, 13);
                imgListReception.Images.AddStrip(bmpSearchButton);

                using (Graphics graphics = this.CreateGraphics())
                    imgListReception.Draw(graphics, new Point(12, 13), 0);
                btnRecpNext.Image = imgListReception.Images[1];
                btnRecpPrev.Image = imgListReception.Images[0];

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// Preparing host name text box with auto complete names collected from host list
        /// </summary>
        private void PrepareHostNameTextBox()
        {
            try
            {
                // Suggest mode lists matching names from the custom source built below in a
                // drop-down, without filling text into the box.
                txtRecpHostName.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtRecpHostName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                
                AutoCompleteStringCollection autoCompleteNames = new AutoCompleteStringCollection();

                // m_HostList must already hold a UserDetails table, which RefreshGrid builds. So
                // only hosts that passed its filter are suggested.
                int count = m_HostList.Tables["UserDetails"].Rows.Count;

                for(int indexRow = 0;  indexRow < count; indexRow++)
                {
                    // The column is looked up by a localized resource name. A DBNull cell becomes
                    // an empty string, and duplicate names are added as they come.
                    string fullName = m_HostList.Tables["UserDetails"].Rows[indexRow][CUtility.GetResourceString("grdRecpHostColName")].ToString();
                    autoCompleteNames.Add(fullName);
                }

                txtRecpHostName.AutoCompleteCustomSource = autoCompleteNames;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// To prepare the filter combo for appointments.
        /// </summary>
        private void PrepareAppointmentFilter()
        {
            try
            {
             
                // Item order fixes what SelectedIndex means in RefreshGrid and GetAppointmentList.
                // Index 0 is the reservation or before-sign-in list depending on the setting, 1 is
                // current and 2 is history.
                if (m_DataObject.SystemTable.IsReservationAllowed)
                {
                    cboRecpAppFilter.Items.Add(CUtility.GetResourceString("cboRecepAppItemReservation"));
                }
                else
                {
                    cboRecpAppFilter.Items.Add(CUtility.GetResourceString("cboRecepAppItemBeforeSignIn"));
                }
                                            
                cboRecpAppFilter.Items.Add(CUtility.GetResourceString("cboRecepAppItemCurrent"));
                cboRecpAppFilter.Items.Add(CUtility.GetResourceString("cboRecepAppItemHistory"));
                
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Set Purpose of visit combobox from resources - CUtility.PurposeOfVisit
        /// </summary>
        private void PreparePurposeofVisitCombo()
        {
            try
            {
                // Items follow the order of CUtility.PurposeOfVisit, because
                // UpdateAppointmentFields selects by the stored index. This must run before
                // ResetAppointmetInfo, which selects index 0.
                for (int i = 0; i < CUtility.PurposeOfVisit.Length; i++)
                {
                    cmbRecpVIFPuposeOfVisit.Items.Add(CUtility.GetResourceString(CUtility.PurposeOfVisit[i]));
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Prepare Time Combo boxes for HH from 01 to 12 or 00 to 23 (based on the system settings 12 / 24 hours)
        /// Prepare Minute combo box in steps of 5 minutes.
        /// </summary>
        private void PrepareTimeCombo()
        {
            try
            {
                // AM is added before PM, so index 0 is AM. The AM/PM combo is hidden for the
                // 24-hour format.
                cmbRecpVIFArrivalAMPM.Items.Add(CUtility.GetResourceString("cmbRecpVIFArrivalAM"));
                cmbRecpVIFArrivalAMPM.Items.Add(CUtility.GetResourceString("cmbRecpVIFArrivalPM"));
                                
                // j is the exclusive upper bound of the hour loop. The 12-hour format gives 01 to
                // 12 (start 1, bound 13), and the 24-hour format gives 00 to 23 (start 0, bound
                // 24).
                int j = 13;
                int start = 1;

                if (m_DataObject.SystemTable.Is24HrFormat)
                {
                    j = 24; start = 0;
                    cmbRecpVIFArrivalAMPM.Visible = false;
                    // The hour Tag holds the largest hour, 23 or 12, and the minute Tag set below
                    // holds 59.
                    cmbRecpVIFArrivalHour.Tag = 23;
                }
                else
                {
                    cmbRecpVIFArrivalHour.Tag = 12;
                }


                while (start < j)
                {
                    cmbRecpVIFArrivalHour.Items.Add(start.ToString("00"));
                    start++;
                }


                // Minutes go in steps of 5, giving 12 items from 00 to 55.
                for (int i = 0; i < 60; i += 5)
                {
                    cmbRecpVIFArrivalMin.Items.Add(i.ToString("00"));
                }

                cmbRecpVIFArrivalMin.Tag = 59;

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// On the reception work area, the combobox selection changed event of the appointment.
        /// 
        /// The grid will be refreshed as soon as this is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboRecpAppFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A filter change ends any search round and any click selection before anything
                // else happens.
                m_SearchInProgress = false;
                m_RowSelectedOnClick = false;

                // The Tag holds the last index handled, so choosing the same item again does
                // nothing. A null Tag converts to 0, so before any index is stored, index 0 counts
                // as already handled.
                if (cboRecpAppFilter.SelectedIndex == Convert.ToInt32(cboRecpAppFilter.Tag))
                {
                    return;
                }


                // IsDirty is read before the Tag and the fields change.
                bool isDirty = IsDirty();

                cboRecpAppFilter.Tag = cboRecpAppFilter.SelectedIndex;


                // With unsaved edits, the appointment is reset in memory and the grid Tag set to
                // -1, but the controls aren't rewritten from it. Otherwise ResetAppointmetInfo
                // resets both.
                if (isDirty == true)
                {
                    m_CurrentAppointment.Initalize(m_DataObject.SystemTable.ActivationDate, true);
                    grdRecpApp.Tag = -1;
                }
                else
                {
                    ResetAppointmetInfo(true);
                }

                // The sort is cleared so the new list loads unsorted. RefreshGrid then rebuilds
                // the grid before EnableDisableControls runs.
                m_SortColumn = string.Empty;
                m_isASC = true;
                RefreshGrid();

                EnableDisableControls();


            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        /// <summary>
        /// Based on the combobox selection update the grid with the appointment information and adjust other controls accordingly.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                // Hosts are reloaded on each refresh. m_HostListAll keeps every host. m_HostList
                // gets an empty copy of the UserDetails schema and then only the rows with
                // UserRights of 4 or more and AdminAdded 0.
                m_HostListAll.Clear();
                CUser user = new CUser(m_DataObject);
                m_HostListAll = user.GetAllHosts();
                user = null;

                m_HostList.Tables.Clear();
                m_HostList.Tables.Add(m_HostListAll.Tables["UserDetails"].Clone());
                DataRow[] rows = m_HostListAll.Tables["UserDetails"].Select("UserRights >= 4 and AdminAdded = 0");
                foreach (DataRow hostRow in rows)
                {
                    m_HostList.Tables["UserDetails"].ImportRow(hostRow);
                }                                                             
               




                int index = cboRecpAppFilter.SelectedIndex;


                

                DataSet appList = null;

                // The grid shows GetAppointmentList for the filter index, while m_AppointmentList
                // holds GetAllAppointmentList for the same index.
                appList = m_AppointmentObject.GetAppointmentList(index);
                DataView dv = appList.Tables["Appointment"].DefaultView;
                // A non-empty m_SortColumn becomes a DataView sort string, the column name
                // followed by " ASC" or " DESC".
                if (m_SortColumn.Length != 0)
                {
                    string strOrder = " ASC";

                    if (!m_isASC)
                        strOrder = " DESC";

                    dv.Sort = m_SortColumn + strOrder;
                }

                m_AppointmentList.Clear();
                m_AppointmentList = m_AppointmentObject.GetAllAppointmentList(index);

                // Columns are cleared before binding so the grid generates them again from the new
                // table. Binding a DataTable shows its DefaultView, so the sort set above applies.
                grdRecpApp.Columns.Clear();
                grdRecpApp.DataSource = appList.Tables["Appointment"];

                // Column 0 is hidden, which is why SearchGrid starts at column 1.
                grdRecpApp.Columns[0].Visible = false;

                string datetimeFormat;
                string shortdatetimeFormat;
                string timeFormat;

                datetimeFormat = m_DataObject.SystemTable.SystemDateFormat;
                shortdatetimeFormat = m_DataObject.SystemTable.SystemDateFormat_NoYear;
                timeFormat = m_DataObject.SystemTable.SystemTimeFormat;
                // Seconds are dropped from the time format, so HH:mm:ss becomes HH:mm.
                timeFormat = timeFormat.Replace(":ss", "");

                // Each filter index formats its own date columns, found by localized header names,
                // and the null checks skip columns the list doesn't have. For index 1, planned
                // departure uses the full date format. Every other formatted column uses the
                // no-year date plus time.
                if (index == 0)
                {
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedArrivalDate")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedArrivalDate")].DefaultCellStyle.Format = shortdatetimeFormat + " " + timeFormat;
                    }
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedDepartureDate")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedDepartureDate")].DefaultCellStyle.Format = shortdatetimeFormat + " " + timeFormat;
                    }

                }

                if (index == 1)
                {
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColActualArrivalDateTime")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColActualArrivalDateTime")].DefaultCellStyle.Format = shortdatetimeFormat + " " + timeFormat;
                    }
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedDepartureDate")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColPlannedDepartureDate")].DefaultCellStyle.Format = datetimeFormat;
                    }
                }

                if (index == 2)
                {
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColSignedOutDateTime")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColSignedOutDateTime")].DefaultCellStyle.Format = shortdatetimeFormat + " " + timeFormat;
                    }
                    if (grdRecpApp.Columns[CUtility.GetResourceString("grdAppColSignInDate")] != null)
                    {
                        grdRecpApp.Columns[CUtility.GetResourceString("grdAppColSignInDate")].DefaultCellStyle.Format = shortdatetimeFormat + " " + timeFormat;
                    }


                }
                                

                // Widths are applied after binding because the columns were just generated again.
                FillDataGridColumnWidth(index);




                // The grid starts with no row selected, so the next SearchGrid call begins at the
                // first or last row.
                grdRecpApp.ClearSelection();



            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// Initially will not be able to set to the column widths, on sorting all the columns will be filled with their width.
        /// </summary>
        private void FillDataGridColumnWidth(int selectedIndex)
        {
            try
            {
                // m_SettingWidths stops grdRecpApp_ColumnWidthChanged from storing the widths set
                // here.
                m_SettingWidths = true;


                // On the first call for a filter index, each column with no stored width (-1) is
                // auto-sized to its header once and that width is stored. Auto-size is then
                // switched off so the column can be resized. The index is marked filled, and the
                // method calls itself once to take the else branch and apply every stored width.
                if (m_DataGridFilled[selectedIndex] == 0)
                {
                    for (int column = 0; column < grdRecpApp.Columns.Count; column++)
                    {
                        if (m_DataGridColumnWidths[selectedIndex, column] == -1)
                        {
                            grdRecpApp.Columns[column].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                            m_DataGridColumnWidths[selectedIndex, column] = grdRecpApp.Columns[column].Width;
                            grdRecpApp.Columns[column].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        }
                    }

                    m_DataGridFilled[selectedIndex] = 1;
                    FillDataGridColumnWidth(selectedIndex); 
                }
                else
                {
                    for (int column = 0; column < grdRecpApp.Columns.Count; column++)
                    {
                            // m_DataGridColumnWidths needs a slot for each grid column of every
                            // filter index.
                            grdRecpApp.Columns[column].Width = m_DataGridColumnWidths[selectedIndex, column];
                    }
                }

                m_SettingWidths = false;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// True: Reset all the grid with the initial info
        /// False: Reset all the grid with the current grid information
        /// e.g When combobox selection has changed reset all the values in the visitor form.
        /// If the grid has been selected then reset all the values only from the grid information.
        /// </summary>
        /// <param name="resetAll"></param>
        private void ResetAppointmetInfo(bool resetAll)
        {
            try
            {
            // m_LoadComplete is false while the combos are set to their first items. The combos
            // must already hold items, so PrepareTimeCombo and PreparePurposeofVisitCombo have to
            // run before this.
            m_LoadComplete = false;

            cmbRecpVIFArrivalHour.SelectedIndex = 0;
            cmbRecpVIFArrivalMin.SelectedIndex = 0;
            cmbRecpVIFArrivalAMPM.SelectedIndex = 0;

            cmbRecpVIFPuposeOfVisit.SelectedIndex = 0;

            m_LoadComplete = true;

            // resetAll is passed to Initalize with the activation date, and the reset appointment
            // is then written to the controls.
            m_CurrentAppointment.Initalize(m_DataObject.SystemTable.ActivationDate, resetAll);
            UpdateAppointmentFields(m_CurrentAppointment);
            grdRecpApp.ClearSelection();


            // Focus goes to the first editable field chosen by ApplyAdminSettings, when there is
            // one.
            if (m_FirstControl != null)
            {
                m_FirstControl.Focus();
            }

            // The grid Tag is set to -1, the same value the filter handler sets when it resets a
            // dirty appointment.
            grdRecpApp.Tag = -1;

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Updateing all the host and visitor information to the controls in reception area.
        /// </summary>
        /// <param name="currentAppointment"></param>
        private void UpdateAppointmentFields(Appointment currentAppointment)
        {
            try
            {

                // m_LoadComplete stays false while every control is written and becomes true only
                // at the end.
                m_LoadComplete = false;

                #region Host Information
                txtRecpHostName.Text = m_CurrentAppointment.Host.FullName;
                txtRecpHostOrg.Text = m_CurrentAppointment.Host.Organization;
                txtRecpHostPhone.Text = m_CurrentAppointment.Host.PhoneNumber;
                txtHostID.Text = m_CurrentAppointment.Host.UserID.ToString();
                #endregion
                #region Visitor Information
                txtRecpVIFTitle.Text = m_CurrentAppointment.Visitor.Title;
                txtRecpVIFLastName.Text = m_CurrentAppointment.Visitor.LastName;
                txtRecpVIFFirstName.Text = m_CurrentAppointment.Visitor.FirstName;
                txtRecpVIFCompany.Text = m_CurrentAppointment.Visitor.Company;
                txtRecpVIFProofOfID.Text = m_CurrentAppointment.Visitor.ProofOfID;

                cmbRecpVIFArrivalAMPM.SelectedIndex = 0;
                // Seconds go to txtRecpVIFArrivalSecond because the minute combo only offers steps
                // of 5. A minute such as 07 is still set as the combo text.
                txtRecpVIFArrivalSecond.Text = m_CurrentAppointment.EstimatedArrivalTime.Second.ToString("00");
                cmbRecpVIFArrivalMin.Text = m_CurrentAppointment.EstimatedArrivalTime.Minute.ToString("00");



                // For the 12-hour format the hour is converted: 15:40 shows 03, 00:10 shows 12 and
                // noon stays 12. The 24-hour format shows the hour as it is, such as 15. AM and PM
                // are recognized by comparing the "tt" text with the resource strings.
                if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalPM") && m_CurrentAppointment.EstimatedArrivalTime.Hour != 12)
                {
                    cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour - 12).ToString("00");
                }
                else if (m_DataObject.SystemTable.Is24HrFormat == false && m_CurrentAppointment.EstimatedArrivalTime.ToString("tt") == CUtility.GetResourceString("cmbRecpVIFArrivalAM") && m_CurrentAppointment.EstimatedArrivalTime.Hour == 0)
                {
                    cmbRecpVIFArrivalHour.Text = (m_CurrentAppointment.EstimatedArrivalTime.Hour + 12).ToString("00");
                }
                else
                {
                    cmbRecpVIFArrivalHour.Text = m_CurrentAppointment.EstimatedArrivalTime.Hour.ToString("00");
                }

                // The AM/PM combo is set from the same "tt" text after its index was set to 0
                // above.
                cmbRecpVIFArrivalAMPM.Text = m_CurrentAppointment.EstimatedArrivalTime.ToString("tt");

                dtpRecpVIFArrivalDate.Value = m_CurrentAppointment.EstimatedArrivalTime.Date;

                dtpRecpVIFDepartureDate.Value = m_CurrentAppointment.EstimatedDeptTime;

                // The stored purpose is used as the combo index, so it must be within the item
                // count.
                cmbRecpVIFPuposeOfVisit.SelectedIndex = m_CurrentAppointment.PurposeOfVisit;

                txtRecpVIFDestination.Text = m_CurrentAppointment.Destination;
                txtRecpVIFMessage.Text = m_CurrentAppointment.Message;
                picRecpVIFPhoto.Image = m_CurrentAppointment.Visitor.Photo;


                
                #endregion

                m_LoadComplete = true;



            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        private void grdRecpApp_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                int index = e.Column.Index;

                // Only widths the user changes are stored, per filter index, and
                // FillDataGridColumnWidth applies them again on the next refresh. Changes made
                // while m_SettingWidths is set are ignored.
                if (m_SettingWidths != true)
                {
                    m_DataGridColumnWidths[cboRecpAppFilter.SelectedIndex, index] = grdRecpApp.Columns[index].Width;
                }

            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }

        }

        private void btnRecpPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // 0 searches backward and 1 forward from the selected row, and the grid takes
                // focus afterwards.
                SearchGrid(txtRecpSearch.Text, 0);
                grdRecpApp.Focus();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void btnRecpNext_Click(object sender, EventArgs e)
        {
            try
            {
                SearchGrid(txtRecpSearch.Text, 1);
                grdRecpApp.Focus();
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }

        private void SearchGrid(string searchString, int searchOrder)
        {
            try
            {
                // row is -1 when nothing is selected. The first selected row is kept in
                // m_SearchStartRow as the start row for this search round.
                int row = -1;
                int stopRow = grdRecpApp.Rows.Count;
                // column starts at 1, skipping the hidden column 0.
                int column = 1;

                if (grdRecpApp.SelectedRows.Count > 0)
                {
                    row = grdRecpApp.SelectedRows[0].Index;

                    if (m_SearchInProgress != true)
                    {
                        m_SearchStartRow = row;
                        m_SearchInProgress = true;
                    }
                }

                // Forward moves one row down and wraps from the last row to 0. With 5 rows and row
                // 4 selected, row becomes 5, which equals Count, so it becomes 0. With nothing
                // selected, row goes from -1 to 0.
                if (searchOrder == 1)
                {
                    row++;

                    if (row == -1)
                        row = 0;

                    if (row == grdRecpApp.Rows.Count)
                        row = 0;
                }
                else
                {
                    // Backward moves one row up and wraps from row 0, or from no selection, to the
                    // last row. With 5 rows, 0 or -1 becomes 5 and then 4.
                    if (row == -1)
                        row = grdRecpApp.Rows.Count;

                    if (row == 0)
                        row = grdRecpApp.Rows.Count;

                    row--;
                    // stopRow is the row where the loop stops: Rows.Count for forward and -1
                    // for backward.
                    stopRow = -1;
                }

                // An empty search string only selects the row chosen above.
                if (searchString != "")
                {
                    // The wrap and break checks at the bottom keep row from ever reaching stopRow,
                    // so the loop ends through a return or a break.
                    while (row != stopRow)
                    {
                        for (column = 1; column < grdRecpApp.ColumnCount; column++)
                        {
                            string value;
                            // Both the cell text and the search string are lowered, so matching
                            // ignores case.
                            value = grdRecpApp.Rows[row].Cells[column].Value.ToString().ToLower();

                            // An empty date (DBNull) is searched as its empty text.
                            if (grdRecpApp.Rows[row].Cells[column].Value is DateTime)
                            {
                                DateTime dt = (DateTime)grdRecpApp.Rows[row].Cells[column].Value;
                                // A DateTime is searched as its long date text followed by its
                                // short time text.
                                value = dt.ToLongDateString().ToLower() + dt.ToShortTimeString();
                            }

                            // Getting back to the starting row ends the round. The message depends
                            // on whether any match was found before, as recorded in m_SearchMatchFound.
                            if (m_SearchStartRow == row)
                            {
                                if (m_SearchMatchFound == true)
                                {                                    
                                    CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgRecpSearchCompletion"));
                                }
                                else
                                {
                                    CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgRecpSearchError"));
                                }
                                m_SearchInProgress = false;

                                // When m_RowSelectedOnClick is set, the start row is always
                                // selected again. Otherwise the branch below decides.
                                if (m_RowSelectedOnClick == false)
                                {
                                    // m_SearchStartRow > row || m_SearchStartRow > 0 is true whenever the
                                    // start row is above 0, so only a start at row 0 clears the
                                    // selection and creates a new appointment.
                                    if (m_SearchStartRow > row || m_SearchStartRow > 0)
                                    {
                                        SelectColumn(row, column);
                                    }
                                    else
                                    {
                                        grdRecpApp.ClearSelection();
                                        CreateNewAppointment();
                                        m_RowSelectedOnClick = false;
                                    }
                                }
                                else
                                {
                                    SelectColumn(row, column);
                                }

                                // Setting m_SearchStartRow back to -1 lets the next search take
                                // its start from the new selection.
                                m_SearchStartRow = -1;

                                return;

                            }

                            // The first cell that contains the text selects its row and ends the
                            // search. m_SearchMatchFound then remembers that a match was found.
                            if (value.Contains(searchString.ToLower()))
                            {
                                m_SearchMatchFound = true;
                                SelectColumn(row, column);
                                return;
                            }
                        }

                        // At either end of the grid, the search wraps to the other end only while
                        // a round is in progress or a row was selected by click. Otherwise it
                        // stops there.
                        if (searchOrder == 1)
                        {
                            row++;
                            if (row == grdRecpApp.Rows.Count)
                            {
                                if (m_SearchInProgress == false && m_RowSelectedOnClick == false)
                                {
                                    break;
                                }
                                else
                                {
                                    row = 0;
                                }
                            }
                        }
                        else
                        {
                            if (row == 0)
                            {
                                if (m_SearchInProgress == false && m_RowSelectedOnClick == false)
                                {
                                    break;
                                }
                                else
                                {
                                    row = grdRecpApp.Rows.Count;
                                }
                            }
                            row--;
                        }
                    }
                    // This is reached after a break, and the error message shows only if no match
                    // was recorded.
                    if (m_SearchMatchFound != true)
                    {
                        CExceptionHandler.DisplayInfoMessage_OK(CUtility.GetResourceString("msgRecpSearchError"));
                    }
                }
                else
                {
                    SelectColumn(row, column);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        private void SelectColumn(int row, int column)
        {
            try
            {
                // Only the given row stays selected. It is scrolled to the top of the view and the
                // matched column to the first visible position, and GridIndexChanged then gets the
                // row.
                grdRecpApp.ClearSelection();
                grdRecpApp.Rows[row].Selected = true;
                grdRecpApp.FirstDisplayedScrollingRowIndex = row;
                grdRecpApp.FirstDisplayedScrollingColumnIndex = column;
                GridIndexChanged(row,true) ;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        private void tmrReception_Tick(object sender, EventArgs e)
        {
            try
            {
                // A tick with an interval of 1 switches the timer to 1000 ms, so every later tick
                // comes a second apart.
                if (tmrReception.Interval == 1)
                {
                    tmrReception.Interval = 1000;
                }


                string timeFormat;

                timeFormat = m_DataObject.SystemTable.SystemTimeFormat;
                // The clock shows the system date format and the time without seconds.
                timeFormat = timeFormat.Replace(":ss", "");

                lblTime.Text = DateTime.Now.ToString(m_DataObject.SystemTable.SystemDateFormat  + " " + timeFormat);
            }
            catch (Exception exp)
            {
                CExceptionHandler.DisplayErrorMessage(exp);
            }
        }






        private void txtRecpHostName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Each single quote is doubled before UpdateHostDetails gets the name, so O'Neil
                // is passed as O''Neil.
                UpdateHostDetails(txtRecpHostName.Text.Replace("'", "''"));
            }
            catch (Exception)
            {
                // Any failure clears all three host boxes. The not-available message shows only
                // when a name was typed.
                if (txtRecpHostName.Text != "")
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgRecpHostNotAvailable"));
                }

                txtRecpHostName.Text = string.Empty;
                txtRecpHostOrg.Text = string.Empty;
                txtRecpHostPhone.Text = string.Empty ;
            }
        }




    }
}
