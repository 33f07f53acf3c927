// Added (the AKUZ.Common assembly was not shipped): the pictures that 001's form actions read as bytes
// (AKUZ.Common.Resources.AddForm, .User). The pictures themselves were not shipped: added/Resources/pictures holds
// plain drawn ones, built into AKUZ.Common.Resources.resources from the .resx beside it with Mono's resgen.
using System.Globalization;
using System.Resources;

namespace AKUZ.Common
{
	/// <summary>
	/// The pictures of AKUZ.Common as PNG bytes (added/Resources/AKUZ.Common.Resources.resx).
	/// </summary>
	public static class Resources
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get { return resourceManager ?? (resourceManager = new ResourceManager("AKUZ.Common.Resources", typeof(Resources).Assembly)); }
		}

		internal static CultureInfo Culture { get; set; }

		public static byte[] AddForm
		{
			get { return (byte[])ResourceManager.GetObject("AddForm", Culture); }
		}

		public static byte[] User
		{
			get { return (byte[])ResourceManager.GetObject("User", Culture); }
		}
	}
}
