using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>A window message (winuser.h MSG), passed by pointer (null: none) to IOleObject.DoVerb.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class MSG
	{
		public IntPtr hwnd;
		public int message;
		public IntPtr wParam;
		public IntPtr lParam;
		public int time;
		public int pt_x;
		public int pt_y;
	}
}
