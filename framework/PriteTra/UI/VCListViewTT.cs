using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A list of the objects of a child list (VCLibListView) with a tool tip: ToolTipText on ToolTipBackColor, as
	/// the other TT boxes.
	/// </summary>
	public class VCListViewTT : VCLibListView
	{
		/// <summary>The tool tip of the list.</summary>
		public readonly ToolTip toolTip1 = new ToolTip { OwnerDraw = true };

		private string toolTipText;

		public VCListViewTT()
		{
			ToolTipBackColor = SystemColors.Info;
			toolTip1.Draw += (sender, e) =>
			{
				using (var back = new SolidBrush(ToolTipBackColor))
					e.Graphics.FillRectangle(back, e.Bounds);
				e.DrawBorder();
				e.DrawText();
			};
		}

		[DefaultValue(null)]
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				toolTip1.SetToolTip(this, value ?? string.Empty);
			}
		}

		public Color ToolTipBackColor { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}
	}
}
