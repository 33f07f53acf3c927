/*
 * Draws Text as lightly marked-up text: a regular expression splits it into tags, line breaks,
 * words, whitespace runs and stray '<' characters, and Draw walks these tokens in order. It keeps
 * nesting counters for the font styles and a pen position that wraps at the padded width. All
 * layout happens at paint time; text changes and resizes only trigger a repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A label whose Text is simple HTML: &lt;b&gt;, &lt;i&gt;, &lt;u&gt; (an unclosed tag lasts to the end), &lt;br&gt;
	/// and line breaks; the words wrap at the label's width.
	/// </summary>
	public class HtmlLabel : Label
	{
		/// <summary>
		/// Alternatives are tried in order: a b/i/u/br tag (group 1 holds a closing slash, group 2
		/// the name, and a trailing self-closing slash is accepted), a line break, a word with no
		/// '&lt;' or whitespace, a whitespace run, and a lone '&lt;', so "a&lt;5" is still drawn as
		/// text.
		/// </summary>
		private static readonly Regex Token = new Regex(@"<\s*(/?)\s*(b|i|u|br)\s*/?\s*>|\r\n|\n|[^<\r\n\s]+|\s+|<", RegexOptions.IgnoreCase);

		public HtmlLabel()
		{
			// ResizeRedraw repaints on every resize, which re-wraps the words to the new width.
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (var back = new SolidBrush(BackColor))
				e.Graphics.FillRectangle(back, ClientRectangle);
			var area = ClientRectangle;
			// Shrinks the area by half the padding on each side plus one pixel.
			area.Inflate(-Padding.Horizontal / 2 - 1, -Padding.Vertical / 2 - 1);
			var fonts = new Dictionary<FontStyle, Font>();
			try
			{
				Draw(e.Graphics, area, fonts);
			}
			finally
			{
				foreach (var font in fonts.Values)
				{
					// The cache may hold the control's own Font for the base style; the control
					// still owns that font, so only fonts made during this paint are disposed.
					if (font != Font)
						font.Dispose();
				}
			}
		}

		private void Draw(Graphics g, Rectangle area, Dictionary<FontStyle, Font> fonts)
		{
			var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
			int bold = 0, italic = 0, underline = 0;
			var x = area.Left;
			var y = area.Top;
			var lineHeight = Font.Height;
			foreach (Match match in Token.Matches(Text ?? string.Empty))
			{
				var tag = match.Groups[2].Value.ToLowerInvariant();
				var closing = match.Groups[1].Value == "/";
				// Counters rather than flags, so "<b><b>x</b>y" keeps y bold; Math.Max keeps extra
				// closing tags from going below zero.
				if (tag.Length > 0 && tag != "br")
				{
					var delta = closing ? -1 : 1;
					if (tag == "b")
						bold = Math.Max(0, bold + delta);
					else if (tag == "i")
						italic = Math.Max(0, italic + delta);
					else
						underline = Math.Max(0, underline + delta);
					continue;
				}
				if (tag == "br" || match.Value == "\n" || match.Value == "\r\n")
				{
					x = area.Left;
					y += lineHeight;
					continue;
				}
				var style = FontStyle.Regular;
				if (bold > 0)
					style |= FontStyle.Bold;
				if (italic > 0)
					style |= FontStyle.Italic;
				if (underline > 0)
					style |= FontStyle.Underline;
				Font font;
				if (!fonts.TryGetValue(style, out font))
				{
					font = style == Font.Style ? Font : new Font(Font, style);
					fonts[style] = font;
				}
				var word = match.Value;
				var isSpace = word.Trim().Length == 0;
				// Whitespace at the start of a line is skipped, so wrapped lines do not begin with
				// a gap; any other whitespace run advances by one space's width.
				if (isSpace && x == area.Left)
					continue;
				var size = TextRenderer.MeasureText(g, isSpace ? " " : word, font, new Size(int.MaxValue, int.MaxValue), flags);
				// Wraps only when something is already on the line, so a word wider than the area
				// is drawn alone on its line.
				if (!isSpace && x > area.Left && x + size.Width > area.Right)
				{
					x = area.Left;
					y += lineHeight;
				}
				if (!isSpace)
					TextRenderer.DrawText(g, word, font, new Point(x, y), ForeColor, flags);
				x += size.Width;
				// Stops once the pen is below the area; later tokens would not be visible.
				if (y > area.Bottom)
					return;
			}
		}
	}
}
