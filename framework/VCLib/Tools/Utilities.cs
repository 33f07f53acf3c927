using System;

namespace VCLib.Tools
{
	/// <summary>
	/// Helpers of the program's environment.
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// The folder of the system's fonts (Windows\Fonts; under Mono the user's font folder).
		/// </summary>
		public static string GetFontsPath()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
		}
	}
}
