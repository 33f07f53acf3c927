using System;

namespace VCLib.Interop.API
{
	/// <summary>
	/// The window messages the client sends (user32.dll through Win32.User): EM_GETOLEINTERFACE asks a rich edit
	/// control for its IRichEditOle. Windows only.
	/// </summary>
	public static class User32
	{
		/// <summary>WM_USER + 60: the rich edit control writes its IRichEditOle pointer to lParam.</summary>
		public const int EM_GETOLEINTERFACE = 0x0400 + 60;

		/// <summary>Sends the message and gives the result as a number (0: failed, for EM_GETOLEINTERFACE).</summary>
		public static int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			return Win32.User.SendMessage(hWnd, msg, wParam, lParam).ToInt32();
		}
	}
}
