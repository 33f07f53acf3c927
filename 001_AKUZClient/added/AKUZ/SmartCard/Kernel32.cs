using System;
using System.Runtime.InteropServices;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// The kernel32.dll functions that CryptoAPIException uses to turn a Windows error code into its
	/// system message text (wide characters).
	/// </summary>
	internal static class Kernel32
	{
		public const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
		public const uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
		public const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
		public const uint LANG_NEUTRAL = 0x00;

		/// <summary>
		/// FormatMessageW with FORMAT_MESSAGE_ALLOCATE_BUFFER: lpBuffer receives a buffer that the
		/// system allocated, to be freed with LocalFree. Returns the number of characters, 0 on error.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "FormatMessageW", CharSet = CharSet.Unicode, SetLastError = true)]
		public static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, out IntPtr lpBuffer, uint nSize, IntPtr Arguments);

		/// <summary>
		/// Frees a local memory block; returns IntPtr.Zero on success.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		public static extern IntPtr LocalFree(IntPtr hMem);
	}
}
