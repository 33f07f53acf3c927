using System;
using System.Runtime.InteropServices;

namespace Win32
{
	/// <summary>
	/// Window messages of the Windows user interface (user32.dll). Where there is no user32 (Mono on Linux) a call
	/// throws DllNotFoundException or EntryPointNotFoundException.
	/// </summary>
	public static class User
	{
		/// <summary>The message goes to every top-level window.</summary>
		public static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

		/// <summary>Sent after the system's font table changed.</summary>
		public const int WM_FONTCHANGE = 0x001D;

		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "SendMessageW")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
	}
}
