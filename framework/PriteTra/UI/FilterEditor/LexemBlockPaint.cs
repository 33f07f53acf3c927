using System;
using System.Drawing;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// Paints the parts that the blocks share: the fonts of the brackets, the background of a query block and the
	/// frame of the selected block or of a block in error.
	/// </summary>
	public class LexemBlockPaint
	{
		public static LexemBlockPaint Current { get; set; } = new LexemBlockPaint();

		public Color QueryBackColor { get; set; } = Color.FromArgb(240, 244, 250);

		public BlockPaintAttributes GetBracketsAttributes(Graphics gr, Font font)
		{
			return new BlockPaintAttributes(new Font(font, FontStyle.Bold));
		}

		public void DrawQueryBackground(Graphics gr, Rectangle rect)
		{
			using (var brush = new SolidBrush(QueryBackColor))
				gr.FillRectangle(brush, rect);
			gr.DrawRectangle(SystemPens.ControlDark, rect);
		}

		/// <summary>
		/// Frames the block when it is the selected one (highlight) or is not valid (red).
		/// </summary>
		public void PaintStandartEffects(Block block, Rectangle rect, Graphics gr, Font font, PaintOptions po)
		{
			var blockRect = new Rectangle(block.Location, block.BlockSize);
			if (!string.IsNullOrEmpty(block.CurrentError))
			{
				using (var pen = new Pen(Color.Red, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
					gr.DrawRectangle(pen, blockRect);
			}
			else if (po != null && po.SelectedBlock == block)
			{
				using (var pen = new Pen(po.SelectionColor, 2))
					gr.DrawRectangle(pen, blockRect);
			}
		}

		/// <summary>
		/// The fonts of one paint; DisposeInternalObjects frees them.
		/// </summary>
		public class BlockPaintAttributes : IDisposable
		{
			public BlockPaintAttributes(Font headerFont)
			{
				HeaderFont = headerFont;
			}

			public Font HeaderFont { get; private set; }

			public void DisposeInternalObjects()
			{
				if (HeaderFont != null)
					HeaderFont.Dispose();
				HeaderFont = null;
			}

			public void Dispose()
			{
				DisposeInternalObjects();
			}
		}
	}
}
