// Added (no half declares them): the handler that fits a ticket button's text when it is resized, wired in
// MainOMSRegistryForm2.2, and the fitting that it and WlistInfo_Resize (MainOMSRegistryForm2.3, "Подгонка текста кнопки
// листа ожидания при изменении размера") call.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>MainOMSRegistryForm2, the fitting of the ticket and waiting-list buttons to their text.</summary>
	public partial class MainOMSRegistryForm2
	{
		/// <summary>The buttons are made 30 pixels high; a longer text makes them higher.</summary>
		private const int ButtonMinHeight = 30;

		/// <summary>Подгонка текста кнопки талона при изменении размера.</summary>
		private void TicketInfo_Resize(object sender, EventArgs e)
		{
			MeasureText(((Button)sender), null);
		}

		/// <summary>
		/// Makes the button as high as the text (the one given, or the button's own when null) needs when it wraps at
		/// the button's width, and not lower than the buttons are made.
		/// </summary>
		private void MeasureText(Button button, string text)
		{
			string s = text ?? button.Text;
			int width = Math.Max(button.Width - button.Padding.Horizontal - 6, 1);
			Size size = TextRenderer.MeasureText(s ?? string.Empty, button.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak);
			int height = Math.Max(ButtonMinHeight, size.Height + button.Padding.Vertical + 8);
			if (button.Height != height)
				button.Height = height;
		}
	}
}
