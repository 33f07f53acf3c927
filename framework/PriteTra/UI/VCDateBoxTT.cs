using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>A date box (VCLibDateBox) with a tool tip: ToolTipText on ToolTipBackColor (toolTip1 can be switched off).</summary>
	public class VCDateBoxTT : VCLibDateBox
	{
		/// <summary>The tool tip of the box.</summary>
		public readonly ToolTip toolTip1;

		private string toolTipText;

		public VCDateBoxTT()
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
				ShowToolTip(value);
			}
		}

		public Color ToolTipBackColor { get; set; }

		/// <summary>Shows text as the tool tip of the box and of its parts.</summary>
		protected void ShowToolTip(string text)
		{
			toolTip1.SetToolTip(this, text ?? string.Empty);
			foreach (Control control in Controls)
				toolTip1.SetToolTip(control, text ?? string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}
	}
}
