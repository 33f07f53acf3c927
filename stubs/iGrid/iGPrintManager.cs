// Stand-in for TenTec iGrid.NET (VCLib.WinForms.Controls.NetGrid): printing of a grid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.NetGrid
{
	/// <summary>
	/// Prints a grid (stand-in): the visible columns' captions, then the visible rows' cell texts, as a table over as
	/// many pages of Document as the rows need. PaidWorkAuditForm sets the page settings of Document and previews.
	/// </summary>
	public class iGPrintManager
	{
		private iGrid grid;
		private int nextRow;

		public iGPrintManager()
		{
			Document = new PrintDocument();
			Document.BeginPrint += (s, e) => nextRow = 0;
			Document.PrintPage += PrintPage;
		}

		public PrintDocument Document { get; private set; }

		public iGPrintingStyle PrintingStyle { get; set; }

		/// <summary>
		/// Shows the preview of the grid's pages (the user prints from it).
		/// </summary>
		public void PrintPreview(iGrid grid)
		{
			this.grid = grid;
			using (var dialog = new PrintPreviewDialog { Document = Document })
			{
				dialog.ShowDialog();
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			var cols = grid.Cols.Where(c => c.Visible).OrderBy(c => c.Order).ToList();
			var rows = grid.Rows.Where(r => r.Visible).ToList();
			var bounds = e.MarginBounds;
			var total = Math.Max(1, cols.Sum(c => c.Width));
			var widths = cols.Select(c => (float)c.Width * bounds.Width / total).ToList();
			using (var font = new Font(FontFamily.GenericSansSerif, 8f))
			{
				var height = font.GetHeight(e.Graphics) + 4;
				var y = (float)bounds.Top;
				DrawLine(e.Graphics, font, bounds.Left, y, height, widths, cols.Select(c => c.Text == null ? string.Empty : c.Text.ToString()).ToList());
				y += height;
				while (nextRow < rows.Count && y + height <= bounds.Bottom)
				{
					var row = rows[nextRow++];
					DrawLine(e.Graphics, font, bounds.Left, y, height, widths, cols.Select(c => row.Cells[c.Index].Text).ToList());
					y += height;
				}
			}
			e.HasMorePages = nextRow < rows.Count;
		}

		private void DrawLine(Graphics graphics, Font font, float x, float y, float height, List<float> widths, List<string> texts)
		{
			for (int i = 0; i < texts.Count; i++)
			{
				var cell = new RectangleF(x, y, widths[i], height);
				graphics.DrawString(texts[i], font, Brushes.Black, cell, new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center });
				if (PrintingStyle == iGPrintingStyle.Grid)
					graphics.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
				x += widths[i];
			}
		}
	}
}
