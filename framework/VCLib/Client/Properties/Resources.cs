using System.Drawing;

namespace VCLib.Client.Properties
{
	/// <summary>
	/// The pictures of the framework's client: plain drawn ones.
	/// </summary>
	public static class Resources
	{
		/// <summary>
		/// An unknown object: a grey square with a question mark, 32x32.
		/// </summary>
		public static Bitmap НеизвестныйОбъект32
		{
			get
			{
				var image = new Bitmap(32, 32);
				using (var g = Graphics.FromImage(image))
				using (var font = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold, GraphicsUnit.Pixel))
				{
					g.FillRectangle(Brushes.LightGray, 2, 2, 28, 28);
					g.DrawRectangle(Pens.Gray, 2, 2, 27, 27);
					g.DrawString("?", font, Brushes.DimGray, 9, 6);
				}
				return image;
			}
		}
	}
}
