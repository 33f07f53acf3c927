using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// The tool tip of the TT boxes (VCDateBoxTT, VCNumBoxTT, VCListViewTT, VCMultiLineTextBoxTT,
	/// VCTimeDurationBoxTT): drawn by itself on the back colour that the box gives (its ToolTipBackColor).
	/// </summary>
	internal static class BoxToolTip
	{
		public static ToolTip Create(Func<Color> backColor)
		{
			var toolTip = new ToolTip { OwnerDraw = true };
			toolTip.Draw += (sender, e) =>
			{
				using (var back = new SolidBrush(backColor()))
					e.Graphics.FillRectangle(back, e.Bounds);
				e.DrawBorder();
				e.DrawText();
			};
			return toolTip;
		}
	}
}
