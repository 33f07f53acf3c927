using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace EHR.Common
{
	/// <summary>
	/// Images embedded in the EHR client assembly, found by name (001's OpenTemperatureList takes its icon so).
	/// </summary>
	public static class ResourceHelper
	{
		private static readonly string[] Extensions = { ".png", ".ico", ".bmp", ".gif", ".jpg" };

		/// <summary>
		/// The image embedded under the name (any resource whose name ends with the name and an image extension,
		/// case ignored); null when the assembly holds none (it holds no images so far).
		/// </summary>
		public static Image GetImageFromAssembly(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			var assembly = typeof(ResourceHelper).Assembly;
			string resource = assembly.GetManifestResourceNames().FirstOrDefault(r =>
				Extensions.Any(e => r.EndsWith("." + name + e, StringComparison.OrdinalIgnoreCase)
					|| r.Equals(name + e, StringComparison.OrdinalIgnoreCase)));
			if (resource == null)
				return null;
			using (Stream stream = assembly.GetManifestResourceStream(resource))
			{
				if (stream == null)
					return null;
				// The image is copied so that it does not depend on the stream closed here.
				using (var image = Image.FromStream(stream))
					return new Bitmap(image);
			}
		}
	}
}
