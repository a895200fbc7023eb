/*
 * Tests first-run setup, the login screen, the login list and the kiosk sign-in, each on a new
 * database in its own temporary folder. The program's registry key holds the stored database path
 * and the last login name and mode. The field initializer reads those three values before the test
 * runs, and Dispose disconnects any database and writes the values back. NewDatabase builds a
 * database, stores its path and adds an administrator. Register fills in and submits the
 * login-edit dialog. Dialogs are handled by Answer callbacks set up before the click that opens
 * them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static VM_100.Tests.Ui;

namespace VM_100.Tests
{
    /// <summary>
    /// The start screen, the login list and the kiosk, driven through their controls on a new
    /// database in a folder of its own. The stored database path and last login are put back after.
    /// </summary>
    public class StartAndKioskTests : IDisposable
    {
        /// <summary>
        /// The root key of the program's settings; Read appends the subkey to it, while Write
        /// passes the subkey separately.
        /// </summary>
        private const string KEY = "Software\\IxsaLio, Ltd.\\VM-100\\";
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "vm100-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the test changes anything; a value that is missing comes back as "".
        /// </summary>
        private readonly string[] m_Saved = { Read("Path\\", "DatabaseName"), Read("Login\\", "LastLoginName"), Read("Login\\", "LastLoginMode") };
        private CData m_Data;
        private readonly DialogGuard m_Guard = new DialogGuard(5000);

        public StartAndKioskTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            // Null when a test never opened a database.
            if (m_Data != null)
                m_Data.Disconnect();
            Write("Path\\", "DatabaseName", m_Saved[0]);
            Write("Login\\", "LastLoginName", m_Saved[1]);
            Write("Login\\", "LastLoginMode", m_Saved[2]);
            Directory.Delete(m_Folder, true);
            m_Guard.Dispose();
        }

        private static string Read(string subkey, string name)
        {
            return CRegistry.ReadRegistryKey(Registry.LocalMachine, KEY + subkey, name, "");
        }

        private static void Write(string subkey, string name, string value)
        {
            CRegistry.WriteRegistryKey(Registry.LocalMachine, KEY, subkey, name, value, true);
        }

        /// <summary>A new database with an administrator "admin" / "secret1", its path stored.</summary>
        private CData NewDatabase()
        {
            // Ui is named here because this parameterless NewDatabase hides the statically
            // imported one of the same name.
            m_Data = Ui.NewDatabase(m_Folder);
            Write("Path\\", "DatabaseName", m_Data.DataBasePath);
            m_Data.RefreshSystemData();
            // Added at level 1, the level under which the first test later validates "admin".
            new CUser(m_Data).AddUser(1, "admin", "secret1");
            return m_Data;
        }

        private static void Register(Form loginEdit, string loginID, string password, int authority)
        {
            Find<TextBox>(loginEdit, "txtBoxLoginRegUserID").Text = loginID;
            Find<TextBox>(loginEdit, "txtBoxLoginRegPassword").Text = password;
            // The authority is chosen by combo-box index.
            Find<ComboBox>(loginEdit, "cboAuthority").SelectedIndex = authority;
            Find<Button>(loginEdit, "cmdLoginRegOK").PerformClick();
        }

        [Fact]
        public void FirstDatabaseIsMadeInTheChosenFolderAndTheFirstAdministratorRegistered()
        {
            // CopyTemplateDB copies from the program's folder, in a test run the test host's, where
            // the build-made template is put (and left, as other test runs may use it).
            string template = Path.Combine(Application.StartupPath, CUtility.DBFILENAME);
            // The template is copied only when it is missing, and is left in place afterwards.
            if (!File.Exists(template))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CUtility.DBFILENAME), template, true);
            using (frmInitialActivation start = new frmInitialActivation(0))
            {
                start.Show();
                Find<TextBox>(start, "txtInitActDatabase").Text = m_Folder;
                // The callback is ready before Set DB opens the login-edit dialog for the first
                // administrator.
                Answer(loginEdit => Register(loginEdit, "admin", "secret1", 0));
                Find<Button>(start, "btnInitActSetDB").PerformClick();

                // Built with a backslash, and compared as stored with the registry value.
                string path = m_Folder + @"\" + CUtility.INITIALDBFILE;
                Assert.True(File.Exists(path));
                Assert.Equal(path, CRegistry.DatabasePath);
                Assert.True(frmInitialActivation.IsDBModified);
                start.Close();
                // The database is reopened from the new file to check that the administrator was
                // stored there.
                m_Data = new CData(path);
                m_Data.ConnectDB();
                Assert.Equal(CUtility.VALIDUSER, new CUser(m_Data).ValidateUser(1, "admin", "secret1"));
            }
        }

        [Fact]
        public void LoginIsCheckedAndTheLastLoginOffered()
        {
            CUser users = new CUser(NewDatabase());
            users.AddUser(2, "desk", "secret2");
            // The three failures: an unknown login ID, a wrong password, and a correct login at a
            // level the user does not have.
            Assert.Equal(CUtility.NOUSER, users.ValidateUser(2, "nobody", "secret2"));
            Assert.Equal(CUtility.INCORRECTPASSWORD, users.ValidateUser(2, "desk", "wrong"));
            Assert.Equal(CUtility.NOENOUGHTRIGHTS, users.ValidateUser(1, "desk", "secret2"));

            frmInitialActivation start = new frmInitialActivation(1);
            start.Show();
            Find<ComboBox>(start, "cboInitActMode").SelectedIndex = 0;
            Find<TextBox>(start, "txtInitActLoginID").Text = "desk";
            Find<TextBox>(start, "txtInitActPassword").Text = "secret2";
            Answer(message => ClickText(message, "OK"));
            // With mode 0, "desk" cannot log in; OK closes the message and the start screen stays
            // open.
            Find<Button>(start, "btnInitActOK").PerformClick();
            Assert.True(start.Visible);

            Find<ComboBox>(start, "cboInitActMode").SelectedIndex = 1;
            Find<TextBox>(start, "txtInitActPassword").Text = "secret2";
            // With mode 1, the same login succeeds and the start screen leads to reception.
            Find<Button>(start, "btnInitActOK").PerformClick();
            Assert.Equal(DialogResult.OK, start.DialogResult);
            Assert.Equal(CUtility.RECEPTION, start.UserPrefrence);
            Assert.False(start.ConnectError);

            using (frmInitialActivation next = new frmInitialActivation(1))
            {
                next.Show();
                // A new start screen offers the login ID and mode of the last successful login.
                Assert.Equal("desk", Find<TextBox>(next, "txtInitActLoginID").Text);
                Assert.Equal(1, Find<ComboBox>(next, "cboInitActMode").SelectedIndex);
            }
        }

        [Fact]
        public void LoginListRegistersChangesAndDeletes()
        {
            CUser users = new CUser(NewDatabase());
            using (frmLoginSetting setting = new frmLoginSetting(m_Data))
            {
                setting.Show();
                DataGridView list = Find<DataGridView>(setting, "dgvLoginSetting");
                Answer(loginEdit => Register(loginEdit, "desk", "secret2", 1));
                Find<Button>(setting, "btnLoginSettingRegister").PerformClick();
                // The list shows the administrator and the new user.
                Assert.Equal(2, list.Rows.Count);
                Assert.Equal(CUtility.VALIDUSER, users.ValidateUser(2, "desk", "secret2"));

                // Making row 1 the current row picks "desk" for the password change.
                list.CurrentCell = list.Rows[1].Cells[1];
                Answer(loginEdit =>
                {
                    Find<TextBox>(loginEdit, "txtBoxCngPassword").Text = "secret3";
                    Find<Button>(loginEdit, "cmdCngPasswordOK").PerformClick();
                });
                Find<Button>(setting, "btnLoginSettingChangePassword").PerformClick();
                Assert.Equal(CUtility.VALIDUSER, users.ValidateUser(2, "desk", "secret3"));

                list.CurrentCell = list.Rows[1].Cells[1];
                // Yes answers the delete confirmation.
                Answer(message => ClickText(message, "Yes"));
                Find<Button>(setting, "btnLoginSettingDelete").PerformClick();
                // Only the administrator is left.
                Assert.Single(list.Rows);
                Assert.False(users.IsUserPresent(2, "desk"));
            }
        }

        [Fact]
        public void KioskSignInPrintsTheBadgeAndSignsTheReservationIn()
        {
            CData data = NewDatabase();
            string layout = Path.Combine(m_Folder, "badge.lbx");
            // A minimal layout file written into the test folder, in place of the shipped badge
            // template.
            File.WriteAllText(layout, "Length=2880\nWidth=1440\nText=Visitor Name;100;100;2600;400;12;\nText=Badge ID;100;600;2600;400;12;\n");
            data.SetSystemData("BadgeLayout", layout);
            data.RefreshSystemData();
            User host = new User();
            host.Initalize();
            // The host is given as a full name only, not separate first and last names.
            host.FullName = "Lee , Ann";
            Appointment appointment = new Appointment();
            // The appointment starts now, so the kiosk can sign it in today.
            appointment.Initalize(DateTime.Now, true);
            appointment.Host.UserID = new CUser(data).AddNewUser(host);
            appointment.Visitor.FirstName = "John";
            appointment.Visitor.LastName = "Smith";
            appointment.PurposeOfVisit = 0;
            CAppointment appointments = new CAppointment(data);
            int appointmentID = appointments.CreateNewAppointment(appointment);
            Directory.CreateDirectory(bpac.Document.PrintFolder);
            string[] before = Directory.GetFiles(bpac.Document.PrintFolder);

            using (frmKioskInitalScreen kiosk = new frmKioskInitalScreen(data))
            {
                kiosk.Show();
                // An empty search flashes the search box's border, drawn on the window's own thread.
                AdvancedControls.BlinkBorderText box = Find<AdvancedControls.BlinkBorderText>(kiosk, "txtKioskSearch");
                int ui = Thread.CurrentThread.ManagedThreadId, drawn = 0, elsewhere = 0;
                // Each invalidation is counted by the thread it ran on, to check that the flash is
                // drawn only on the form's thread.
                box.Invalidated += delegate { if (Thread.CurrentThread.ManagedThreadId == ui) drawn++; else elsewhere++; };
                box.Text = "";
                Find<Button>(kiosk, "btnKioskSearch").PerformClick();
                // Polls at most 150 times, 20 ms apart (about 3 s), until at least six
                // invalidations have been seen and the border has settled on its final color.
                for (int i = 0; i < 150 && (drawn < 6 || box.BorderColor != System.Drawing.Color.FromArgb(255, 107, 107)); i++)
                {
                    Application.DoEvents(); // the flash takes about 250 ms, ending red
                    Thread.Sleep(20);
                }
                Assert.Equal(0, elsewhere);
                Assert.True(drawn >= 6); // five steps and the final red
                Find<TextBox>(kiosk, "txtKioskSearch").Text = "smith";
                Find<Button>(kiosk, "btnKioskSearch").PerformClick();
                // The search ignores case: "smith" finds the one visitor, John Smith.
                Assert.Single(Find<ListBox>(kiosk, "lstKioskVisitors").Items);
                Find<Button>(kiosk, "btnKioskSignIn").PerformClick();
            }

            // Exactly one new file, the badge, is in the print folder.
            string printed = Assert.Single(Directory.GetFiles(bpac.Document.PrintFolder).Except(before));
            File.Delete(printed);
            // The appointment is looked up by its ID in the signed-in list; it is now signed in
            // with a badge number above 0.
            DataRow signedIn = appointments.GetAllAppointmentList(CUtility.APPOINTMENT_STATUS_SIGNIN).Tables["Appointments"].Select("AppointmentID = " + appointmentID)[0];
            Assert.True(Convert.ToInt32(signedIn["BadgeID"]) > 0);
        }
    }
}
