// Added (no file declares it): the pictures of the OBSC assembly that the client's ARM actions take as their icons
// (AdditionalServicesCreatorAction: Resources.Link_16x16; CreateAndOpenPartogramAction: Resources.Menu.Cardiogram;
// PolyclinicAppointmenstListAction: Resources.Menu.Grid). The pictures themselves were not shipped: plain drawn ones
// (a coloured square per name), as the client's own added resources.
using System.Drawing;

namespace OBSC.Entities
{
	/// <summary>
	/// The pictures of the obstetric module (16x16), by the names the actions use; Menu holds those of the menu.
	/// </summary>
	public static class Resources
	{
		/// <summary>The "link" picture.</summary>
		public static Image Link_16x16
		{
			get { return Draw(Color.SteelBlue); }
		}

		/// <summary>The pictures of the menu.</summary>
		public static class Menu
		{
			/// <summary>The cardiogram picture.</summary>
			public static Image Cardiogram
			{
				get { return Draw(Color.IndianRed); }
			}

			/// <summary>The grid (list) picture.</summary>
			public static Image Grid
			{
				get { return Draw(Color.SeaGreen); }
			}
		}

		/// <summary>A 16x16 picture: a square of the colour with a darker edge.</summary>
		private static Image Draw(Color color)
		{
			var bitmap = new Bitmap(16, 16);
			using (var graphics = Graphics.FromImage(bitmap))
			using (var fill = new SolidBrush(color))
			using (var edge = new Pen(Color.FromArgb(color.R * 2 / 3, color.G * 2 / 3, color.B * 2 / 3)))
			{
				graphics.Clear(Color.Transparent);
				graphics.FillRectangle(fill, 2, 2, 12, 12);
				graphics.DrawRectangle(edge, 2, 2, 11, 11);
			}
			return bitmap;
		}
	}
}
