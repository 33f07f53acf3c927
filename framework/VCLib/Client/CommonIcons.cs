using System.Drawing;

namespace VCLib.Client
{
	/// <summary>
	/// The common pictures of the actions: plain drawn 16x16 signs.
	/// </summary>
	public static class CommonIcons
	{
		/// <summary>
		/// A green plus.
		/// </summary>
		public static Image Add
		{
			get
			{
				var image = new Bitmap(16, 16);
				using (var g = Graphics.FromImage(image))
				using (var brush = new SolidBrush(Color.ForestGreen))
				{
					g.FillRectangle(brush, 6, 2, 4, 12);
					g.FillRectangle(brush, 2, 6, 12, 4);
				}
				return image;
			}
		}

		/// <summary>
		/// A pencil stroke.
		/// </summary>
		public static Image Edit
		{
			get
			{
				var image = new Bitmap(16, 16);
				using (var g = Graphics.FromImage(image))
				using (var pen = new Pen(Color.SteelBlue, 3))
					g.DrawLine(pen, 3, 13, 13, 3);
				return image;
			}
		}

		/// <summary>
		/// A right arrow.
		/// </summary>
		public static Image Pass
		{
			get
			{
				var image = new Bitmap(16, 16);
				using (var g = Graphics.FromImage(image))
				using (var brush = new SolidBrush(Color.DarkOrange))
					g.FillPolygon(brush, new[] { new Point(3, 2), new Point(13, 8), new Point(3, 14) });
				return image;
			}
		}
	}
}
