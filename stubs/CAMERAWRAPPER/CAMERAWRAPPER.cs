// Stand-in for the camera wrapper (a COM library over the capture driver, not on these
// machines). It stands for one camera, attached and free, that one wrapper at a time can hold
// (InitCamera to UnInitCamera). Its picture is a generated 320 x 240 frame: a test scene of a
// blue-grey backdrop, a head-and-shoulders silhouette in the middle and the time of the frame
// at the bottom. StartCamera shows the frames live in the window given to InitCamera (a
// preview, ten a second); CaptureImage writes the current frame to a file, in the format its
// extension names (.jpg/.jpeg, .png, .gif; any other a bitmap, as the capture driver saves).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CAMERAWRAPPER
{
    public interface WrapperClass
    {
        void InitCamera(int windowHandle);
        void StartCamera();
        void StopCamera();
        void UnInitCamera();
        void CaptureImage(string fileName);
    }

    public class WrapperClassClass : WrapperClass
    {
        private static WrapperClassClass m_Owner;
        private IntPtr m_Window = IntPtr.Zero;
        private Timer m_Preview;

        /// <summary>Takes the camera for this wrapper, previewing into the given window.</summary>
        public void InitCamera(int windowHandle)
        {
            if (m_Owner != null && m_Owner != this)
            {
                throw new InvalidOperationException("The camera is in use.");
            }
            m_Owner = this;
            m_Window = new IntPtr(windowHandle);
        }

        public void StartCamera()
        {
            CheckOwner();
            if (m_Preview == null)
            {
                m_Preview = new Timer();
                m_Preview.Interval = 100;
                m_Preview.Tick += delegate { ShowFrame(); };
                m_Preview.Start();
            }
        }

        public void StopCamera()
        {
            if (m_Preview != null)
            {
                m_Preview.Dispose();
                m_Preview = null;
            }
        }

        public void UnInitCamera()
        {
            StopCamera();
            if (m_Owner == this)
            {
                m_Owner = null;
            }
            m_Window = IntPtr.Zero;
        }

        public void CaptureImage(string fileName)
        {
            CheckOwner();
            ImageFormat format;
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".png":
                    format = ImageFormat.Png;
                    break;
                case ".gif":
                    format = ImageFormat.Gif;
                    break;
                default:
                    format = ImageFormat.Bmp;
                    break;
            }
            using (Bitmap frame = Frame())
            {
                frame.Save(fileName, format);
            }
        }

        private void CheckOwner()
        {
            if (m_Owner != this)
            {
                throw new InvalidOperationException("The camera is not initialised.");
            }
        }

        private void ShowFrame()
        {
            Control window = Control.FromHandle(m_Window);
            if (window == null || !window.IsHandleCreated)
            {
                return;
            }
            using (Bitmap frame = Frame())
            using (Graphics graphics = window.CreateGraphics())
            {
                graphics.DrawImage(frame, window.ClientRectangle);
            }
        }

        private static Bitmap Frame()
        {
            Bitmap frame = new Bitmap(320, 240);
            using (Graphics graphics = Graphics.FromImage(frame))
            using (LinearGradientBrush backdrop = new LinearGradientBrush(new Rectangle(0, 0, 320, 240),
                Color.LightSteelBlue, Color.SlateGray, LinearGradientMode.Vertical))
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillRectangle(backdrop, 0, 0, 320, 240);
                graphics.FillEllipse(Brushes.DimGray, 90, 160, 140, 120);
                graphics.FillEllipse(Brushes.Gray, 120, 50, 80, 100);
                graphics.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), font, Brushes.White, 8, 218);
            }
            return frame;
        }
    }
}
