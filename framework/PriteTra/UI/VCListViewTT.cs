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
		public readonly ToolTip toolTip1;

		private string toolTipText;

		public VCListViewTT()
		{
			toolTip1 = BoxToolTip.Create(() => ToolTipBackColor);
			ToolTipBackColor = SystemColors.Info;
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
