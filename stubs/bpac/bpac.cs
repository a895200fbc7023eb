// Stand-in for the label printer's SDK (a COM library that is not on these machines).
// It stands for one label printer, installed and online. A layout file (.lbx) is a small
// text file in this stand-in's own plain format:
//
//   Media=<media name>
//   Length=<label length in twips>     (1440 twips an inch)
//   Width=<label width in twips>
//   Text=<object name>;<x>;<y>;<width>;<height>;<font size in points>;<initial text>
//   Image=<object name>;<x>;<y>;<width>;<height>
//
// (object positions in twips from the top left corner). GetImageData draws the objects'
// current texts and images into a bitmap of the asked size; PrintOut writes each printed
// label as a PNG file into the folder PrintFolder (label-printer under the temp folder),
// one file per copy.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace bpac
{
    /// <summary>
    /// Simulates one always-online label printer through the SDK's class names. Document.Open reads
    /// a layout's lines into Object entries and accepts the layout only when Length and Width come
    /// out positive; SetData then gives each entry its text or picture path, and Draw scales the
    /// entries' twip bounds onto a bitmap, with Length along x and Width along y. Printing needs
    /// the order StartPrint, PrintOut, EndPrint, because PrintOut returns false unless StartPrint
    /// has set the printing flag. PrintOut renders at 300 dots an inch, so a 1440-twip length gives
    /// 300 pixels, and saves one PNG per copy, named by the time and a counter that all documents
    /// share. GetImageData returns the same drawing at any size asked for as BMP bytes, or null
    /// when that size or the layout's size is not positive.
    /// </summary>
    public enum PrintOptionConstants
    {
        bpoDefault = 0,
        bpoPrinterNoDisplayAlert = 0x800000
    }

    public enum ExportType
    {
        bexBmp = 4
    }

    /// <summary>The one label printer of this machine.</summary>
    public class Printer
    {
        public const string StandInPrinterName = "Label Printer";
        public const string LoadedMedia = "62mm x 100mm";

        private string m_Name = StandInPrinterName;

        public string Name
        {
            get { return m_Name; }
        }

        public object GetInstalledPrinters()
        {
            return new object[] { StandInPrinterName };
        }

        public bool IsPrinterOnline(string printerName)
        {
            return printerName == StandInPrinterName;
        }

        public string GetMediaName()
        {
            return LoadedMedia;
        }

        internal bool Select(string printerName)
        {
            if (printerName != StandInPrinterName)
            {
                return false;
            }
            m_Name = printerName;
            return true;
        }
    }

    /// <summary>A text or image object of a layout.</summary>
    public class Object
    {
        public string Name;
        public bool IsImage;
        public Rectangle Bounds;
        public float FontSize;
        public string Text = "";
        public string ImagePath = "";

        /// <summary>Sets the object's data; an image object takes the path of a picture file.</summary>
        public void SetData(int nType, string data, int option)
        {
            if (IsImage)
            {
                ImagePath = data;
            }
            else
            {
                Text = data;
            }
        }
    }

    public class Objects
    {
        private readonly List<Object> m_Items = new List<Object>();

        internal List<Object> Items
        {
            get { return m_Items; }
        }

        public Object this[int index]
        {
            get { return m_Items[index]; }
        }

        public int GetIndexByName(string name, int startIndex)
        {
            for (int i = Math.Max(startIndex, 0); i < m_Items.Count; i++)
            {
                if (m_Items[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public class Document
    {
        public static readonly string PrintFolder = Path.Combine(Path.GetTempPath(), "label-printer");

        private static int m_PrintCount;
        private Objects m_Objects = new Objects();
        private Printer m_Printer = new Printer();
        private string m_MediaName = "";
        private bool m_Printing;

        public int Length { get; private set; }
        public int Width { get; private set; }

        public Objects Objects
        {
            get { return m_Objects; }
        }

        public Printer Printer
        {
            get { return m_Printer; }
        }

        public bool Open(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return false;
            }
            Objects objects = new Objects();
            foreach (string line in File.ReadAllLines(filePath))
            {
                int split = line.IndexOf('=');
                if (split < 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string key = line.Substring(0, split).Trim();
                string[] values = line.Substring(split + 1).Split(';');
                switch (key)
                {
                    case "Media":
                        m_MediaName = values[0];
                        break;
                    case "Length":
                        Length = int.Parse(values[0]);
                        break;
                    case "Width":
                        Width = int.Parse(values[0]);
                        break;
                    case "Text":
                    case "Image":
                        Object item = new Object();
                        item.Name = values[0];
                        item.IsImage = key == "Image";
                        item.Bounds = new Rectangle(int.Parse(values[1]), int.Parse(values[2]), int.Parse(values[3]), int.Parse(values[4]));
                        if (!item.IsImage)
                        {
                            item.FontSize = float.Parse(values[5], System.Globalization.CultureInfo.InvariantCulture);
                            item.Text = values.Length > 6 ? values[6] : "";
                        }
                        objects.Items.Add(item);
                        break;
                }
            }
            if (Length <= 0 || Width <= 0)
            {
                return false;
            }
            m_Objects = objects;
            return true;
        }

        public void Close()
        {
            m_Objects = new Objects();
        }

        public string GetMediaName()
        {
            return m_MediaName;
        }

        public bool SetMediaByName(string mediaName, bool fit)
        {
            m_MediaName = mediaName;
            return true;
        }

        public bool SetPrinter(string printerName, bool fitPage)
        {
            return m_Printer.Select(printerName);
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            m_Printing = Length > 0 && Width > 0;
            return m_Printing;
        }

        /// <summary>Prints the label: one PNG file in PrintFolder for each copy.</summary>
        public bool PrintOut(int copyCount, PrintOptionConstants option)
        {
            if (!m_Printing || !m_Printer.IsPrinterOnline(m_Printer.Name))
            {
                return false;
            }
            Directory.CreateDirectory(PrintFolder);
            using (Bitmap label = Draw(Length * 300 / 1440, Width * 300 / 1440))
            {
                for (int copy = 0; copy < copyCount; copy++)
                {
                    m_PrintCount++;
                    string file = string.Format("label-{0:yyyyMMddHHmmssfff}-{1}.png", DateTime.Now, m_PrintCount);
                    label.Save(Path.Combine(PrintFolder, file), ImageFormat.Png);
                }
            }
            return true;
        }

        public bool EndPrint()
        {
            m_Printing = false;
            return true;
        }

        /// <summary>The label drawn at the given size, as the bytes of a BMP file.</summary>
        public object GetImageData(ExportType type, int width, int height)
        {
            if (Length <= 0 || Width <= 0 || width <= 0 || height <= 0)
            {
                return null;
            }
            using (Bitmap label = Draw(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                label.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        private Bitmap Draw(int width, int height)
        {
            Bitmap label = new Bitmap(width, height);
            float scaleX = (float)width / Length;
            float scaleY = (float)height / Width;
            using (Graphics graphics = Graphics.FromImage(label))
            {
                graphics.Clear(Color.White);
                graphics.DrawRectangle(Pens.Gray, 0, 0, width - 1, height - 1);
                foreach (Object item in m_Objects.Items)
                {
                    RectangleF bounds = new RectangleF(item.Bounds.X * scaleX, item.Bounds.Y * scaleY,
                        item.Bounds.Width * scaleX, item.Bounds.Height * scaleY);
                    if (item.IsImage)
                    {
                        if (File.Exists(item.ImagePath))
                        {
                            using (Image picture = Image.FromFile(item.ImagePath))
                            {
                                graphics.DrawImage(picture, bounds);
                            }
                        }
                    }
                    else if (item.Text.Length > 0)
                    {
                        // Font size in points of the label: a point is 20 twips.
                        float size = Math.Max(item.FontSize * 20 * scaleY, 1f);
                        using (Font font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
                        {
                            graphics.DrawString(item.Text, font, Brushes.Black, bounds);
                        }
                    }
                }
            }
            return label;
        }
    }

    public class DocumentClass : Document
    {
    }
}
