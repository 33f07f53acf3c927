using System;
using System.ComponentModel;

namespace PriteTra.UI
{
	/// <summary>
	/// A date and time box with a tool tip (a VCDateBoxTT with InputDateFormat DateTime). With TimeRequiredField a
	/// value without its time (midnight) is marked as to be filled and the tool tip says so.
	/// </summary>
	public class VCDateTimeBoxTT : VCDateBoxTT
	{
		private const string TimeMissing = "Укажите время";

		private bool timeRequiredField;
		private bool timeMissing;
		private bool requiredBefore;

		public VCDateTimeBoxTT()
		{
			InputDateFormat = InputFormat.DateTime;
		}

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
			var text = ToolTipText;
			ShowToolTip(missing ? (string.IsNullOrEmpty(text) ? TimeMissing : text + Environment.NewLine + TimeMissing) : text);
		}
	}
}
