/*
 * Shows a duration stored as a whole number of minutes as hh:mm or d.hh:mm text, and writes the
 * typed text back to the bound value through the shared CommonDCProcessing helper. ShowValue
 * formats the stored value into Text and raises the refreshing flag, so the OnTextChanged that
 * follows does not write the value back. Typed text is parsed by ParseMinutes; blank text stores
 * null, and text that does not parse leaves the stored value as it was. Data binding, edit events
 * and access rules are delegated to the helper; ForceEditable, ForceReadOnly and RefreshData turn
 * its EffectiveReadOnly into ReadOnly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A box for a duration held as a whole number of minutes (a time of day or a length of time): it shows
	/// hh:mm, or d.hh:mm with ShowDaySection, and writes the minutes back as the text is typed (hours may pass
	/// 23 without the day section; empty text is null). The tool tip is ToolTipText on ToolTipBackColor, as the
	/// other TT boxes.
	/// </summary>
	public class VCTimeDurationBoxTT : TextBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>The tool tip of the box.</summary>
		public readonly ToolTip toolTip1;

		private readonly CommonDCProcessing dc;
		private string toolTipText;
		private bool showDaySection = true;
		/// <summary>
		/// True only while ShowValue sets Text, so that change is not written back to the data.
		/// </summary>
		private bool refreshing;

		public VCTimeDurationBoxTT()
		{
			// A lambda is passed rather than a color, so BoxToolTip can read ToolTipBackColor
			// itself, which the constructor sets two lines later.
			toolTip1 = BoxToolTip.Create(() => ToolTipBackColor);
			dc = new CommonDCProcessing(this);
			ToolTipBackColor = SystemColors.Info;
		}

		/// <summary>The days are shown as a section of their own (d.hh:mm).</summary>
		[DefaultValue(true)]
		public bool ShowDaySection
		{
			get { return showDaySection; }
			set
			{
				showDaySection = value;
				// Reformats the current value at once; with no data bound, ShowValue does nothing.
				ShowValue();
			}
		}

		/// <summary>The box is being edited in a grid cell.</summary>
		[DefaultValue(false)]
		public bool Editing { get; set; }

		[DefaultValue(null)]
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				// A null text clears the tool tip by setting it to an empty string.
				toolTip1.SetToolTip(this, value ?? string.Empty);
			}
		}

		public Color ToolTipBackColor { get; set; }

		/// <summary>The minutes of the text, null when it is empty or no duration.</summary>
		public static int? ParseMinutes(string text)
		{
			// NumberStyles.None below accepts digits only, with no sign or spaces, so a leading
			// minus makes the text null.
			text = (text ?? string.Empty).Trim();
			if (text.Length == 0)
				return null;
			var days = 0;
			// Text before the first dot is the days. A later dot stays in the hours part and fails
			// to parse.
			var dot = text.IndexOf('.');
			if (dot >= 0)
			{
				if (!int.TryParse(text.Substring(0, dot), NumberStyles.None, CultureInfo.InvariantCulture, out days))
					return null;
				text = text.Substring(dot + 1);
			}
			var parts = text.Split(':');
			int hours, minutes = 0;
			// Hours are not limited to 23. For example, "90" gives 90 * 60 = 5400 minutes. A blank
			// part, as in "1." or ":30", fails TryParse and gives null.
			if (parts.Length > 2 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out hours))
				return null;
			if (parts.Length == 2 && (!int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out minutes) || minutes > 59))
				return null;
			// For example, "1.02:30" gives (1 * 24 + 2) * 60 + 30 = 1590.
			return (days * 24 + hours) * 60 + minutes;
		}

		/// <summary>The text of minutes: hh:mm, or d.hh:mm with the day section.</summary>
		public static string FormatMinutes(int minutes, bool daySection)
		{
			// The sign is written once, before the absolute value, so -90 becomes "-01:30".
			var sign = minutes < 0 ? "-" : string.Empty;
			minutes = Math.Abs(minutes);
			var hours = minutes / 60;
			// For example, 1590 minutes is 26 hours. With daySection this gives "1.02:30", and
			// without it "26:30". Under 24 hours both forms are the same.
			if (daySection && hours >= 24)
				return sign + (hours / 24).ToString(CultureInfo.InvariantCulture) + "." + (hours % 24).ToString("00") + ":" + (minutes % 60).ToString("00");
			return sign + hours.ToString("00") + ":" + (minutes % 60).ToString("00");
		}

		#region IDataControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject DataObject
		{
			get { return dc.DataObject; }
			set { dc.DataObject = value; }
		}

		[Browsable(false)]
		public Path DataPath
		{
			get { return dc.DataPath; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataControl ParentControl
		{
			get { return dc.ParentControl; }
			set { dc.ParentControl = value; }
		}

		[Browsable(false)]
		public IObjectDescription ObjectDescription
		{
			get { return dc.ObjectDescription; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured
		{
			get { return dc.IsUserConfigured; }
			set { dc.IsUserConfigured = value; }
		}

		[DefaultValue(false)]
		public bool ForceEditable
		{
			get { return dc.ForceEditable; }
			set
			{
				dc.ForceEditable = value;
				UpdateAccess();
			}
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set
			{
				dc.ForceReadOnly = value;
				UpdateAccess();
			}
		}

		public event EventHandler OnEdited
		{
			add { dc.OnEdited += value; }
			remove { dc.OnEdited -= value; }
		}

		public event CancelEventHandler ApplyingChanges
		{
			add { dc.ApplyingChanges += value; }
			remove { dc.ApplyingChanges -= value; }
		}

		public void SetDataPath(Path path)
		{
			dc.DataPath = path;
		}

		public void SetDataPath(Step step)
		{
			dc.DataPath = step == null ? null : new Path(step);
		}

		public void Connect(IDataControl control)
		{
			dc.Connect(control);
		}

		public void InitControls(IObjectDescription od)
		{
			dc.InitControls(od);
		}

		public void RefreshData()
		{
			ShowValue();
			UpdateAccess();
			// Shows the value and sets access first, then lets the helper refresh.
			dc.RefreshData();
		}

		public bool NeedMoreData()
		{
			// False when there is no parent control.
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			// A new collection is made on each call and filled by the helper.
			dc.CollectRequiredAttributes(paths);
			return paths;
		}

		#endregion

		private void ShowValue()
		{
			// Without an object and a path there is nothing to show, and the old text stays.
			if (DataObject == null || DataPath == null)
				return;
			var value = dc.GetValue();
			refreshing = true;
			try
			{
				// A null value shows as empty text, which OnTextChanged would turn back into null.
				Text = value == null ? string.Empty : FormatMinutes(Convert.ToInt32(value), showDaySection);
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			var c = e.KeyChar;
			// Control keys such as Backspace pass. The dot is only allowed when days are shown.
			// Pasted text is not filtered here, so parsing has to cope with any text.
			if (!char.IsControl(c) && !char.IsDigit(c) && c != ':' && !(c == '.' && showDaySection))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			// Skips the write-back while ShowValue sets the text.
			if (refreshing)
				return;
			if (Text.Trim().Length == 0)
			{
				dc.SetValue(null);
				return;
			}
			var minutes = ParseMinutes(Text);
			// Text that does not parse, such as a half-typed "12:7x", keeps the last stored
			// minutes.
			if (minutes.HasValue)
				dc.SetValue(minutes.Value);
		}

		private void UpdateAccess()
		{
			ReadOnly = dc.EffectiveReadOnly;
		}

		protected override void Dispose(bool disposing)
		{
			// The tool tip is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}
	}
}
