/*
 * Binds a TextBox to a number attribute through a CommonDCProcessing helper, which holds the
 * object, the path and the access state. RefreshData shows the stored value through ShowValue,
 * formatted with Decimals places. OnKeyPress filters the keys. OnTextChanged parses each text
 * change, checks its range, rounds it and casts it to the attribute's type before dc.SetValue. The
 * refreshing flag tells text set by ShowValue apart from typed text, so showing a value never
 * writes it back. ForceEditable and ForceReadOnly reach ReadOnly through UpdateAccess.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A number box bound to a number attribute: digits, one decimal separator (up to MaxDecimal places) and a minus
	/// sign when MinValue allows it. A number is written back while typing; with CheckRange only one within
	/// MinValue..MaxValue (an out-of-range number is marked and not written). Empty text writes null.
	/// </summary>
	public partial class DbcNumBox : TextBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True only while ShowValue sets Text, so OnTextChanged ignores that change instead of
		/// writing the shown value back.
		/// </summary>
		private bool refreshing;
		private bool requiredIndicate;
		/// <summary>
		/// Set when the last parsed number fell outside MinValue..MaxValue and the box turned red;
		/// the next in-range number resets the color.
		/// </summary>
		private bool outOfRange;

		public DbcNumBox()
		{
			dc = new CommonDCProcessing(this);
			// Defaults are two decimal places and the full decimal range, and that range lets the
			// minus key through because MinValue is below zero.
			MaxDecimal = 2;
			MaxValue = decimal.MaxValue;
			MinValue = decimal.MinValue;
		}

		public decimal MaxValue { get; set; }

		public decimal MinValue { get; set; }

		/// <summary>The decimal places that can be typed.</summary>
		[DefaultValue(2)]
		public int MaxDecimal { get; set; }

		/// <summary>Only a number within MinValue..MaxValue is written.</summary>
		[DefaultValue(false)]
		public bool CheckRange { get; set; }

		/// <summary>Marks the box as one that has to be filled.</summary>
		[DefaultValue(false)]
		public bool RequiredIndicate
		{
			get { return requiredIndicate; }
			set
			{
				requiredIndicate = value;
				// Clearing the mark restores the default background with ResetBackColor instead of
				// a stored color.
				if (value)
					BackColor = BoundValueFormat.RequiredBackColor;
				else
					ResetBackColor();
			}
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

		/// <summary>
		/// A null step clears the path, and after that ShowValue leaves the text alone.
		/// </summary>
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
			dc.RefreshData();
		}

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			return paths;
		}

		#endregion

		private int Decimals
		{
			get
			{
				var attribute = dc.AttributeDescription;
				// Integer and Long attributes show and take no decimals. Otherwise MaxDecimal
				// applies, and a negative MaxDecimal counts as 0. MaxDecimal also applies when
				// there is no attribute description.
				return attribute != null && (attribute.Type == DataType.Integer || attribute.Type == DataType.Long) ? 0 : Math.Max(0, MaxDecimal);
			}
		}

		private void ShowValue()
		{
			// With no object or no path the text stays as it is.
			if (DataObject == null || DataPath == null)
				return;
			var value = dc.GetValue();
			refreshing = true;
			try
			{
				// Decimals 2 gives the format "0.##": 3.5 shows "3.5", 3 shows "3" and 3.456 shows
				// "3.46", with the current culture's separator. Decimals 0 gives "0".
				Text = value == null ? string.Empty
					: Convert.ToDecimal(value).ToString(Decimals == 0 ? "0" : "0." + new string('#', Decimals), CultureInfo.CurrentCulture);
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			var c = e.KeyChar;
			var separator = c == '.' || c == ',';
			// A key passes if it is a control key or a digit. A '.' or ',' passes while decimals
			// are allowed and the text has no separator yet. A '-' passes when typed at the start,
			// MinValue is negative and no minus is present. Any other key is swallowed.
			if (!char.IsControl(c) && !char.IsDigit(c)
				&& !(separator && Decimals > 0 && Text.IndexOfAny(new[] { '.', ',' }) < 0)
				&& !(c == '-' && MinValue < 0 && SelectionStart == 0 && !Text.Contains("-")))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Base runs first, so TextChanged handlers see the edit before it is written.
			base.OnTextChanged(e);
			if (refreshing)
				return;
			var text = Text.Trim();
			if (text.Length == 0)
			{
				// Blank or emptied text clears the attribute at once.
				dc.SetValue(null);
				return;
			}
			decimal value;
			// Text that BoundValueFormat.TryParseDecimal can't read writes nothing and leaves the
			// color as it is.
			if (!BoundValueFormat.TryParseDecimal(text, out value))
				return;
			var inRange = !CheckRange || value >= MinValue && value <= MaxValue;
			if (!inRange)
			{
				outOfRange = true;
				ForeColor = System.Drawing.Color.Red;
				return;
			}
			if (outOfRange)
			{
				outOfRange = false;
				ResetForeColor();
			}
			// Rounding goes to even at the midpoint: with Decimals 2, a typed 2.345 is written as
			// 2.34 and 2.355 as 2.36.
			value = Math.Round(value, Decimals);
			var attribute = dc.AttributeDescription;
			var type = attribute != null ? attribute.Type : DataType.Decimal;
			// The number is cast to the attribute's own type: int for Integer, long for Long, and
			// decimal otherwise or when there is no description. After the rounding above, an
			// Integer value has no fraction left.
			dc.SetValue(type == DataType.Integer ? (object)(int)value : type == DataType.Long ? (object)(long)value : value);
		}

		private void UpdateAccess()
		{
			// Called from both force setters, so the box follows the combined access at once.
			ReadOnly = dc.EffectiveReadOnly;
		}
	}
}
