using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.Controls.SimpleControls
{
	/// <summary>A list view (not bound) whose owner-drawn column headers show their image from HeaderImages.</summary>
	public class SmartListView : ListView
	{
		public SmartListView()
		{
			DoubleBuffered = true;
		}

		/// <summary>Images for the column headers (by the headers' ImageIndex).</summary>
		[DefaultValue(null)]
		public ImageList HeaderImages { get; set; }

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			DrawHeader(e, HeaderImages, Font);
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawSubItem(e);
		}

		/// <summary>Draws a header with its image from images (default drawing without one).</summary>
		internal static void DrawHeader(DrawListViewColumnHeaderEventArgs e, ImageList images, Font font)
		{
			var index = e.Header.ImageIndex;
			if (images == null || index < 0 || index >= images.Images.Count)
			{
				e.DrawDefault = true;
				return;
			}
			e.DrawBackground();
			var image = images.Images[index];
			var y = e.Bounds.Y + (e.Bounds.Height - image.Height) / 2;
			e.Graphics.DrawImage(image, e.Bounds.X + 2, y);
			var text = new Rectangle(e.Bounds.X + image.Width + 4, e.Bounds.Y, e.Bounds.Width - image.Width - 4, e.Bounds.Height);
			TextRenderer.DrawText(e.Graphics, e.Header.Text, font, text, SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}
	}
}
