/*
 * Runs the self-service kiosk on a connection supplied by the caller. A search fills two parallel
 * collections, the list box items and m_FoundRows, with today's reservations first and then the
 * signed-in entries. The selected row's table decides which button is enabled: a row from the
 * saved on-site list allows sign-out, and any other row allows sign-in. Sign-in checks the printer
 * and badge layout, issues and stores a badge ID, prints the badge and then signs the appointment
 * in. After a sign-in or sign-out, the search box and the list are cleared and a status message is
 * shown.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VM_100
{
    /// <summary>
    /// The kiosk: a visitor finds their reservation of today by name and signs in (a badge is
    /// printed, as the reception's sign-in does it), or finds their on-site entry and signs out.
    /// Closing answers OK, back to the start screen.
    /// </summary>
    public partial class frmKioskInitalScreen : Form
    {
        /// <summary>
        /// Supplied by the caller and used for system settings and badge IDs; this screen never
        /// disconnects it.
        /// </summary>
        private CData m_DataObject;
        private CAppointment m_AppointmentObject;
        /// <summary>
        /// The appointment rows behind the list's items, in the same order.
        /// </summary>
        private ArrayList m_FoundRows = new ArrayList();
        /// <summary>
        /// Kept so the selection handler can tell on-site rows from reservations by their table; it
        /// is null until the first search.
        /// </summary>
        private DataSet m_OnSiteList;

        public frmKioskInitalScreen(CData dataObject)
        {
            InitializeComponent();
            m_DataObject = dataObject;
            m_AppointmentObject = new CAppointment(dataObject);
        }

        private void frmKioskInitalScreen_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = CUtility.GetResourceString(this.Name);
                // The whole screen, also where no window manager maximizes the form.
                this.Bounds = Screen.PrimaryScreen.Bounds;
                lblKioskTitle.Text = CUtility.GetResourceString(lblKioskTitle.Name);
                lblKioskDescription.Text = CUtility.GetResourceString(lblKioskDescription.Name);
                txtKioskSearch.DefaultText = CUtility.GetResourceString(txtKioskSearch.Name);
                btnKioskSearch.Text = CUtility.GetResourceString(btnKioskSearch.Name);
                btnKioskSignIn.Text = CUtility.GetResourceString("btnSignIn");
                btnKioskSignOut.Text = CUtility.GetResourceString("btnSignOut");
                btnKioskEmergency.Text = CUtility.GetResourceString("btnRecpEmergency");
                btnKioskClose.Text = CUtility.GetResourceString(btnKioskClose.Name);
                // The screen starts with an empty list, so both sign buttons are disabled.
                ClearSearch(string.Empty);
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnKioskSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Lowercased here and in AddFoundRows, so matching ignores case.
                string name = txtKioskSearch.Text.Trim().ToLower();
                ClearSearch(string.Empty);
                // Text equal to the box's DefaultText counts as empty, so the box blinks and no
                // search is run.
                if (name.Length == 0 || name == txtKioskSearch.DefaultText.ToLower())
                {
                    txtKioskSearch.StartBlinking();
                    return;
                }
                // Reservations are added first, so their list indexes come before those of on-site
                // entries.
                AddFoundRows(m_AppointmentObject.GetAllAppointmentList(CUtility.APPOINTMENT_STATUS_RESERVED), name, true, "msgKioskReserved");
                m_OnSiteList = m_AppointmentObject.GetAllAppointmentList(CUtility.APPOINTMENT_STATUS_SIGNIN);
                AddFoundRows(m_OnSiteList, name, false, "msgKioskOnSite");
                if (m_FoundRows.Count == 0)
                {
                    lblKioskStatus.Text = CUtility.GetResourceString("msgKioskNotFound");
                    txtKioskSearch.StartBlinking();
                    return;
                }
                // Selecting the first item fires SelectedIndexChanged, which enables the button
                // that fits that row.
                lstKioskVisitors.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// Adds the appointments whose visitor name holds the searched text; reservations only
        /// when they are planned for today.
        /// </summary>
        private void AddFoundRows(DataSet appointmentList, string name, bool todayOnly, string statusKey)
        {
            foreach (DataRow row in appointmentList.Tables["Appointments"].Rows)
            {
                // All three name fields are joined, so searching "smi" matches a row whose
                // FullName, FirstName or LastName holds "Smith".
                string visitorName = row["FullName"] + " " + row["FirstName"] + " " + row["LastName"];
                if (visitorName.ToLower().IndexOf(name) < 0)
                {
                    continue;
                }
                // Only the date part is compared, so a reservation for later today is found, but
                // one for tomorrow is not.
                if (todayOnly && Convert.ToDateTime(row["EstimatedArrivalTime"]).Date != DateTime.Today)
                {
                    continue;
                }
                // The row and its list item are added together, so a list index is also an index
                // into m_FoundRows.
                m_FoundRows.Add(row);
                lstKioskVisitors.Items.Add(row["FullName"] + ", " + row["Company"] + " - " + row["HostFullName"]
                    + " (" + CUtility.GetResourceString(statusKey) + ")");
            }
        }

        private void ClearSearch(string message)
        {
            m_FoundRows.Clear();
            // Both collections are cleared together to keep their indexes aligned.
            lstKioskVisitors.Items.Clear();
            lblKioskStatus.Text = message;
            // With nothing selected, the handler disables both sign buttons.
            lstKioskVisitors_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void lstKioskVisitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow row = lstKioskVisitors.SelectedIndex < 0 ? null : (DataRow)m_FoundRows[lstKioskVisitors.SelectedIndex];
            // The null check comes first, so m_OnSiteList is never read when nothing is selected,
            // including before the first search.
            btnKioskSignIn.Enabled = row != null && row.Table != m_OnSiteList.Tables["Appointments"];
            btnKioskSignOut.Enabled = row != null && !btnKioskSignIn.Enabled;
        }

        /// <summary>
        /// The reception's sign-in with a badge: printer and layout checked, a badge ID issued
        /// and stored, the badge printed on the system's badge printer, the appointment signed in.
        /// </summary>
        private void btnKioskSignIn_Click(object sender, EventArgs e)
        {
            try
            {
                CSystemData systemTable = m_DataObject.SystemTable;
                // The printer and layout are checked before a badge ID is issued, so a failure
                // here leaves the appointment as it was.
                if (!CPrinter.IsQL570Available(systemTable.BadgePrinter, false))
                {
                    return;
                }
                CBadge badge = new CBadge(systemTable.BadgeLayout);
                if (!File.Exists(systemTable.BadgeLayout) || !badge.InitTemplate())
                {
                    CExceptionHandler.DisplayErrorMessage(CUtility.GetResourceString("msgPreviewInvalidBadgeLabel"));
                    return;
                }
                Appointment appointment = GetAppointment((DataRow)m_FoundRows[lstKioskVisitors.SelectedIndex]);
                // The badge ID is stored before printing. If printing throws, the catch shows the
                // error and the sign-in below is not reached.
                appointment.BadgeID = m_DataObject.CreateBadgeID(true, -1);
                m_AppointmentObject.UpdateBadgeNumber(appointment.BadgeID, appointment.AppointmentID);
                if (systemTable.LayoutLogoAvailable)
                {
                    appointment.CompanyLogoPath = systemTable.LayoutLogoPath;
                }
                badge.PrepareBadge(appointment, systemTable);
                CPrinter.PrintBadge(badge, 1, systemTable.BadgePrinter);
                badge.UnInitTemplate();
                // Sign-in comes last, so it happens only after the badge has been sent to the
                // printer.
                m_AppointmentObject.SignIn(appointment.AppointmentID);
                // The box returns to its default text, ready for the next visitor.
                txtKioskSearch.Text = txtKioskSearch.DefaultText;
                ClearSearch(CUtility.GetResourceString("msgKioskSignedIn"));
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        private void btnKioskSignOut_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only while an item is selected, so the index is valid.
                DataRow row = (DataRow)m_FoundRows[lstKioskVisitors.SelectedIndex];
                m_AppointmentObject.SignOut(Convert.ToInt32(row["AppointmentID"]));
                txtKioskSearch.Text = txtKioskSearch.DefaultText;
                ClearSearch(CUtility.GetResourceString("msgKioskSignedOut"));
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }

        /// <summary>
        /// The appointment of a row of CData.GetAllAppointments, as the badge shows it.
        /// </summary>
        private Appointment GetAppointment(DataRow row)
        {
            Appointment appointment = new Appointment();
            appointment.Initalize(m_DataObject.SystemTable.ActivationDate, true);
            appointment.AppointmentID = Convert.ToInt32(row["AppointmentID"]);
            appointment.EstimatedArrivalTime = Convert.ToDateTime(row["EstimatedArrivalTime"]);
            appointment.EstimatedDeptTime = Convert.ToDateTime(row["EstimatedDepartureTime"]);
            appointment.PurposeOfVisit = Convert.ToInt32(row["PurposeOfVisit"]);
            appointment.Destination = row["Destination"].ToString();
            appointment.Message = row["Message"].ToString();
            appointment.CarParkNumber = row["CarParkPass"].ToString();
            appointment.Visitor.VisitorID = Convert.ToInt32(row["VisitorID"]);
            appointment.Visitor.Title = row["Title"].ToString();
            appointment.Visitor.FirstName = row["FirstName"].ToString();
            appointment.Visitor.LastName = row["LastName"].ToString();
            appointment.Visitor.FullName = row["FullName"].ToString();
            appointment.Visitor.Company = row["Company"].ToString();
            appointment.Visitor.ProofOfID = row["ProofOfID"].ToString();
            // A missing photo is DBNull; otherwise the stored bytes are read as an image by
            // Bitmap.
            if (!(row["Photo"] is DBNull))
            {
                appointment.Visitor.Photo = new Bitmap(new MemoryStream((byte[])row["Photo"]));
            }
            appointment.Host.UserID = Convert.ToInt32(row["UserID"]);
            appointment.Host.FullName = row["HostFullName"].ToString();
            appointment.Host.FirstName = row["HostFirstName"].ToString();
            appointment.Host.LastName = row["HostLastName"].ToString();
            appointment.Host.Organization = row["Organization"].ToString();
            appointment.Host.PhoneNumber = row["PhoneNumber"].ToString();
            return appointment;
        }

        private void btnKioskEmergency_Click(object sender, EventArgs e)
        {
            try
            {
                frmEmergencyReport emergencyReport = new frmEmergencyReport(m_DataObject, true);
                emergencyReport.ShowDialog();
            }
            catch (Exception ex)
            {
                CExceptionHandler.DisplayErrorMessage(ex);
            }
        }
    }
}
