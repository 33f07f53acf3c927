using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A number box (DbcNumBox) with a tool tip: ToolTipText on ToolTipBackColor, as the other TT boxes.
	/// </summary>
	public class VCNumBoxTT : DbcNumBox
	{
		/// <summary>The tool tip of the box.</summary>
		public readonly ToolTip toolTip1;

		private string toolTipText;

		public VCNumBoxTT()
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

		/// <summary>The box is being edited in a grid cell.</summary>
		[DefaultValue(false)]
		public bool Editing { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}
	}
}
