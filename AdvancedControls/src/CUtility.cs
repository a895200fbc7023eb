using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AdvancedControls
{
	/// <summary>
	/// This is a utility Class that is used by BorderButton and BorderCombo controls. 
	/// </summary>
    internal class CUtility
    {
		#region API Imports
		[DllImport("user32")]
		private static extern IntPtr GetWindowDC(IntPtr hWnd);
		
		[DllImport("user32")]
		private static extern int ReleaseDC(IntPtr hWnd,IntPtr hDC);
		#endregion API Imports

		//These constants are copied from WinUser.h
		public const int WM_PAINT = 0x000F;
		public const int WM_SETCURSOR = 0x0020;
		public const int WM_NC_PAINT = 0x85; 

		public static Color DefaultBorderColor = Color.FromArgb(255 , 107 , 107);
		
		public static void OverrideControlBorder(Message wndMessage, Color color, float thickness, int width, int height)
		{
			IntPtr windowDC = IntPtr.Zero;
			Graphics gphControl = null ;
			// The window DC covers the whole window including the non-client area, so drawing
			// starts at the outer corner.
			windowDC = GetWindowDC (wndMessage.HWnd);
			gphControl = Graphics.FromHdc(windowDC);
			Pen borderPen = new Pen (color, thickness);
			// The pen is centred on the rectangle edge, so about half the thickness lies outside
			// the window and is clipped; a thickness of 4 shows roughly 2 pixels.
			gphControl.DrawRectangle(borderPen, new Rectangle(0,0, width , height));
			borderPen.Dispose();
			// The Graphics built on the DC goes first; every DC from GetWindowDC must be released,
			// or device contexts leak on each paint.
			gphControl.Dispose();
			ReleaseDC(wndMessage.HWnd, windowDC);
		}
    }
}
