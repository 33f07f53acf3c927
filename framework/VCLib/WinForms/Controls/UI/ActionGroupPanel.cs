using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.UI
{
	/// <summary>
	/// One group of a workspace's action row: its buttons side by side over the group's caption, with a separator
	/// line on the right. The style is how many of the buttons show their text beside the icon (0: icons only, a large
	/// number: all); a button past that count shows its icon, with the text as a tool tip, unless it has no icon.
	/// The panel is as wide as its buttons; the buttons keep their height and the caption takes what is left (the
	/// row's scroll bar, when the groups are wider than the row, then cuts the caption, not the buttons).
	/// </summary>
	public class ActionGroupPanel : Panel
	{
		private readonly FlowLayoutPanel buttonsPanel;
		private readonly Label captionLabel;
		private readonly ToolTip toolTip = new ToolTip();

		public ActionGroupPanel(string name, int style, List<WinUIButton> buttons, Color backColor)
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			BackColor = backColor;
			Padding = new Padding(4, 2, 6, 0);

			captionLabel = new Label
			{
				Text = name ?? string.Empty,
				Dock = DockStyle.Fill,
				TextAlign = ContentAlignment.TopCenter,
				ForeColor = SystemColors.GrayText,
				AutoEllipsis = true
			};
			buttonsPanel = new FlowLayoutPanel
			{
				Dock = DockStyle.Top,
				FlowDirection = FlowDirection.LeftToRight,
				WrapContents = false,
				AutoSize = true,
				BackColor = backColor
			};

			var shown = 0;
			foreach (var button in buttons)
			{
				var withText = shown < style || button.Image == null;
				if (withText)
				{
					button.TextImageRelation = TextImageRelation.ImageBeforeText;
				}
				else
				{
					toolTip.SetToolTip(button, button.Text);
					button.Text = string.Empty;
					button.ImageAlign = ContentAlignment.MiddleCenter;
				}
				// a picture taller than the row holds beside the caption is drawn at 16 pixels
				if (button.Image != null && button.Image.Height > 16)
					button.Image = new Bitmap(button.Image, 16, 16);
				button.Margin = new Padding(2);
				buttonsPanel.Controls.Add(button);
				shown++;
			}

			buttonsPanel.Height = buttonsPanel.PreferredSize.Height;
			Controls.Add(captionLabel);
			Controls.Add(buttonsPanel);
			Width = buttonsPanel.PreferredSize.Width + Padding.Horizontal;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (var pen = new Pen(SystemColors.ControlDark))
				e.Graphics.DrawLine(pen, Width - 2, 4, Width - 2, Height - 4);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
