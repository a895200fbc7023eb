// Stand-in for System.Windows.Forms.WebBrowser, compiled into the program's assembly so that it
// hides the framework's there (warning CS0436): Mono's needs a browser engine that these machines
// do not have, so it shows nothing and never becomes Complete. This one shows the document it is
// given as plain text: the tags dropped, each table row on a line of its own with its cells in
// columns. Print prints that text on the default printer. Only the members the program uses.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    internal class WebBrowser : TextBox
    {
        private static readonly Regex Token = new Regex(@"<(/?)(\w+)[^>]*>|<![^>]*>|([^<]+)");

        private string m_DocumentText = string.Empty;
        private WebBrowserReadyState m_ReadyState = WebBrowserReadyState.Uninitialized;

        public WebBrowser()
        {
            Multiline = true;
            ReadOnly = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            BackColor = SystemColors.Window;
            Font = new Font(FontFamily.GenericMonospace, 9f);
        }

        public bool IsWebBrowserContextMenuEnabled { get; set; }

        public bool IsBusy
        {
            get { return false; }
        }

        public WebBrowserReadyState ReadyState
        {
            get { return m_ReadyState; }
        }

        /// <summary>The document, as HTML; setting it shows it as text.</summary>
        public string DocumentText
        {
            get { return m_DocumentText; }
            set
            {
                m_DocumentText = value ?? string.Empty;
                Text = ToText(m_DocumentText);
                m_ReadyState = WebBrowserReadyState.Complete;
            }
        }

        /// <summary>Prints the text shown on the default printer, as many pages as it takes.</summary>
        public void Print()
        {
            string[] lines = Text.Split('\n');
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    float height = Font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++].TrimEnd('\r'), Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        /// <summary>The text of an HTML document: the head left out, a table's cells padded into
        /// columns, a line for each row, paragraph and line break.</summary>
        private static string ToText(string html)
        {
            StringBuilder text = new StringBuilder();
            List<List<string>> table = null;
            List<string> row = null;
            StringBuilder cell = null;
            bool head = false;
            foreach (Match token in Token.Matches(html))
            {
                if (token.Groups[3].Success)
                {
                    string words = Regex.Replace(WebUtility.HtmlDecode(token.Value), @"\s+", " ");
                    if (!head)
                        (cell ?? text).Append(words);
                    continue;
                }
                bool closing = token.Groups[1].Value == "/";
                switch (token.Groups[2].Value.ToLowerInvariant())
                {
                    case "head":
                        head = !closing;
                        break;
                    case "table":
                        if (!closing)
                            table = new List<List<string>>();
                        else if (table != null)
                        {
                            AppendTable(text, table);
                            table = null;
                        }
                        break;
                    case "tr":
                        if (!closing)
                            row = new List<string>();
                        else if (row != null && table != null)
                        {
                            if (row.Count > 0) // a row with no cells takes no room
                                table.Add(row);
                            row = null;
                        }
                        break;
                    case "td":
                    case "th":
                        if (!closing)
                            cell = new StringBuilder();
                        else if (cell != null)
                        {
                            if (row != null)
                                row.Add(cell.ToString().Trim());
                            cell = null;
                        }
                        break;
                    case "br":
                    case "p":
                    case "div":
                        text.AppendLine();
                        break;
                }
            }
            return text.ToString();
        }

        private static void AppendTable(StringBuilder text, List<List<string>> table)
        {
            List<int> widths = new List<int>();
            foreach (List<string> row in table)
                for (int i = 0; i < row.Count; i++)
                {
                    if (i == widths.Count)
                        widths.Add(0);
                    widths[i] = Math.Max(widths[i], row[i].Length);
                }
            foreach (List<string> row in table)
            {
                for (int i = 0; i < row.Count; i++)
                    text.Append(i < row.Count - 1 ? row[i].PadRight(widths[i] + 2) : row[i]);
                text.AppendLine();
            }
        }
    }
}
