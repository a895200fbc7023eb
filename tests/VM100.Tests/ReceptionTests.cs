/*
 * Drives the reception form from start to finish. Each test gets a new database in its own
 * temporary folder, with one host, label layouts and a backup folder. The test then sets control
 * text, clicks buttons and menus, and checks the appointment tables and any new files in the print
 * folder. Controls are found by name under m_Form. Printed compares the print folder with the
 * snapshot taken in the constructor, so only labels written during the test are counted and then
 * deleted. Message boxes are handled by a MessageBoxAnswer scope around the click, and other
 * dialogs by an Answer callback registered before the click that opens them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdvancedControls;
using Xunit;
using static VM_100.Tests.Ui;

namespace VM_100.Tests
{
    /// <summary>
    /// The reception screen on a new database with one host, "Ann O'Brien", driven through its
    /// buttons and menus. The layouts are taken from the build output (the test host's folder has none).
    /// </summary>
    public class ReceptionTests : IDisposable
    {
        /// <summary>
        /// The folder the test assembly runs from; the three layout paths are built from it, so the
        /// Template folder has to sit beside the test binaries.
        /// </summary>
        private static readonly string Start = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, and the "N" format gives a GUID of 32 hex
        /// digits with no hyphens, so every test gets a folder of its own.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "vm100-" + Guid.NewGuid().ToString("N"));
        private readonly CData m_Data;
        private readonly CAppointment m_Appointments;
        private readonly frmReception m_Form;
        /// <summary>
        /// Files already in the print folder before the test; Printed leaves these out, and Dispose
        /// never deletes them.
        /// </summary>
        private readonly string[] m_Labels;
        /// <summary>
        /// The UserID that AddAdminUser returned; Visit uses it as the host, and the first test
        /// checks it on the signed-in row.
        /// </summary>
        private readonly int m_Ann;
        private readonly DialogGuard m_Guard = new DialogGuard(5000);

        public ReceptionTests()
        {
            // The database lives inside m_Folder, which is why Dispose disconnects before it
            // deletes the folder.
            m_Data = NewDatabase(m_Folder);
            // The path stored as the start screen stores it: File -> Back Up copies that database.
            StoreDatabasePath(m_Data.DataBasePath);
            m_Data.SetSystemData("BadgeLayout", Path.Combine(Start, "Template/Badge/Name Badge/Visitor Badge.lbx"));
            m_Data.SetSystemData("ParkIDLayout", Path.Combine(Start, "Template/Parking Permit/Parking Permit/Parking Permit.lbx"));
            m_Data.SetSystemData("MessageTemplate", Path.Combine(Start, "Template/Message/Message.lbx"));
            // Backups go into m_Folder, where the menu test looks for the .bmb file and where
            // Dispose removes it.
            m_Data.SetSystemData("BackupPath", m_Folder);
            m_Data.SetSystemData("PreservePhoto", "1"); // "do not keep the photo" after sign-out
            // Runs after every SetSystemData call and before the form is built, so the form starts
            // with these settings.
            m_Data.RefreshSystemData();
            User host = new User();
            // Initalize comes first so the names set next are not reset.
            host.Initalize();
            host.FirstName = "Ann";
            host.LastName = "O'Brien";
            host.Organization1 = "Research";
            m_Ann = new CUser(m_Data).AddAdminUser(host);
            m_Appointments = new CAppointment(m_Data);
            // GetFiles throws if the folder does not exist; CreateDirectory does nothing when it
            // already does.
            Directory.CreateDirectory(bpac.Document.PrintFolder);
            m_Labels = Directory.GetFiles(bpac.Document.PrintFolder);
            // The form is built last, once the settings and the host exist.
            m_Form = new frmReception(m_Data);
        }

        public void Dispose()
        {
            // Any message box raised while the form closes is answered Yes.
            using (new MessageBoxAnswer(DialogResult.Yes))
                m_Form.Dispose();
            // Only labels this test printed are removed.
            foreach (string label in Printed())
                File.Delete(label);
            m_Data.Disconnect();
            Directory.Delete(m_Folder, true);
            // The guard is disposed last, after all other cleanup.
            m_Guard.Dispose();
        }

        private T Get<T>(string name) where T : Control
        {
            // Searches the control tree under m_Form by name, so controls inside panels or tabs
            // are found too.
            return Find<T>(m_Form, name);
        }

        private void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        private DataGridView Grid
        {
            // Looked up again on each use, so it always reflects the form's current grid.
            get { return Get<DataGridView>("grdRecpApp"); }
        }

        private string[] Printed()
        {
            // Except is a set difference: files that existed at construction are dropped, and so
            // are duplicate names.
            return Directory.GetFiles(bpac.Document.PrintFolder).Except(m_Labels).ToArray();
        }

        private DataRow[] Listed(int status)
        {
            // The empty filter selects every row of that status, sorted by AppointmentID
            // ascending; because Visit creates rows in order, index 0 is the earliest created.
            return m_Appointments.GetAllAppointmentList(status).Tables["Appointments"].Select("", "AppointmentID");
        }

        private void Show(int filter)
        {
            // The form is shown before the filter is set. In these tests, filter 0 lists
            // reservations, 1 lists visitors signed in, and 2 lists the history.
            m_Form.Show();
            Get<ComboBox>("cboRecpAppFilter").SelectedIndex = filter;
        }

        /// <summary>Types a visitor of Ann's into the form.</summary>
        private void Type(string first, string last, string message = "")
        {
            Get<TextBox>("txtRecpVIFFirstName").Text = first;
            Get<TextBox>("txtRecpVIFLastName").Text = last;
            Get<TextBox>("txtRecpVIFMessage").Text = message;
            // The host's name goes in last; the first test checks that this fills the host's
            // organization from the host list.
            Get<TextBox>("txtRecpHostName").Text = "Ann O'Brien";
        }

        /// <summary>A visitor of Ann's reserved for tomorrow, or with a badge on site.</summary>
        private int Visit(string last, int badge = 0)
        {
            Appointment appointment = new Appointment();
            // The appointment starts tomorrow, so a visit without a badge stays a reservation.
            appointment.Initalize(DateTime.Today.AddDays(1), true);
            appointment.Host.UserID = m_Ann;
            appointment.Visitor.FirstName = "Al";
            appointment.Visitor.LastName = last;
            int id = m_Appointments.CreateNewAppointment(appointment);
            // With a badge, the reservation is signed in and given that number; with the default 0
            // it stays reserved.
            if (badge > 0)
            {
                m_Appointments.SignIn(id);
                m_Appointments.UpdateBadgeNumber(badge, id);
            }
            return id;
        }

        /// <summary>Loads the first row holding the text, through the search box and Next.</summary>
        private void Select(string text, bool all = false)
        {
            Get<TextBox>("txtRecpSearch").Text = text;
            // Next jumps to the first row matching the search text and loads it into the input
            // fields.
            Click("btnRecpNext");
            foreach (DataGridViewRow row in Grid.Rows)
                row.Selected |= all;
        }

        [Fact]
        public void NewVisitorSignedInNowGetsABadgeAndIsListedOnSite()
        {
            Show(0);
            Type("John", "");
            Assert.Equal("Research", Get<TextBox>("txtRecpHostOrg").Text); // Ann found in the host list
            // The empty last name is shown as required by a border of thickness 2, and sign-in
            // stays disabled.
            Assert.Equal(2, Get<BorderTextBox>("txtRecpVIFLastName").BorderThickness); // required
            Assert.False(Get<Button>("btnRecpSigninOut").Enabled);
            Get<TextBox>("txtRecpVIFLastName").Text = "Smith";
            Get<TextBox>("txtRecpHostName").Text = "Nobody";
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.Cancel))
            {
                Click("btnRecpSigninOut"); // the host is not in the host list: Cancel keeps the form
                Assert.Equal(1, answer.Count);
            }
            // Cancel left nothing signed in.
            Assert.Empty(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN));

            Get<TextBox>("txtRecpHostName").Text = "Ann O'Brien";
            // Yes answers every confirmation raised by this sign-in.
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpSigninOut");
            Assert.Single(Printed());
            DataRow visitor = Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN));
            Assert.Equal(m_Ann, Convert.ToInt32(visitor["UserID"]));
            // On a new database, the first badge handed out is number 1.
            Assert.Equal(1, Convert.ToInt32(visitor["BadgeID"]));
            Get<ComboBox>("cboRecpAppFilter").SelectedIndex = 1;
            // The column is looked up by its resource string, so the check does not depend on the
            // display language.
            Assert.Equal("John Smith", Assert.Single(Grid.Rows.Cast<DataGridViewRow>()).Cells[CUtility.GetResourceString("grdAppColName")].Value);
        }

        [Fact]
        public void ReservationIsListedAndLaterSignedInOnItsOwnRecord()
        {
            User other = new User();
            other.Initalize();
            other.FirstName = "Al";
            other.LastName = "O'Brien";
            // A second host with the same last name, so the host search returns two rows to choose
            // from.
            new CUser(m_Data).AddAdminUser(other);
            Show(0);
            Type("Rita", "Reed");
            Get<TextBox>("txtRecpHostName").Text = "";
            // The callback is registered before the Search Host click that opens the dialog.
            Answer(search =>
            {
                Find<TextBox>(search, "txtBoxLastName").Text = "O'Brien";
                Find<Button>(search, "btnHostSearch").PerformClick();
                Find<DataGridView>(search, "grdHostDetails").Rows[1].Selected = true; // the second of two
                Find<Button>(search, "btnHostSearchOK").PerformClick();
            });
            Click("btnRecpSearchHost");
            // The second row was Al O'Brien, and his name replaced the empty host field.
            Assert.Equal("Al O'Brien", Get<TextBox>("txtRecpHostName").Text);
            // An hour that is not a whole number is refused when the box is left, and put back.
            ComboBox hour = Get<ComboBox>("cmbRecpVIFArrivalHour");
            hour.Focus();
            hour.Text = "1."; // two characters, as many as the box takes
            // OK answers the message refusing the hour; the test expects exactly one.
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            {
                Get<TextBox>("txtRecpVIFDestination").Focus();
                Assert.Equal(1, answer.Count);
            }
            // After the refusal the box again holds two digits.
            Assert.Matches("^[0-9]{2}$", hour.Text);
            DateTimePicker arrival = Get<DateTimePicker>("dtpRecpVIFArrivalDate");
            arrival.Value = DateTime.Today.AddDays(2);
            Assert.Equal(arrival.Value.ToShortDateString(), arrival.Text); // the picker shows the date
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpReserveApp");
            DataRow reserved = Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_RESERVED));
            Assert.Equal(DateTime.Today.AddDays(2), Convert.ToDateTime(reserved["EstimatedArrivalTime"]).Date);
            // Filter 0 lists the one new reservation.
            Assert.Single(Grid.Rows);

            Select("Rita");
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpSigninOut");
            Assert.Single(Printed());
            Assert.Empty(Listed(CUtility.APPOINTMENT_STATUS_RESERVED));
            // Signing in reuses the reserved record's AppointmentID rather than creating a new
            // appointment.
            Assert.Equal(reserved["AppointmentID"], Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN))["AppointmentID"]);
        }

        [Fact]
        public void OverwriteChangesTheAppointmentAndDeleteRemovesOneOrSeveral()
        {
            Visit("Alpha");
            Visit("Bravo");
            Visit("Charlie");
            Show(0);
            Select("Alpha");
            Get<TextBox>("txtRecpVIFDestination").Text = "Lab 3";
            // This one Yes scope covers the confirmations for the overwrite and for both deletes.
            using (new MessageBoxAnswer(DialogResult.Yes))
            {
                Click("btnRecpOverwriteApp");
                // Index 0 is Alpha, the lowest AppointmentID.
                Assert.Equal("Lab 3", Listed(CUtility.APPOINTMENT_STATUS_RESERVED)[0]["Destination"]);
                Select("Bravo");
                Click("btnRecpDeleteApp");
                // Only the selected row, Bravo, is deleted; the others keep their creation order.
                Assert.Equal(new[] { "Alpha", "Charlie" }, Listed(CUtility.APPOINTMENT_STATUS_RESERVED).Select(row => row["LastName"]));
                // Both remaining rows are selected, so one Delete removes Alpha and Charlie.
                Select("Alpha", true);
                Click("btnRecpDeleteApp");
            }
            Assert.Empty(Listed(CUtility.APPOINTMENT_STATUS_RESERVED));
            Assert.Empty(Grid.Rows);
        }

        [Fact]
        public void PhotoIsKeptWithTheVisitorShownAgainAndRemovedAfterSignOut()
        {
            Show(0);
            Type("Pat", "Photo");
            Answer(camera =>
            {
                Find<Button>(camera, "btnCameraTakePhoto").PerformClick();
                Find<Button>(camera, "btnCameraSave").PerformClick();
            });
            Click("btnRecpCamera");
            PictureBox photo = Get<PictureBox>("picRecpVIFPhoto");
            while (photo.Image == photo.InitialImage) // the box loads its file in the background
                Application.DoEvents();
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpReserveApp");
            // Reserving clears the photo box along with the rest of the form.
            Assert.Null(photo.Image);
            Select("Pat");
            // Loading the reservation again shows the 320 by 240 photo taken before.
            Assert.Equal(new Size(320, 240), photo.Image.Size);
            File.Delete(photo.ImageLocation);

            // Sign in from the reservation, switch to the on-site list, then sign the visitor out
            // into the history.
            using (new MessageBoxAnswer(DialogResult.Yes))
            {
                Click("btnRecpSigninOut");
                Get<ComboBox>("cboRecpAppFilter").SelectedIndex = 1;
                Select("Pat");
                Click("btnRecpSigninOut");
            }
            // With PreservePhoto set to "1" in the constructor, the history row keeps no photo.
            Assert.IsType<DBNull>(Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_HISTORY))["Photo"]);
        }

        [Fact]
        public void PreviewThenPrintSignsInWithTheBadgeAndTheHostsMessage()
        {
            Show(0);
            Type("Mo", "Message", "Please wait at the desk");
            MessageBoxAnswer answer = null;
            Answer(preview =>
            {
                // The Yes scope opens only after the preview dialog is up, so it answers the
                // messages raised by its Print button.
                answer = new MessageBoxAnswer(DialogResult.Yes);
                Find<Button>(preview, "btnBadgePreviewPrint").PerformClick();
            });
            Click("btnRecpPreview");
            // Disposed after the preview closes, so the count covers every message the print
            // raised.
            answer.Dispose();
            Assert.Equal(3, answer.Count); // print the message?, sign in now?, signed in
            Assert.Equal(2, Printed().Length); // the badge and the message
            // The preview's print also signed the visitor in with the first badge number.
            Assert.Equal(1, Convert.ToInt32(Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN))["BadgeID"]));
        }

        [Fact]
        public void BadgesForSelectedVisitorsOnSiteAreReprintedOnTheirOwnRecords()
        {
            // Two visitors on site, with badges 1 and 2, in AppointmentID order.
            int[] visits = { Visit("Alpha", 1), Visit("Bravo", 2) };
            Show(1);
            Select("Alpha", true);
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpPrintBadge");
            // One badge is reprinted for each of the two selected visitors.
            Assert.Equal(2, Printed().Length);
            DataRow[] onSite = Listed(CUtility.APPOINTMENT_STATUS_SIGNIN);
            // The records keep their AppointmentIDs, so the reprint did not create new
            // appointments.
            Assert.Equal(visits, onSite.Select(row => Convert.ToInt32(row["AppointmentID"])));
            Assert.True(onSite.All(row => Convert.ToInt32(row["BadgeID"]) > 2)); // new badge IDs
        }

        [Fact]
        public void CarParkPassIsPrintedAndItsNumberStored()
        {
            Visit("Alpha", 1);
            Show(1);
            Select("Alpha");
            Answer(pass =>
            {
                Find<TextBox>(pass, "txtCarParkNumber").Text = "AB-123";
                Find<Button>(pass, "btnCarParkPrint").PerformClick();
            });
            // The callback typed the plate before Print, and the number is stored on the visitor's
            // record.
            Click("btnRecpPrintCarPass");
            Assert.Single(Printed());
            Assert.Equal("AB-123", Assert.Single(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN))["CarParkPass"]);
        }

        [Fact]
        public void SelectedVisitorsOnSiteSignOutIntoTheHistory()
        {
            Visit("Alpha", 1);
            Visit("Bravo", 2);
            Show(1);
            // All on-site rows are selected, so one sign-out covers both visitors.
            Select("Alpha", true);
            using (new MessageBoxAnswer(DialogResult.Yes))
                Click("btnRecpSigninOut");
            Assert.Empty(Listed(CUtility.APPOINTMENT_STATUS_SIGNIN));
            Get<ComboBox>("cboRecpAppFilter").SelectedIndex = 2;
            // Filter 2 shows the history, now holding both visitors.
            Assert.Equal(2, Grid.Rows.Count);
        }

        [Fact]
        public void SearchFindsForwardAndBackAndTheFilterChangesTheList()
        {
            Visit("Reserved");
            Visit("Alpha", 1);
            Visit("Bravo", 2);
            Visit("Alpine", 3);
            // On filter 1 the grid holds Alpha, Bravo and Alpine at rows 0 to 2; the reservation
            // is not listed.
            Show(1);
            // The search ignores case: "alp" matches Alpha at row 0 first.
            Select("alp");
            Assert.Equal(0, Grid.SelectedRows[0].Index);
            // Next continues after the current row and skips Bravo, landing on Alpine at row 2.
            Click("btnRecpNext");
            Assert.Equal(2, Grid.SelectedRows[0].Index);
            Assert.Equal("Alpine", Get<TextBox>("txtRecpVIFLastName").Text);
            Get<TextBox>("txtRecpSearch").Text = "bravo";
            // Prev searches backwards from row 2 and finds Bravo at row 1.
            Click("btnRecpPrev");
            Assert.Equal(1, Grid.SelectedRows[0].Index);
            Get<ComboBox>("cboRecpAppFilter").SelectedIndex = 0;
            // Filter 0 lists only the one reservation.
            Assert.Single(Grid.Rows);
        }

        [Fact]
        public void EditMenuWorksInTheInputBoxes()
        {
            Show(0);
            TextBox last = Get<TextBox>("txtRecpVIFLastName"), first = Get<TextBox>("txtRecpVIFFirstName");
            last.Focus();
            // Undo then returns the box to empty, so setting Text counts as one undoable change.
            last.Text = "Smith";
            Menu(m_Form, "mniEditUndoToolStripMenuItem");
            Assert.Equal("", last.Text);
            Menu(m_Form, "mniEditRedoToolStripMenuItem");
            Assert.Equal("Smith", last.Text);
            Menu(m_Form, "mniEditSelectAllToolStripMenuItem");
            // Select All selects the five characters of "Smith".
            Assert.Equal(5, last.SelectionLength);
            Menu(m_Form, "mniEditCopyToolStripMenuItem");
            // Copy puts the text on the clipboard before Cut empties the box, so Paste into the
            // first name gets "Smith".
            Menu(m_Form, "mniEditCutToolStripMenuItem");
            Assert.Equal("", last.Text);
            first.Focus();
            Menu(m_Form, "mniEditPasteToolStripMenuItem");
            Assert.Equal("Smith", first.Text);
        }

        [Fact]
        public void FileAndHelpMenusBackUpReportShowTheVersionAndLogOut()
        {
            Show(0);
            Menu(m_Form, "mniFileBackUpToolStripMenuItem");
            string backup = Assert.Single(Directory.GetFiles(m_Folder, "*.bmb"));
            // The backup is a byte-for-byte copy of the database file whose path the constructor
            // stored.
            Assert.Equal(File.ReadAllBytes(m_Data.DataBasePath), File.ReadAllBytes(backup));
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            {
                Menu(m_Form, "mniEmergencyReportToolStripMenuItem"); // two messages: no printer here; then the report
                // The test expects three OK answers in all for the report.
                Assert.Equal(3, answer.Count);
            }
            string version = null;
            Answer(help =>
            {
                version = Find<Label>(help, "lblHelpVersion").Text;
                Find<Button>(help, "btnHelpOK").PerformClick();
            });
            Menu(m_Form, "mniHelpVersionInfoToolStripMenuItem");
            // The version label contains the resource text, not a hard-coded string.
            Assert.Contains(CUtility.GetResourceString("msgRecpCurrentToolVersion"), version);
            Menu(m_Form, "mniFileLogOutToolStripMenuItem");
            // Logging out closes the form with DialogResult OK.
            Assert.Equal(DialogResult.OK, m_Form.DialogResult);
        }
    }
}
