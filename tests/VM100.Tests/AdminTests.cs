/*
 * Drives the administrator's screens on a database made for each test and asserts what the grids,
 * dialogs, exported files and saved database show afterwards: the visitor database, host
 * management and import, option settings, the emergency report and version information. xUnit
 * builds a new instance for each test, so the constructor and Dispose wrap every test. The
 * constructor makes the database in a folder of its own and stores its path where the program
 * reads it. Dispose disconnects, puts the saved path back and deletes the folder. AddHost and
 * Visit put hosts and visitors in through the program's own classes, and Dialogs answers the modal
 * dialogs that a click opens, so each test arms it with its answers before that click.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VM_100.Tests.Ui;

namespace VM_100.Tests
{
    /// <summary>
    /// The administrator's jobs, driven through their screens on a new database in a folder of its
    /// own, its path stored as the program stores it (put back after).
    /// </summary>
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a folder of its own, since the GUID in N format is 32 hex digits with
        /// no hyphens. No two tests share a database or its files.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "vm100-admin-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this reads the stored path before
        /// StoreDatabasePath overwrites it; Dispose writes it back.
        /// </summary>
        private readonly string m_Saved = CRegistry.DatabasePath;
        private readonly CData m_Data;
        private readonly DialogGuard m_Guard = new DialogGuard(10000);

        public AdminTests()
        {
            m_Data = NewDatabase(m_Folder);
            StoreDatabasePath(m_Data.DataBasePath);
            m_Data.SetSystemData("ActivationDate", DateTime.Today.ToString()); // as the program does at start
            // Visit passes m_Data.SystemTable.ActivationDate to each appointment, so the system
            // data is refreshed after the write and not before it.
            m_Data.RefreshSystemData();
        }

        public void Dispose()
        {
            // The database is disconnected before Directory.Delete removes the folder that holds
            // it. The stored path is put back even where a test changed it. The settings test
            // moves the database into a subfolder of m_Folder, so the recursive delete still takes
            // it.
            m_Data.Disconnect();
            StoreDatabasePath(m_Saved);
            Directory.Delete(m_Folder, true);
            m_Guard.Dispose();
        }

        /// <summary>
        /// Column headers and labels come from resources, so assertions look up the same strings
        /// the screens show instead of fixed text.
        /// </summary>
        private static string Res(string key)
        {
            return CUtility.GetResourceString(key);
        }

        /// <summary>
        /// Adds a host of organisation Sales through CUser and returns the id AddAdminUser gives.
        /// Visit takes that id as the host, and the settings test filters UserID by it; Sales also
        /// ends each row of the emergency report.
        /// </summary>
        private int AddHost(string first, string last)
        {
            User host = new User();
            host.Initalize();
            host.FirstName = first;
            host.LastName = last;
            host.Organization1 = "Sales";
            return new CUser(m_Data).AddAdminUser(host);
        }

        /// <summary>A visitor signed in for the host; signed out the given days ago unless null.</summary>
        private void Visit(int hostID, string lastName, int? daysAgo)
        {
            // A null daysAgo leaves the visitor signed in, that is on site. The visitor database
            // leaves such a visitor out, and the emergency report lists it.
            Appointment appointment = new Appointment();
            appointment.Initalize(m_Data.SystemTable.ActivationDate, true);
            appointment.Host.UserID = hostID;
            appointment.Visitor.FirstName = "Cy";
            appointment.Visitor.LastName = lastName;
            appointment.Visitor.Company = "Acme";
            CAppointment appointments = new CAppointment(m_Data);
            int id = appointments.CreateNewAppointment(appointment);
            appointments.SignIn(id);
            if (daysAgo == null)
                return;
            appointments.SignOut(id);
            // After SignOut the departure time is overwritten so the record falls in a chosen
            // period. With daysAgo 20 it lies before a start date 7 days back; with 1 it lies
            // inside it.
            m_Data.UpdateAppointmentColumn("ActualDepartureTime", DateTime.Now.AddDays(-daysAgo.Value).ToString(), id);
        }

        /// <summary>Answers the dialogs that open one after another, each with the next step.</summary>
        private static void Dialogs(params Action<Form>[] steps)
        {
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside a modal
            // dialog's message loop. So the steps run while the click that opened the dialog is
            // still waiting for it to close, and Dialogs has to be called before that click.
            int next = 0;
            // Holds the dialog answered last. The timer ticks every 50 ms and a dialog can still
            // be on top at the next tick, so it is skipped until another modal form replaces it.
            Form handled = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || top == handled)
                    return;
                handled = top;
                // With three steps, the timer is disposed on the tick that takes the third dialog
                // (next is 2), before that step runs. No later dialog is answered.
                if (next == steps.Length - 1)
                    timer.Dispose();
                steps[next++](top);
            };
            timer.Start();
        }

        /// <summary>Types the path into a file dialog's name box and accepts it.</summary>
        private static void PickFile(Form dialog, string path)
        {
            // The name box is the combo box whose text holds no '*', as the file-type box shows a
            // filter pattern. Open and Save are both clicked so the one helper serves open and
            // save dialogs.
            dialog.Controls.OfType<ComboBox>().First(box => !box.Text.Contains("*")).Text = path;
            ClickText(dialog, "Open");
            ClickText(dialog, "Save");
        }

        [Fact]
        public void VisitorDatabaseShowsAllPeriodsOrAPeriodWithHostsAndExportsTheShownRecords()
        {
            // Three visitors of one host: one signed out 20 days ago, one 1 day ago, and one still
            // on site.
            int host = AddHost("Ann", "O'Neil");
            Visit(host, "Earlier", 20);
            Visit(host, "Lately", 1);
            Visit(host, "OnSite", null);
            string file = Path.Combine(m_Folder, "visitors.csv");
            using (frmBrowseVisitorDB form = new frmBrowseVisitorDB(m_Data))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "grdVisitorDisplayArea");
                // All periods: every visitor signed out, with the host.
                Assert.Equal(new[] { "Earlier", "Lately" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[Res("grdVisitorColLastName")].Value).OrderBy(name => name));
                // Both listed visitors have the same host, so the first row serves for the host
                // column whatever the order.
                Assert.Equal("O'Neil", grid.Rows[0].Cells[Res("grdVisitorColHostLastName")].Value);
                // A period of the last week: the list is read again as the end date is left.
                Find<CheckBox>(form, "chkBoxVisitorAllPeriods").Checked = false;
                // With the start 7 days back, Earlier (out 20 days ago) falls before it and Lately
                // (out 1 day ago) falls within it, so Lately is the one row left.
                Find<DateTimePicker>(form, "cboVisitorStartDate").Value = DateTime.Today.AddDays(-7);
                Find<DateTimePicker>(form, "cboVisitorEndDate").Focus();
                Find<Button>(form, "btnVistorClose").Focus();
                Assert.Equal("Lately", grid.Rows.Cast<DataGridViewRow>().Single().Cells[Res("grdVisitorColLastName")].Value);
                // Armed before the menu click, because the save dialog holds up that click until
                // it closes; the file goes inside m_Folder, so Dispose removes it.
                Dialogs(save => PickFile(save, file));
                Menu(form, "mniFileExportToolStripMenuItem");
            }
            // Two lines, a quoted header and one record, show that the export writes the rows
            // shown for the period, not every signed-out visitor.
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("\"" + Res("grdVisitorColArrDate") + "\"", lines[0]);
            Assert.Contains("\"Lately\"", lines[1]);
            Assert.Contains("\"O'Neil\"", lines[1]);
        }

        [Fact]
        public void HostIsAddedWithSuggestionsEditedAndDeletedAfterConfirmation()
        {
            // Filled in by the dialog step and checked after btnHostAdd returns, since the step
            // runs while the dialog is open.
            bool emptyRefused = false;
            object[] organisations = null, phones = null, emails = null;
            using (frmHostDBManagement form = new frmHostDBManagement(m_Data))
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "grdHostDisplayArea");
                Dialogs(add =>
                {
                    // The dialog opens with OK and Apply both disabled while its fields are empty.
                    emptyRefused = !Find<Button>(add, "btnUDSOK").Enabled && !Find<Button>(add, "btnUDSApply").Enabled;
                    Find<TextBox>(add, "txtUDSLastName").Text = "O'Brien";
                    Find<TextBox>(add, "txtUDSFirstName").Text = "Pat";
                    Find<ComboBox>(add, "cboUDSOrg1").Text = "Acme's Sales";
                    Find<ComboBox>(add, "cboUDSPh1").Text = "555-1000";
                    Find<ComboBox>(add, "cboUDSEmail").Text = "pat@acme.example";
                    Find<Button>(add, "btnUDSApply").PerformClick(); // saves and clears for the next host
                    ComboBox email = Find<ComboBox>(add, "cboUDSEmail");
                    email.Text = "lan";
                    email.DroppedDown = true;
                    organisations = Find<ComboBox>(add, "cboUDSOrg1").Items.Cast<object>().ToArray();
                    phones = Find<ComboBox>(add, "cboUDSPh1").Items.Cast<object>().ToArray();
                    emails = email.Items.Cast<object>().ToArray();
                    email.DroppedDown = false;
                    Find<TextBox>(add, "txtUDSLastName").Text = "Nguyen";
                    // Index 0 is the one organisation offered, Acme's Sales, which is read back
                    // for Nguyen below.
                    Find<ComboBox>(add, "cboUDSOrg1").SelectedIndex = 0;
                    Find<Button>(add, "btnUDSOK").PerformClick();
                });
                Find<Button>(form, "btnHostAdd").PerformClick();
                Assert.True(emptyRefused);
                Assert.Equal(new object[] { "Acme's Sales" }, organisations);
                Assert.Equal(new object[] { "555-1000" }, phones);
                Assert.Equal(new object[] { "lan@acme.example" }, emails);
                // Two rows: O'Brien, saved by Apply, and Nguyen, saved by OK.
                Assert.Equal(2, grid.Rows.Count);

                // The host just added is selected: Edit opens it, Delete asks first.
                Dialogs(edit =>
                {
                    Find<ComboBox>(edit, "cboUDSPh1").Text = "555-2000";
                    Find<Button>(edit, "btnUDSOK").PerformClick();
                });
                Find<Button>(form, "btnHostEdit").PerformClick();
                // Read from the database, not the grid, so the edit is shown to be saved. The
                // column name comes from a resource and is bracketed so DataTable.Select accepts
                // it even with spaces.
                DataRow nguyen = m_Data.AdminGetAllHosts().Tables[0].Select("[" + Res("grdHostColLastName") + "] = 'Nguyen'")[0];
                Assert.Equal("555-2000", nguyen[Res("grdHostColPh1")]);
                // The organisation kept its apostrophe and was left as it was by the edit of the
                // phone.
                Assert.Equal("Acme's Sales", nguyen[Res("grdHostColOrg1")]);

                // Edit opens the host selected last, whether by a key (Home, End, Page Down) or by a
                // Ctrl+click that takes the other of two selected rows out.
                Func<string, DataGridViewRow> host = name => grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[Res("grdHostColLastName")].Value == name);
                foreach (string name in new[] { "O'Brien", "Nguyen" })
                {
                    grid.ClearSelection();
                    host(name).Selected = true;
                    if (name == "Nguyen")
                    {
                        host("O'Brien").Selected = true;
                        host("O'Brien").Selected = false;
                        // OnCellClick is protected, so it is invoked by reflection to raise a cell
                        // click on O'Brien's row after that row left the selection. Edit must then
                        // open Nguyen, the row still selected, and not the row clicked.
                        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, host("O'Brien").Index) });
                    }
                    string opened = null;
                    Dialogs(edit =>
                    {
                        opened = Find<TextBox>(edit, "txtUDSLastName").Text;
                        // Cancel leaves the host unchanged for the next round.
                        Find<Button>(edit, "btnUDSCancel").PerformClick();
                    });
                    Find<Button>(form, "btnHostEdit").PerformClick();
                    Assert.Equal(name, opened);
                }
                host("Nguyen").Selected = true;
                // Yes answers the question Delete asks before removing the host.
                Dialogs(confirm => ClickText(confirm, "Yes"));
                Find<Button>(form, "btnHostDelete").PerformClick();
                Assert.Equal("O'Brien", grid.Rows.Cast<DataGridViewRow>().Single().Cells[Res("grdHostColLastName")].Value);
            }
        }

        [Fact]
        public void ImportRefusesAFileThatIsNotValidThenImportsTheMappedColumns()
        {
            string empty = Path.Combine(m_Folder, "empty.csv");
            File.WriteAllText(empty, "");
            string hosts = Path.Combine(m_Folder, "hosts.csv");
            // Three semicolon-separated columns under a header line, with an apostrophe in one
            // name.
            File.WriteAllText(hosts, "Family;Given;Dept\nO'Hara;Sean;Legal\nKim;Min;Ops\n");
            // A host already present; the final assertion lists only the imported hosts, so Yes to
            // the first question replaces the hosts that were there.
            AddHost("Old", "Host");
            bool comboCells = false;
            using (frmHostDBManagement form = new frmHostDBManagement(m_Data))
            {
                form.Show();
                // Five dialogs in turn: the question about the existing hosts, the file dialog
                // given the empty file, the message refusing it, the file dialog again with the
                // host file, then the import wizard.
                Dialogs(
                    replace => ClickText(replace, "Yes"),
                    open => PickFile(open, empty),
                    refused => ClickText(refused, "OK"),
                    open => PickFile(open, hosts),
                    import =>
                    {
                        Find<ComboBox>(import, "cboImportDRSelectConversion").SelectedIndex = 3; // semicolon
                        Find<Button>(import, "btnImportNext").PerformClick();
                        DataGridView map = Find<DataGridView>(import, "grdImportMIFMapFields");
                        string[] fields = { "LastName", "FirstName", "Organization1" };
                        // Checked before the mapping is set: each field's cell in the first row
                        // must be a combo box cell, where the source column is picked by its
                        // header name.
                        comboCells = fields.All(field => map.Rows[0].Cells[field] is DataGridViewComboBoxCell);
                        map.Rows[0].Cells["LastName"].Value = "Family";
                        map.Rows[0].Cells["FirstName"].Value = "Given";
                        map.Rows[0].Cells["Organization1"].Value = "Dept";
                        // The second Next imports with the mapping: Family to LastName, Given to
                        // FirstName and Dept to Organization1.
                        Find<Button>(import, "btnImportNext").PerformClick();
                    });
                Find<Button>(form, "btnHostImport").PerformClick();
                Assert.True(comboCells);
                DataGridView grid = Find<DataGridView>(form, "grdHostDisplayArea");
                // Sorted, since the grid's order is not asserted; each entry is the last name,
                // first name and organisation of an imported row.
                Assert.Equal(new[] { "Kim Min Ops", "O'Hara Sean Legal" }, grid.Rows.Cast<DataGridViewRow>()
                    .Select(row => row.Cells[Res("grdHostColLastName")].Value + " " + row.Cells[Res("grdHostColFirstName")].Value + " " + row.Cells[Res("grdHostColOrg1")].Value)
                    .OrderBy(host => host));
            }
        }

        [Fact]
        public void OptionSettingsAreSavedAndHoldAfterARestart()
        {
            string layouts = Path.Combine(m_Folder, "Layouts");
            Directory.CreateDirectory(Path.Combine(layouts, "Event"));
            // A user layout folder with an Event subfolder holding a copy of the program's
            // template badge. The layout dialog offers it, and BadgeLayout ends with its name
            // after the restart.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "Badge", "Name Badge", "Visitor Badge.lbx"), Path.Combine(layouts, "Event", "Event Badge.lbx"));
            string logo = Path.Combine(m_Folder, "logo.png");
            new Bitmap(20, 10).Save(logo);
            // The empty folder the database is moved to at the end.
            string moved = Path.Combine(m_Folder, "moved");
            Directory.CreateDirectory(moved);
            int host = AddHost("Min", "Kim");
            using (frmVariousSettings form = new frmVariousSettings(m_Data))
            {
                form.Show();
                // General (the first tab): name pattern, a badge layout of the user's folder, a logo.
                Find<ComboBox>(form, "cbVSNameDisplayFormat").SelectedIndex = 0;
                Find<TextBox>(form, "txtVSCreationLayout").Text = layouts;
                Dialogs(select =>
                {
                    DataGridView previews = Find<DataGridView>(select, "dgVMBadgeLayoutDisplay");
                    // The first preview cell is made current before OK so that a layout is chosen.
                    previews.CurrentCell = previews[0, 0];
                    Find<Button>(select, "cmdBadgeLayoutOk").PerformClick();
                });
                Find<Button>(form, "cmdVSBadgeDisplayBrowse").PerformClick();
                Find<CheckBox>(form, "cbVSAssignLayoutLogo").Checked = true;
                Dialogs(open => PickFile(open, logo));
                Find<Button>(form, "cmdVSBrowseLogoName").PerformClick();
                // Visitor information: the title field not used, picked as a user picks it.
                Find<TabControl>(form, "tcVSReceptionSettings").SelectedIndex = 1;
                DataGridView fields = Find<DataGridView>(form, "dgvVSInputFormSettingList");
                // The indexer takes the column first, so this is column 2 of row 1.
                // BeginEdit(true) opens its combo editor, and index 0, picked from the
                // dropped-down list, is read back as Title 0.
                fields.CurrentCell = fields[2, 1];
                fields.BeginEdit(true);
                ComboBox state = (ComboBox)fields.EditingControl;
                state.DroppedDown = true;
                state.SelectedIndex = 0;
                state.DroppedDown = false;
                // Database: preservation period, automatic backup, a new folder as its Browse leaves it.
                Find<TabControl>(form, "tcVSReceptionSettings").SelectedIndex = 3;
                // Index 2, read back as VisitorPreservePeriod 2.
                Find<ComboBox>(form, "cbVSVisitorData").SelectedIndex = 2;
                Find<CheckBox>(form, "cbVSAutoBackUp").Checked = true;
                TextBox folder = Find<TextBox>(form, "txtVSSaveToFolder");
                // A folder that holds a database already: No to replacing it keeps the database where it is.
                string taken = Path.Combine(m_Folder, "taken");
                Directory.CreateDirectory(taken);
                // An empty file with the database's name is enough for the folder to count as
                // holding a database.
                File.WriteAllText(Path.Combine(taken, CUtility.INITIALDBFILE), "");
                folder.Text = taken;
                // The Tag holds the target file as Browse leaves it, with a backslash as the
                // program writes paths.
                folder.Tag = taken + @"\" + CUtility.INITIALDBFILE;
                // No answers the one message box expected, the question about replacing; Count 1
                // shows exactly one was shown.
                using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.No))
                {
                    Find<Button>(form, "cmdVSOK").PerformClick();
                    Assert.Equal(1, answer.Count);
                }
                // Refusing leaves the stored database path where it was.
                Assert.Equal(m_Data.DataBasePath, CRegistry.DatabasePath);
                folder.Text = moved;
                folder.Tag = moved + @"\" + CUtility.INITIALDBFILE;
                // OK again, now with the empty folder, moves the database there.
                Find<Button>(form, "cmdVSOK").PerformClick();
            }

            // Built with a backslash, the form the program stores; the registry and the open CData
            // must both hold it.
            string path = moved + @"\" + CUtility.INITIALDBFILE;
            Assert.Equal(path, CRegistry.DatabasePath);
            Assert.Equal(path, m_Data.DataBasePath);
            // The file has left m_Folder, so the database was moved and not copied.
            Assert.False(File.Exists(Path.Combine(m_Folder, CUtility.INITIALDBFILE)));
            // A new CData on the stored path, as the program connects at start, shows the settings
            // were saved in the moved database and not only held in memory.
            CData restarted = new CData(CRegistry.DatabasePath);
            restarted.ConnectDB();
            restarted.RefreshSystemData();
            CSystemData system = restarted.SystemTable;
            Assert.Equal(new[] { 0, 0, 2 }, new[] { system.Title, system.NamePattern, system.VisitorPreservePeriod });
            Assert.True(system.AutoBackup && system.LayoutLogoAvailable);
            Assert.Equal(moved, system.BackupPath);
            Assert.Equal(logo, system.LayoutLogoPath);
            Assert.EndsWith("Event Badge.lbx", system.BadgeLayout);
            Assert.Equal(bpac.Printer.StandInPrinterName, system.BadgePrinter);
            // The first column of GetAllHosts is the name in the saved pattern: 'Kim , Min' for
            // last name Kim and first name Min.
            Assert.Equal("Kim , Min", new CUser(restarted).GetAllHosts().Tables[0].Select("UserID = " + host)[0][0]);
            restarted.Disconnect();
        }

        [Fact]
        public void EmergencyReportButtonsAreReadableAndTheReportShowsTheVisitorsOnSite()
        {
            // Two visitors on site, each with a different host of organisation Sales, so the
            // report's total is 2.
            Visit(AddHost("Ann", "Lee"), "OnSite", null);
            Visit(AddHost("Bob", "Ray"), "Kiosk", null);
            m_Data.UpdateFullNames(); // as the reception screen does when it opens
            Form[] screens = { new frmAdminMain(m_Data), new frmBrowseVisitorDB(m_Data), new frmHostDBManagement(m_Data) };
            string[] buttons = { "btnAdminEmergencyReport", "btnVisitorEmergencyReport", "btnHostEmergencyReport" };
            for (int i = 0; i < screens.Length; i++)
            {
                screens[i].Show();
                Button button = Find<Button>(screens[i], buttons[i]);
                // Each button lies wholly within its parent's client area, so none is cut off.
                Assert.True(button.Parent.ClientRectangle.Contains(button.Bounds));
                using (Bitmap drawn = new Bitmap(button.Width, button.Height))
                {
                    // At least one drawn pixel with green above 150 shows light text, as the dark
                    // red background has a low green channel.
                    button.DrawToBitmap(drawn, new Rectangle(Point.Empty, button.Size));
                    // Light text on the dark red background.
                    Assert.Contains(Enumerable.Range(0, button.Width * button.Height), p => drawn.GetPixel(p % button.Width, p / button.Width).G > 150);
                }
            }
            // The two messages that no printer is there, then the report; no error.
            string report = null;
            // Setting DialogResult closes a modal form, which answers the two messages. The third
            // step reads the report from wbEmergencyReport, searched through all child controls;
            // that WebBrowser is a TextBox whose Text is the report as plain text.
            Dialogs(box => box.DialogResult = DialogResult.OK, box => box.DialogResult = DialogResult.OK, shown =>
            {
                report = shown.Controls.Find("wbEmergencyReport", true).Select(browser => browser.Text).FirstOrDefault();
                shown.Close();
            });
            Find<Button>(screens[0], buttons[0]).PerformClick();
            // The report carries the current time in the system's date format.
            Assert.Contains(DateTime.Now.ToString(m_Data.SystemTable.SystemDateFormat), report);
            // Lines are trimmed of the carriage returns and padding the text carries; the total
            // follows its label on the next line.
            string[] lines = report.Split('\n').Select(line => line.Trim()).ToArray();
            Assert.Equal("2", lines[Array.IndexOf(lines, Res("lblRecpERTotalSignInVisitor")) + 1]);
            // Each table cell but the last is padded to its column's width plus two spaces. Hence
            // ' +' separates number, last name, first name, company, host name and organisation.
            Assert.Matches(@"^1 +OnSite +Cy +Acme +Ann Lee +Sales$", lines.Single(line => line.Contains("OnSite")));
            Assert.Matches(@"^2 +Kiosk +Cy +Acme +Bob Ray +Sales$", lines.Single(line => line.Contains("Kiosk")));
            // The main screen is enabled again once the report has closed.
            Assert.True(screens[0].Enabled);
            foreach (Form screen in screens)
                screen.Dispose();
        }

        [Fact]
        public void VersionInfoOpensFromTheHelpMenuAndExitReturnsToTheStartScreen()
        {
            string version = null;
            using (frmHostDBManagement hosts = new frmHostDBManagement(m_Data))
            {
                hosts.Show();
                Dialogs(help =>
                {
                    version = Find<Label>(help, "lblHelpVersion").Text;
                    Find<Button>(help, "btnHelpOK").PerformClick();
                });
                Menu(hosts, "mniHostHelpVersionInfoToolStripMenuItem");
            }
            // The version label begins with the resource text the assertion names.
            Assert.StartsWith(Res("msgRecpCurrentToolVersion"), version);
            using (frmAdminMain admin = new frmAdminMain(m_Data))
            {
                admin.Show();
                Find<Button>(admin, "btnAdminExit").PerformClick();
                // Exit ends the main screen with DialogResult OK.
                Assert.Equal(DialogResult.OK, admin.DialogResult);
            }
        }
    }
}
