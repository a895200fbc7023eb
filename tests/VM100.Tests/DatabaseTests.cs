/*
 * Runs integration tests against a new database in a folder under the temp path, which Dispose
 * disconnects and deletes. The helpers chain the same calls the tests assert on: AddHost returns
 * the user ID that Reserve needs, and Reserve returns the appointment ID that SignIn, SignOut and
 * Visit take. DayFirst switches the thread culture to en-GB around date-sensitive steps, so dates
 * written with ToString come out day first, and it restores the culture afterwards. Column and
 * Suggestions sort what they return, so assertions compare values and counts, not row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace VM_100.Tests
{
    /// <summary>Each test runs on a fresh copy of the template database, as the forms call.</summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// The random name under the temp path keeps repeated runs from sharing a database, and
        /// Dispose removes the whole tree.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string m_Database;
        private readonly CData m_Data;
        private readonly CAppointment m_Appointments;

        public DatabaseTests()
        {
            m_Data = Ui.NewDatabase(m_Folder);
            m_Database = m_Data.DataBasePath;
            // RefreshSystemData runs before any test reads m_Data.SystemTable, which Reserve does
            // for the activation date.
            m_Data.RefreshSystemData();
            m_Appointments = new CAppointment(m_Data);
        }

        public void Dispose()
        {
            // The folder holds the database file, so the connection is closed before the recursive
            // delete. The lock-file test reconnects at its end so this call has a connection to
            // close.
            m_Data.Disconnect();
            Directory.Delete(m_Folder, true);
        }

        private static string Res(string key)
        {
            return CUtility.GetResourceString(key);
        }

        private static User Host(string first, string last, string organization, string email)
        {
            User host = new User();
            host.Initalize();
            host.FirstName = first;
            host.LastName = last;
            host.Organization1 = organization;
            host.Email1 = email;
            return host;
        }

        private int AddHost(string first, string last, string organization, string email)
        {
            return new CUser(m_Data).AddAdminUser(Host(first, last, organization, email));
        }

        /// <summary>A reservation as the reception form makes it.</summary>
        private int Reserve(int hostID, string firstName, string lastName, Bitmap photo = null)
        {
            Appointment appointment = new Appointment();
            appointment.Initalize(m_Data.SystemTable.ActivationDate, true);
            appointment.Host.UserID = hostID;
            appointment.Visitor.FirstName = firstName;
            appointment.Visitor.LastName = lastName;
            appointment.Visitor.Company = "Acme";
            appointment.Visitor.Photo = photo;
            appointment.EstimatedArrivalTime = DateTime.Now;
            appointment.EstimatedDeptTime = DateTime.Today;
            appointment.PurposeOfVisit = 1;
            appointment.Destination = "Room 1";
            return m_Appointments.CreateNewAppointment(appointment);
        }

        private void Visit(int appointmentID, int daysAgo)
        {
            m_Appointments.SignIn(appointmentID);
            m_Appointments.SignOut(appointmentID);
            // After a real sign-in and sign-out, the departure column is overwritten with a time
            // daysAgo days back. For example, 10 stores now minus ten days. The value is written
            // with the current culture's ToString, which is why tests that age visits run inside
            // DayFirst.
            m_Data.UpdateAppointmentColumn("ActualDepartureTime", DateTime.Now.AddDays(-daysAgo).ToString(), appointmentID);
        }

        private string[] Suggestions(string field, int categoryID)
        {
            // The result table is named after the field, and the values are sorted so that only
            // which values appear, and how often, is compared.
            return new CUser(m_Data).GetFieldDetails(field, categoryID).Tables[field].Rows.Cast<DataRow>()
                .Select(row => row[field].ToString()).OrderBy(value => value).ToArray();
        }

        private static string[] Column(DataTable table, string column)
        {
            // Column headers are often localized resource strings, so callers pass Res(key)
            // instead of a literal name.
            return table.Rows.Cast<DataRow>().Select(row => row[column].ToString()).OrderBy(value => value).ToArray();
        }

        /// <summary>Runs the steps on a machine whose regional date format puts the day first.</summary>
        private static void DayFirst(Action steps)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // en-GB writes dates day first, so 6 May becomes 06/05. The finally block keeps a
            // failed step from leaving the culture changed for later tests on the same thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try { steps(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        private bool VisitorExists(string firstName, string lastName)
        {
            Visitor visitor = new Visitor();
            visitor.Initalize(true);
            visitor.FirstName = firstName;
            visitor.LastName = lastName;
            visitor.Company = "Acme";
            // The lookup uses first name, last name and company, and any ID above zero counts as
            // found.
            return new CVisitor(m_Data).GetVisitorID(visitor) > 0;
        }

        [Fact]
        public void HostIsAddedEditedAndDeleted()
        {
            CUser users = new CUser(m_Data);
            int ann = AddHost("Ann", "Lee", "Sales", "ann@example.com");
            AddHost("Bob", "Ray", "Support", "bob@example.org");
            // Adding the same four values again throws with the resource message for an existing
            // host.
            Exception duplicate = Assert.Throws<Exception>(() => AddHost("Ann", "Lee", "Sales", "ann@example.com"));
            Assert.Equal(Res("msgHostUserExist"), duplicate.Message);
            Assert.Equal(new[] { "Sales", "Support" }, Suggestions("Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1));
            // Organization suggestions come back whole, but email suggestions keep only the part
            // from the at sign on, so two hosts give two domains.
            Assert.Equal(new[] { "@example.com", "@example.org" }, Suggestions("Email1", (int)CATEGORY_ID.FIELD_EMAIL));

            User edited = Host("Ann", "Lee", "Marketing", "ann@example.net");
            edited.UserID = ann;
            users.UpdateUser(edited);
            // The edit replaces the old organization in the suggestions instead of adding beside
            // it, and the host grid shows the new value under its localized column.
            Assert.Equal(new[] { "Marketing", "Support" }, Suggestions("Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1));
            Assert.Equal(new[] { "Marketing", "Support" }, Column(users.AdminGetAllHosts().Tables["UserDetails"], Res("grdHostColOrg1")));

            // Deleting the host also drops its organization from the suggestions, leaving only the
            // other host's.
            users.DeleteUser(ann);
            Assert.Equal(new[] { "Bob" }, Column(users.AdminGetAllHosts().Tables["UserDetails"], Res("grdHostColFirstName")));
            Assert.Equal(new[] { "Support" }, Suggestions("Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1));
        }

        [Fact]
        public void EmergencyReportListsTheVisitorsOnSite()
        {
            int host = AddHost("Ann", "Lee", "Sales", "");
            // There are three reservations: one signed in and then out, one signed in only, and
            // one never signed in. Only the one still signed in appears in the emergency report,
            // matched by surname.
            int left = Reserve(host, "Cy", "Left");
            int staying = Reserve(host, "Di", "Staying");
            Reserve(host, "Ed", "Expected");
            m_Appointments.SignIn(left);
            m_Appointments.SignIn(staying);
            m_Appointments.SignOut(left);
            Assert.Equal(new[] { "Staying" }, Column(m_Data.GenerateER().Tables["ER"], Res("txtRecpERSurname")));
        }

        [Fact]
        public void AppointmentsAreListedPerFilter()
        {
            int host = AddHost("Ann", "Lee", "Sales", "");
            // Statuses 0, 1 and 2 match by index a reservation left reserved, one signed in, and
            // one that has visited, so each filter must return exactly the one row at its index.
            int[] appointments = { Reserve(host, "Cy", "O'Brien"), Reserve(host, "Di", "OnSite"), Reserve(host, "Ed", "Gone") };
            m_Appointments.SignIn(appointments[1]);
            // Badge number 7 is shown in the grid as 007, which is checked at the end.
            m_Appointments.UpdateBadgeNumber(7, appointments[1]);
            Visit(appointments[2], 0);
            // UpdateFullNames runs before the lists are read, because both lists are checked for
            // combined first and last names.
            m_Data.UpdateFullNames();
            for (int status = 0; status < 3; status++)
            {
                DataRow all = m_Appointments.GetAllAppointmentList(status).Tables["Appointments"].Rows.Cast<DataRow>().Single();
                Assert.Equal(appointments[status], all["AppointmentID"]);
                Assert.Equal("Ann Lee", all["HostFullName"]);
                // The grid version puts the ID in column 0 and uses localized headers, and its
                // name must equal the FullName from GetAllAppointmentList.
                DataRow grid = m_Appointments.GetAppointmentList(status).Tables["Appointment"].Rows.Cast<DataRow>().Single();
                Assert.Equal(appointments[status], grid[0]);
                Assert.Equal(all["FullName"], grid[Res("grdAppColName")]);
                Assert.Equal("Ann Lee", grid[Res("grdAppColHostName")]);
            }
            // The apostrophe in the surname comes through unchanged in the full name.
            Assert.Equal("Cy O'Brien", m_Appointments.GetAllAppointmentList(0).Tables["Appointments"].Rows[0]["FullName"]);
            Assert.Equal("007", m_Appointments.GetAppointmentList(1).Tables["Appointment"].Rows[0][Res("grdAppColBadgeID")]);
        }

        [Fact]
        public void PreservationPeriodDeletesOnlyOlderRecords()
        {
            DayFirst(() =>
            {
                int host = AddHost("Ann", "Lee", "Sales", "");
                // The setup has a visitor with one ten-day-old visit, a repeat visitor with one
                // ten-day-old and one two-day-old visit, and a reservation never visited. With the
                // argument 1, the ten-day-old visits are removed and the two-day-old one stays.
                // The open reservation stays, the visitor left with no visit is gone, and the
                // repeat visitor, who still has a recent visit, remains.
                Visit(Reserve(host, "Old", "Visitor"), 10);
                Visit(Reserve(host, "Twice", "Visitor"), 10);
                int recent = Reserve(host, "Twice", "Visitor");
                Visit(recent, 2);
                int reserved = Reserve(host, "New", "Visitor");
                m_Data.ApplyPreservationPeriod(1);
                Assert.Equal(new[] { recent }, m_Appointments.GetAllAppointmentList(2).Tables["Appointments"].Rows.Cast<DataRow>().Select(row => (int)row["AppointmentID"]));
                Assert.Equal(reserved, m_Appointments.GetAllAppointmentList(0).Tables["Appointments"].Rows[0]["AppointmentID"]);
                Assert.False(VisitorExists("Old", "Visitor"));
                Assert.True(VisitorExists("Twice", "Visitor"));
            });
        }

        [Fact]
        public void VisitorHistoryOfAPeriodAndOfAllPeriods()
        {
            DayFirst(() =>
            {
                int host = AddHost("Ann", "Lee", "Sales", "");
                Visit(Reserve(host, "Cy", "Earlier"), 20);
                Visit(Reserve(host, "Di", "Lately"), 1);
                m_Appointments.SignIn(Reserve(host, "Ed", "OnSite"));
                CVisitor visitors = new CVisitor(m_Data);
                // Only the date part is compared, because Visit stores the current time of day.
                Assert.Equal(DateTime.Today.AddDays(-20), visitors.GetOldestSignOutDate().Date);
                // A seven-day window ending today catches only the one-day-old visit. The visitor
                // still on site has not signed out and is in neither result.
                DataTable week = visitors.GetAllVisitorRecord(DateTime.Today.AddDays(-7), DateTime.Today, false).Tables["VisitorDetails"];
                Assert.Equal(new[] { "Lately" }, Column(week, Res("grdVisitorColLastName")));
                // Both dates are today, yet both past visits come back, so the last argument true
                // makes the range cover every period.
                DataTable all = visitors.GetAllVisitorRecord(DateTime.Today, DateTime.Today, true).Tables["VisitorDetails"];
                Assert.Equal(new[] { "Earlier", "Lately" }, Column(all, Res("grdVisitorColLastName")));
            });
        }

        [Fact]
        public void BadgeIDsCountUpWithinADayAndStartAgainOnANewDay()
        {
            DayFirst(() =>
            {
                int appointment = Reserve(AddHost("Ann", "Lee", "Sales", ""), "Cy", "Visitor");
                // The first ID of the day is 1. Once 1 is given to an appointment, the next is 2.
                Assert.Equal(1, m_Data.CreateBadgeID(true, -1));
                m_Appointments.UpdateBadgeNumber(1, appointment);
                Assert.Equal(2, m_Data.CreateBadgeID(true, -1));
                Visit(appointment, 0);
                // Moving the BadgeDate setting to yesterday's date makes the next ID 1 again, as
                // on a new day.
                m_Data.SetSystemData("BadgeDate", DateTime.Today.AddDays(-1).ToString());
                Assert.Equal(1, m_Data.CreateBadgeID(true, -1));
            });
        }

        [Fact]
        public void LoginsAreAddedValidatedChangedAndDeleted()
        {
            CUser logins = new CUser(m_Data);
            Assert.False(logins.IsAdminRegistred());
            Assert.True(logins.AddUser(CUtility.ADMININISTRATOR, "admin", "secret"));
            Assert.True(logins.AddUser(CUtility.RECEPTION, "desk", "front"));
            // Login IDs are compared without case, so a second login that differs only in case is
            // refused.
            Assert.False(logins.AddUser(CUtility.RECEPTION, "DESK", "other"));
            Assert.True(logins.IsAdminRegistred());
            // ValidateUser gives four distinct codes: unknown ID, wrong password, a reception
            // login asking for administrator rights, and a match. The capital letter shows that
            // passwords are case-sensitive.
            Assert.Equal(CUtility.NOUSER, logins.ValidateUser(CUtility.ADMININISTRATOR, "nobody", "secret"));
            Assert.Equal(CUtility.INCORRECTPASSWORD, logins.ValidateUser(CUtility.ADMININISTRATOR, "admin", "Secret"));
            Assert.Equal(CUtility.NOENOUGHTRIGHTS, logins.ValidateUser(CUtility.ADMININISTRATOR, "desk", "front"));
            Assert.Equal(CUtility.VALIDUSER, logins.ValidateUser(CUtility.RECEPTION, "desk", "front"));

            User desk = new User();
            desk.LoginID = "desk";
            desk.Password = "crossed";
            // Only LoginID and Password are set on the User passed to the password change.
            logins.UpdateUserPassword(desk);
            Assert.Equal(CUtility.VALIDUSER, logins.ValidateUser(CUtility.RECEPTION, "desk", "crossed"));
            Assert.Equal(CUtility.INCORRECTPASSWORD, logins.ValidateUser(CUtility.RECEPTION, "desk", "croßed")); // not the same letters

            // The login grid uses localized column names, so the filter expression puts the
            // resource text in brackets. The authority column shows the localized reception label.
            DataRow row = logins.GetUserDetails().Tables["AdminInfo"].Select("[" + Res("grdUserViewUser") + "] = 'desk'")[0];
            Assert.Equal(Res("grdUserViewReception"), row[Res("grdUserViewAuthority")]);
            logins.DeleteUser(Convert.ToInt32(row["UserID"]));
            Assert.Equal(CUtility.NOUSER, logins.ValidateUser(CUtility.RECEPTION, "desk", "crossed"));
        }

        [Fact]
        public void ImportHostDataKeepsListedHostsAddsNewAndDropsTheRest()
        {
            int kept = AddHost("Ann", "Lee", "Sales", "ann@example.com");
            AddHost("Bob", "Ray", "Support", "bob@example.org");
            string file = Path.Combine(m_Folder, "hosts.csv");
            // The CSV headers differ from the host field names, so the test builds the mapping
            // itself. The file lists one existing host and one new host and leaves out the second
            // existing host.
            File.WriteAllText(file, "Given,Family,Dept,Mail\nAnn,Lee,Sales,ann@example.com\nCid,Moe,Legal,cid@example.net\n");
            string[] names;
            m_Data.ConnectCSV(file, true);
            // Both ConnectCSV and GetCSVFileData get the header flag true, so the first line
            // becomes column names.
            DataTable csv = m_Data.GetCSVFileData(file, ",", true, out names).Tables[0];

            // The mapping page's result: one column per host field, unmapped fields left empty.
            string[] keys = { "grdHostColFirstName", "grdHostColLastName", "grdHostColOrg1", "grdHostColOrg2", "grdHostColPh1", "grdHostColPh2", "grdHostColEmail" };
            string[] mappedFrom = { "Given", "Family", "Dept", null, null, null, "Mail" };
            DataTable mapped = new DataTable();
            foreach (string key in keys)
                mapped.Columns.Add(Res(key));
            foreach (DataRow line in csv.Rows)
                mapped.Rows.Add(mappedFrom.Select(column => column == null ? (object)DBNull.Value : line[column]).ToArray());
            DataSet mappedList = new DataSet();
            mappedList.Tables.Add(mapped);
            m_Data.ImportHostData(mappedList, m_Data.AdminGetAllHosts());

            DataTable hosts = m_Data.AdminGetAllHosts().Tables["UserDetails"];
            // After the import, the listed existing host keeps its UserID, the new host is added,
            // and the unlisted host is gone. The suggestions then hold only the remaining
            // organizations.
            Assert.Equal(new[] { "Ann", "Cid" }, Column(hosts, Res("grdHostColFirstName")));
            Assert.Equal(kept, hosts.Select("[" + Res("grdHostColFirstName") + "] = 'Ann'")[0]["UserID"]);
            Assert.Equal(new[] { "Legal", "Sales" }, Suggestions("Organization1", (int)CATEGORY_ID.FIELD_ORGANIZATION1));
        }

        [Fact]
        public void VisitorPhotoIsStoredAndReadBack()
        {
            int host = AddHost("Ann", "Lee", "Sales", "");
            using (Bitmap photo = new Bitmap(4, 3))
            {
                // A single red pixel at (1,1) shows that pixel values survive being stored.
                photo.SetPixel(1, 1, Color.Red);
                int first = Reserve(host, "Cy", "Visitor", photo);
                int second = Reserve(host, "Cy", "Visitor", photo);
                DataTable reserved = m_Appointments.GetAllAppointmentList(0).Tables["Appointments"];
                // Two reservations with the same name, company and photo resolve to one visitor
                // ID.
                Assert.Equal(m_Data.GetVisitorID(first), m_Data.GetVisitorID(second));
                // The Photo column holds encoded image bytes from which a Bitmap can be rebuilt.
                using (Bitmap stored = new Bitmap(new MemoryStream((byte[])reserved.Rows[0]["Photo"])))
                    Assert.Equal(Color.Red.ToArgb(), stored.GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void DatabaseHeldByAnotherMachineIsRefused()
        {
            // The lock file sits beside the database with the .ldb extension.
            string lockFile = Path.ChangeExtension(m_Database, ".ldb");
            Assert.False(CData.DBAlreadyConnected(m_Database));
            File.AppendAllText(lockFile, "FRONT-DESK-2\n");
            // While the lock file exists, DBAlreadyConnected is true even after this connection is
            // closed. Deleting the file makes it false, and the open connection alone did not
            // count.
            Assert.True(CData.DBAlreadyConnected(m_Database));
            m_Data.Disconnect();
            Assert.True(CData.DBAlreadyConnected(m_Database));
            File.Delete(lockFile);
            Assert.False(CData.DBAlreadyConnected(m_Database));
            // Reconnecting gives Dispose an open connection to close.
            m_Data.ConnectDB();
        }
    }
}
