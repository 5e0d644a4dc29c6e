/*
 * Declares three user32 functions for platform invoke: finding the window under a screen point,
 * sending a window message and moving or resizing a window.
 */
namespace PerfectFrame
{
	using System;
	using System.Drawing;
    using System.Runtime.InteropServices;

    internal class Win32Methods
    {
		[DllImport("user32.dll")] 
		public static extern IntPtr WindowFromPoint(Point pt); 

		[DllImport("user32")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp); 

		[DllImport("user32.dll")]
		public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
    }
}
