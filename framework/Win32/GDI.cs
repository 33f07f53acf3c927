using System.Runtime.InteropServices;

namespace Win32
{
	/// <summary>
	/// The font functions of the Windows GDI (gdi32.dll). Where there is no gdi32 (Mono on Linux) a call throws
	/// DllNotFoundException or EntryPointNotFoundException.
	/// </summary>
	public static class GDI
	{
		/// <summary>
		/// Writes a font resource file (.fot) that names a TrueType file (CreateScalableFontResource); non-zero on
		/// success.
		/// </summary>
		[DllImport("gdi32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateScalableFontResourceW", SetLastError = true)]
		public static extern int CreateScalableFontResource(uint fdwHidden, string lpszFontRes, string lpszFontFile, string lpszCurrentPath);

		/// <summary>
		/// Adds the fonts of a font file to the session's font table (AddFontResource); the number of fonts added.
		/// </summary>
		[DllImport("gdi32.dll", CharSet = CharSet.Unicode, EntryPoint = "AddFontResourceW", SetLastError = true)]
		public static extern int AddFontResource(string lpszFilename);
	}
}
