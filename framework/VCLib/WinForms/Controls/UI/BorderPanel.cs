using System.Drawing;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls.UI
{
	/// <summary>A panel with a one-pixel border in BorderColor (the control's dark colour by default).</summary>
	public class BorderPanel : Panel
	{
		public BorderPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			BorderColor = SystemColors.ControlDark;
			Padding = new Padding(1);
		}

		public Color BorderColor { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (var pen = new Pen(BorderColor))
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
		}
	}
}
