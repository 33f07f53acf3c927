using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.Common
{
	/// <summary>
	/// Writing formatted text into a RichTextBox: box.AppendText("Name: ", Color.Black, FontStyle.Bold);
	/// box.AppendLine(name, Color.Black, FontStyle.Regular).
	/// </summary>
	public static class RichTextBoxExtensions
	{
		/// <summary>
		/// Appends text at the end in the colour and font style given (the box's font family and size).
		/// </summary>
		public static void AppendText(this RichTextBox box, string text, Color color, FontStyle style)
		{
			var start = box.TextLength;
			box.AppendText(text ?? string.Empty);
			box.Select(start, box.TextLength - start);
			box.SelectionColor = color;
			box.SelectionFont = new Font(box.Font, style);
			box.Select(box.TextLength, 0);
			box.SelectionColor = box.ForeColor;
			box.SelectionFont = box.Font;
		}

		/// <summary>
		/// Appends text as AppendText does, then ends the line.
		/// </summary>
		public static void AppendLine(this RichTextBox box, string text, Color color, FontStyle style)
		{
			box.AppendText((text ?? string.Empty) + "\n", color, style);
		}
	}
}
