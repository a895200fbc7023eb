/*
 * Tests CSV import and the undo and redo helper through their public calls. CsvFileTests keeps one
 * temporary file: Read overwrites it before every parse and hands back the header names through
 * its out parameter, and Dispose deletes it after each test. UndoRedoTests drives a real TextBox.
 * It records the start text, calls StartAction, makes the edit, and closes the step with EndAction
 * before it checks Undo and Redo.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VM_100.Tests
{
    public class CsvFileTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates the empty file when the instance is built, and xUnit builds
        /// a new instance for each test, so tests never share a file.
        /// </summary>
        private readonly string m_File = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(m_File);
        }

        private DataTable Read(string text, string delimiter, bool header, out string[] names)
        {
            File.WriteAllText(m_File, text);
            // Only table zero of the returned set is used, so every assertion sees the first table
            // the parse produced.
            return new CData(m_File).GetCSVFileData(m_File, delimiter, header, out names).Tables[0];
        }

        [Fact]
        public void QuotedDelimiterStaysInTheField()
        {
            string[] names;
            DataTable table = Read("Smith,\"Acme, Inc.\",42\n", ",", false, out names);
            Assert.Equal(new object[] { "Smith", "Acme, Inc.", "42" }, table.Rows[0].ItemArray);
            // With no header line, each name is F followed by the zero-based column index.
            Assert.Equal(new[] { "F0", "F1", "F2" }, names);
            // A delimiter that means something in a pattern (| . +) splits like any other.
            table = Read("Smith|\"Acme|Inc\"|42\n", "|", false, out names);
            Assert.Equal(new object[] { "Smith", "Acme|Inc", "42" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void RepeatedHeaderNamesAreNumberedAndShortLinesFilled()
        {
            string[] names;
            // The header has four fields, one of them empty, and the last line has five. The
            // reported names give F2 for the empty header and F4 for the extra fifth field. The
            // table's own column names differ only in the second duplicate, which becomes Name1.
            // The two-field line is padded with empty strings to five values.
            DataTable table = Read("Name;Name;;Phone\nAnn;Lee\nBob;Ray;x;123;extra\n", ";", true, out names);
            Assert.Equal(new[] { "Name", "Name", "F2", "Phone", "F4" }, names);
            Assert.Equal(new[] { "Name", "Name1", "F2", "Phone", "F4" }, new[] {
                table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName,
                table.Columns[3].ColumnName, table.Columns[4].ColumnName });
            // The header line is used for names and not stored as a row, so two data lines give
            // two rows.
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new object[] { "Ann", "Lee", "", "", "" }, table.Rows[0].ItemArray);
        }

        [Fact]
        public void EmptyFileIsRefused()
        {
            string[] names;
            // An empty file throws a plain Exception whose message is the localized resource text,
            // so the check goes through the resource lookup instead of a literal.
            Exception error = Assert.Throws<Exception>(() => Read("", ",", true, out names));
            Assert.Equal(CUtility.GetResourceString("msgHostImportInvalidFile"), error.Message);
        }
    }

    public class UndoRedoTests
    {
        [Fact]
        public void UndoAndRedoOfATextBoxEdit()
        {
            using (TextBox box = new TextBox())
            {
                CUndoRedo undoRedo = new CUndoRedo();
                box.Text = "Smith";
                // The start text is recorded before StartAction so that Undo has a value to return
                // to.
                undoRedo.InitalValue = box.Text;
                undoRedo.StartAction(box);
                box.Text = "Smithson";
                undoRedo.EndAction();

                undoRedo.Undo();
                Assert.Equal("Smith", box.Text);
                undoRedo.Redo();
                Assert.Equal("Smithson", box.Text);
                // Undo when the box already shows the start text acts as redo.
                box.Text = "Smith";
                undoRedo.Undo();
                Assert.Equal("Smithson", box.Text);
            }
        }
    }
}
