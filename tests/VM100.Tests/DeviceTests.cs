/*
 * Drives badge printing, printer detection, layout selection, the camera form and the bordered
 * text box end to end, using files copied beside the test build and the printer named by
 * bpac.Printer.StandInPrinterName. The pixel helpers convert object bounds from twips to the 300
 * dpi label bitmap and look for dark pixels, so printed text is checked by the presence of ink,
 * not read back. The badge test loads the template, prepares the badge, prints two copies and
 * inspects the new files in the print folder. The form tests show a form, press buttons and read
 * controls found by name. Edges copies a control's area from the screen to check its border
 * colour.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdvancedControls;
using Xunit;
using static VM_100.Tests.Ui;

namespace VM_100.Tests
{
    public class DeviceTests
    {
        // The program's folder as the program's own paths (Application.StartupPath + @"\...") give it;
        // the test host starts elsewhere, so the tests use the folder the build copies into.
        private static readonly string Start = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        private static bool IsInk(Color c)
        {
            // Dark means red, green and blue are each below 128, so grey edge pixels count only
            // when they are dark enough.
            return c.R < 128 && c.G < 128 && c.B < 128;
        }

        // The colour of the label's pixel at the middle of the named object (a 300 dpi label).
        private static Color At(Bitmap label, bpac.Document layout, string name)
        {
            Rectangle r = layout.Objects[layout.Objects.GetIndexByName(name, 0)].Bounds;
            // There are 1440 twips per inch, so multiplying by 300/1440 gives pixels at 300 dpi,
            // with integer division truncating. For example, a centre at 2880 twips lands on pixel
            // 600.
            return label.GetPixel((r.X + r.Width / 2) * 300 / 1440, (r.Y + r.Height / 2) * 300 / 1440);
        }

        private static bool HasInk(Bitmap picture, Rectangle r)
        {
            // Scans column by column, returns at the first dark pixel, and returns false for an
            // empty rectangle.
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (IsInk(picture.GetPixel(x, y))) return true;
            return false;
        }

        // Ink in a rectangle of the label given in twips (a 300 dpi label).
        private static bool HasInkInTwips(Bitmap label, Rectangle r)
        {
            return HasInk(label, Rectangle.FromLTRB(r.Left * 300 / 1440, r.Top * 300 / 1440, r.Right * 300 / 1440, r.Bottom * 300 / 1440));
        }

        private static bool HasInk(Bitmap label, bpac.Document layout, string name)
        {
            return HasInkInTwips(label, layout.Objects[layout.Objects.GetIndexByName(name, 0)].Bounds);
        }

        [Fact]
        public void BadgePrintsOneLabelPerCopyWithTheAppointmentsValues()
        {
            Appointment appointment = new Appointment();
            appointment.Initalize(new DateTime(2024, 5, 6, 9, 30, 0), true);
            appointment.Visitor.FirstName = "Ann";
            appointment.Visitor.LastName = "Lee";
            appointment.Visitor.Company = "Example Works";
            appointment.Visitor.Photo = new Bitmap(30, 40);
            using (Graphics g = Graphics.FromImage(appointment.Visitor.Photo)) g.Clear(Color.Red);
            appointment.Host.FullName = "Bob Ray";
            appointment.BadgeID = 42;
            CSystemData system = new CSystemData(null);
            // Takes the date and time formats from the culture before it fails on the missing database.
            Assert.Throws<NullReferenceException>(() => system.GetSystemData());
            system.NamePattern = 1;

            CBadge badge = new CBadge(Start + @"\Template\Badge\Name Badge\Visitor Badge.lbx");
            // InitTemplate must succeed before TemplateDocument is read and PrepareBadge fills it.
            Assert.True(badge.InitTemplate());
            bpac.Document layout = badge.TemplateDocument;
            Directory.CreateDirectory(bpac.Document.PrintFolder);
            // Files already in the print folder are recorded so that only the files this print
            // adds are inspected.
            string[] before = Directory.GetFiles(bpac.Document.PrintFolder);
            badge.PrepareBadge(appointment, system);
            // The longest date the print date takes (its day and month names the longest).
            bpac.Object printDate = layout.Objects[layout.Objects.GetIndexByName("Print Date", 0)];
            // The date is overwritten after PrepareBadge, so the one-line check below is made
            // against the widest date text.
            printDate.Text = new DateTime(2026, 9, 30).ToString(system.SystemDateFormat);
            Assert.True(CPrinter.PrintBadge(badge, 2, bpac.Printer.StandInPrinterName));

            string[] printed = Directory.GetFiles(bpac.Document.PrintFolder).Except(before).ToArray();
            // Two copies must produce exactly two new label files.
            Assert.Equal(2, printed.Length);
            using (Bitmap label = new Bitmap(printed[0]))
            {
                foreach (string name in new[] { "Visitor Name", "Visitor Company", "Host Name", "Visitor Arrival Date time", "Badge ID" })
                    Assert.True(HasInk(label, layout, name), name);
                // The photo is solid red, so the pixel at the centre of the photo object must be
                // exactly red.
                Assert.Equal(Color.Red.ToArgb(), At(label, layout, "Visitor Photo").ToArgb());
                // On one line: nothing below the first line's height (8 pt, under 200 twips).
                Rectangle r = printDate.Bounds;
                // 200 twips is 200 × 300 / 1440 = 41 pixels at 300 dpi. Any ink below that height
                // means the date wrapped to a second line.
                Assert.False(HasInkInTwips(label, Rectangle.FromLTRB(r.Left, r.Top + 200, r.Right, r.Bottom)));
            }
            badge.UnInitTemplate();
            foreach (string file in printed) File.Delete(file);
        }

        [Fact]
        public void StandInLabelPrinterIsFoundAndAvailable()
        {
            string printer = bpac.Printer.StandInPrinterName;
            // The named printer must be found as available and as having its driver, another name
            // must not be, and it must be the only printer listed as supported.
            Assert.True(CPrinter.IsQL570Available(printer, true));
            Assert.True(CPrinter.IsDriverInstalled(printer, false));
            Assert.False(CPrinter.IsDriverInstalled("Another Printer", false));
            Assert.Equal(new[] { printer }, CPrinter.GetAllVM100SupportingPrinters());
        }

        [Fact]
        public void LayoutSelectionListsTheShippedBadgesWithPreviews()
        {
            string badges = Start + @"\Template\Badge"; // CUtility.TEMPLATEPATH_BADGE beside the program
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            using (frmBadgeLayoutSelection form = new frmBadgeLayoutSelection(badges, Start + @"\User Layouts", "", 0, badges + @"\Name Badge\Visitor Badge.lbx"))
            {
                form.Show();
                ComboBox folders = (ComboBox)form.Controls.Find("cboBadgeLayoutNames", true)[0];
                DataGridViewCell cell = ((DataGridView)form.Controls.Find("dgVMBadgeLayoutDisplay", true)[0]).Rows[0].Cells[0];
                Assert.Equal(0, answer.Count);
                // The folder list holds only the one shipped folder. The first grid cell carries
                // that layout's file name in Tag and is selected, matching the current layout path
                // passed as the last argument.
                Assert.Equal(new object[] { "Name Badge" }, folders.Items.Cast<object>());
                Assert.Equal("Visitor Badge.lbx", cell.Tag);
                Assert.True(cell.Selected);
                Assert.True(cell.Size.Width >= 210 && cell.Size.Height >= 160); // the grid shows the whole preview
                // The layout's drawing fills the middle of the 210 x 160 preview.
                Assert.True(HasInk((Bitmap)cell.Value, new Rectangle(10, 22, 190, 116)));
            }
        }

        [Fact]
        public void LayoutSelectionOpensOnTheSavedLayout()
        {
            // Each run gets a unique folder, and the finally block removes it even when an
            // assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "vm100-layouts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "A", "B", "C" })
                File.Copy(Path.Combine(Start, "Template", "Badge", "Name Badge", "Visitor Badge.lbx"), Path.Combine(folder, name + ".lbx"));
            try
            {
                using (frmBadgeLayoutSelection form = new frmBadgeLayoutSelection(Start + @"\Template\Badge", folder, "", 0, folder + @"\B.lbx"))
                {
                    form.Show();
                    ((Button)form.Controls.Find("cmdBadgeLayoutOk", true)[0]).PerformClick(); // OK at once
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // The result is B, not the first file, which shows the form opened on the path
                    // given as its last argument.
                    Assert.EndsWith(@"\B.lbx", form.SelectedDisplayImageName);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CameraViewTakesAPhotoThatLoads()
        {
            using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
            using (frmCameraView view = new frmCameraView())
            {
                view.Show();
                ((Button)view.Controls.Find("btnCameraTakePhoto", true)[0]).PerformClick();
                Assert.Equal(0, answer.Count);
                using (Image photo = Image.FromFile(view.ImageName))
                    Assert.Equal(new Size(320, 240), photo.Size);
                // The file is deleted only after the using block has disposed the image, because
                // Image.FromFile keeps the file open until then.
                File.Delete(view.ImageName);
            }
        }

        // The pixels of the window's left and right edges at mid-height, on the screen.
        private static int[] Edges(Control box)
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); } // the X server's expose events
            using (Bitmap screen = new Bitmap(box.Width, box.Height))
            {
                using (Graphics g = Graphics.FromImage(screen))
                    g.CopyFromScreen(box.Parent.PointToScreen(box.Location), Point.Empty, screen.Size);
                // Column 0 and column Width - 1 at mid-height are the outermost pixels on the left
                // and right.
                return new[] { screen.GetPixel(0, box.Height / 2).ToArgb(), screen.GetPixel(box.Width - 1, box.Height / 2).ToArgb() };
            }
        }

        [Fact]
        public void RequiredFieldBorderPaintsOnTheWindowAndAgainAfterADialog()
        {
            Exception error = null;
            // Errors raised while the message loop paints are routed to
            // Application.ThreadException instead of into the test, so the handler records them
            // and the test asserts that none occurred.
            ThreadExceptionEventHandler handler = (s, e) => error = e.Exception;
            Application.ThreadException += handler;
            // The colour (255, 107, 107) is expected on both edges, before and after the covering
            // dialog.
            int red = Color.FromArgb(255, 107, 107).ToArgb();
            using (Form form = new Form())
            {
                BorderTextBox box = new BorderTextBox();
                box.SetBounds(20, 20, 120, 24);
                form.Controls.Add(box);
                form.StartPosition = FormStartPosition.Manual;
                // The fixed screen position keeps the form where its pixels can be copied.
                form.Location = new Point(900, 20);
                form.Show();
                box.Refresh();
                Assert.Equal(new[] { red, red }, Edges(box));
                using (Form dialog = new Form())
                {
                    dialog.StartPosition = FormStartPosition.Manual;
                    // The second form covers the first exactly and is disposed when the using
                    // block ends. The next Edges call checks that the border was painted again
                    // once it uncovered.
                    dialog.Bounds = form.Bounds;
                    dialog.Show();
                    Application.DoEvents();
                }
                Assert.Equal(new[] { red, red }, Edges(box));
                Application.ThreadException -= handler;
                Assert.Null(error);
            }
        }
    }
}
