/*
 * Serves the client's window pictures from the embedded resource set
 * "FIAS.Client.Properties.Resources" in this assembly. One ResourceManager is created on first
 * use, and each picture is looked up by its name in Culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FIAS.Client.Properties
{
	/// <summary>
	/// The pictures of the FIAS client's windows (added/Resources/FIAS.Client.Properties.Resources.resx).
	/// </summary>
	internal static class Resources
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get { return resourceManager ?? (resourceManager = new ResourceManager("FIAS.Client.Properties.Resources", typeof(Resources).Assembly)); }
		}

		/// <summary>
		/// When null, lookups use the current UI culture.
		/// </summary>
		internal static CultureInfo Culture { get; set; }

		internal static Bitmap about
		{
			get { return (Bitmap)ResourceManager.GetObject("about", Culture); }
		}

		internal static Bitmap folder
		{
			get { return (Bitmap)ResourceManager.GetObject("folder", Culture); }
		}
	}
}
