using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A date and time box (a VCLibDateBox with InputDateFormat DateTime) with a tool tip (ToolTipText on
	/// ToolTipBackColor). With TimeRequiredField a value without its time (midnight) is marked as to be filled and
	/// the tool tip says so.
	/// </summary>
	public class VCDateTimeBoxTT : VCLibDateBox
	{
		private const string TimeMissing = "Укажите время";

		private readonly ToolTip toolTip = new ToolTip { OwnerDraw = true };
		private string toolTipText;
		private bool timeRequiredField;
		private bool timeMissing;
		private bool requiredBefore;

		public VCDateTimeBoxTT()
		{
			InputDateFormat = InputFormat.DateTime;
			ToolTipBackColor = SystemColors.Info;
			toolTip.Draw += (sender, e) =>
			{
				using (var back = new SolidBrush(ToolTipBackColor))
					e.Graphics.FillRectangle(back, e.Bounds);
				e.DrawBorder();
				e.DrawText();
			};
		}

		/// <summary>The tool tip of the box.</summary>
		[DefaultValue(null)]
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				UpdateToolTip();
			}
		}

		public Color ToolTipBackColor { get; set; }

		/// <summary>The value has to have its time.</summary>
		[DefaultValue(false)]
		public bool TimeRequiredField
		{
			get { return timeRequiredField; }
			set
			{
				timeRequiredField = value;
				CheckTime();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			CheckTime();
		}

		private void CheckTime()
		{
			var value = DataObject != null && DataPath != null && DataPath.Count > 0 ? DataObject.GetAttribute(DataPath) as DateTime? : null;
			var missing = timeRequiredField && value.HasValue && value.Value.TimeOfDay == TimeSpan.Zero;
			if (missing == timeMissing)
				return;
			timeMissing = missing;
			if (missing)
				requiredBefore = RequiredIndicate;
			RequiredIndicate = missing || requiredBefore;
			UpdateToolTip();
		}

		private void UpdateToolTip()
		{
			var text = timeMissing ? (string.IsNullOrEmpty(toolTipText) ? TimeMissing : toolTipText + Environment.NewLine + TimeMissing) : toolTipText;
			toolTip.SetToolTip(this, text ?? string.Empty);
			foreach (Control control in Controls)
				toolTip.SetToolTip(control, text ?? string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
