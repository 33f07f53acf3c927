using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A date (or time, or date and time) box bound to a date attribute: a text box with a button that drops down a
	/// calendar. It shows the value in DateTimeFormat; a typed date is written back when it is complete (and on
	/// leaving, in any usual form), empty text writes null (a time box's empty text leaves the date). A time alone is
	/// put on the date of the value, else on DefaultDateTime, else on today; a date alone keeps the time of the value (a
	/// date box and a time box bound to one attribute, as the division card's «Фактическая дата» pair, are typed in
	/// either order).
	/// </summary>
	public class VCLibDateBox : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>What is typed into the box.</summary>
		public enum InputFormat
		{
			Date,
			Time,
			DateTime,
			/// <summary>Typed as DateTimeFormat says.</summary>
			Custom
		}

		private readonly CommonDCProcessing dc;
		private readonly TextBox textBox;
		private readonly Button button;
		private ToolStripDropDown dropDown;
		private MonthCalendar calendar;
		private string dateTimeFormat;
		private InputFormat inputDateFormat = InputFormat.Date;
		private bool refreshing;
		private bool requiredIndicate;

		public VCLibDateBox()
		{
			dc = new CommonDCProcessing(this);
			textBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
			button = new Button { Dock = DockStyle.Right, Width = 20, Text = "…", TabStop = false, FlatStyle = FlatStyle.Flat };
			button.FlatAppearance.BorderSize = 0;
			textBox.TextChanged += TextBoxTextChanged;
			textBox.Enter += TextBoxEnter;
			textBox.Leave += TextBoxLeave;
			textBox.KeyDown += (sender, e) => OnKeyDown(e);
			button.Click += ButtonClick;
			Controls.Add(textBox);
			Controls.Add(button);
			Size = new Size(100, 20);
		}

		/// <summary>While the box has the focus, the text is in the short form of the input (dd.MM.yyyy); a time box keeps its time format.</summary>
		[DefaultValue(false)]
		public bool EditTextInShortDateFromat { get; set; }

		/// <summary>The format the value is shown in; by default that of InputDateFormat.</summary>
		[DefaultValue(null)]
		public string DateTimeFormat
		{
			get { return dateTimeFormat; }
			set
			{
				dateTimeFormat = value;
				ShowValue();
			}
		}

		[DefaultValue(InputFormat.Date)]
		public InputFormat InputDateFormat
		{
			get { return inputDateFormat; }
			set
			{
				inputDateFormat = value;
				ShowValue();
			}
		}

		/// <summary>Shows the calendar button.</summary>
		[DefaultValue(true)]
		public bool ButtonVisible
		{
			get { return button.Visible; }
			set { button.Visible = value; }
		}

		/// <summary>The text is being edited (not yet a complete value).</summary>
		[DefaultValue(false)]
		public bool Editing { get; set; }

		/// <summary>Only the time of a value may be changed: a value typed keeps the date it had, and the calendar does not open.</summary>
		[DefaultValue(false)]
		public bool DatePartReadOnly { get; set; }

		/// <summary>The date a time alone is put on when the attribute is empty.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime DefaultDateTime { get; set; }

		/// <summary>Marks the box as one that has to be filled.</summary>
		[DefaultValue(false)]
		public bool RequiredIndicate
		{
			get { return requiredIndicate; }
			set
			{
				requiredIndicate = value;
				if (value)
					textBox.BackColor = BoundValueFormat.RequiredBackColor;
				else
					textBox.ResetBackColor();
			}
		}

		/// <summary>The text of the box.</summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text
		{
			get { return textBox.Text; }
			set { textBox.Text = value; }
		}

		/// <summary>The text box in which the date is typed (a form clears it after refusing the date typed).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TextBox textBox1
		{
			get { return textBox; }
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
			Editing = false;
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

		/// <summary>The bound value; null when empty.</summary>
		private DateTime? Value
		{
			get { return dc.GetValue() as DateTime?; }
		}

		private string InputPattern
		{
			get
			{
				if (inputDateFormat == InputFormat.Custom && !string.IsNullOrEmpty(dateTimeFormat))
					return dateTimeFormat;
				return inputDateFormat == InputFormat.Time ? BoundValueFormat.TimeFormat
					: inputDateFormat == InputFormat.DateTime ? BoundValueFormat.DateTimeFormat
					: BoundValueFormat.DateFormat;
			}
		}

		private string ShownPattern
		{
			get
			{
				// a time box (its format has no date part) is edited in its own format
				if (textBox.Focused && EditTextInShortDateFromat && (string.IsNullOrEmpty(dateTimeFormat) || dateTimeFormat.IndexOfAny(new[] { 'd', 'M', 'y' }) >= 0))
					return InputPattern;
				return string.IsNullOrEmpty(dateTimeFormat) ? InputPattern : dateTimeFormat;
			}
		}

		private void ShowValue()
		{
			refreshing = true;
			try
			{
				var value = Value;
				textBox.Text = value.HasValue ? BoundValueFormat.ToText(value.Value, ShownPattern) : string.Empty;
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>Writes the text when it is empty or a complete value (strict: while typing; lenient: on leaving).</summary>
		private void Apply(bool lenient)
		{
			var text = textBox.Text.Trim();
			if (text.Length == 0)
			{
				// a time box emptied leaves the value's date (the date box of the same attribute shows it)
				var date = TimeAlone(ShownPattern) && Value.HasValue ? Value.Value.Date : (DateTime?)null;
				if (Value != date)
					dc.SetValue(date);
				Editing = false;
				return;
			}
			DateTime parsed;
			string pattern;
			if (!TryParse(text, lenient, out parsed, out pattern))
				return;
			if (TimeAlone(pattern))
			{
				var day = Value.HasValue ? Value.Value.Date
					: DefaultDateTime != DateTime.MinValue ? DefaultDateTime.Date : DateTime.Today;
				parsed = day + parsed.TimeOfDay;
			}
			else if (Value.HasValue && pattern.IndexOfAny(new[] { 'H', 'h', 'm', 's' }) < 0)
				parsed = parsed.Date + Value.Value.TimeOfDay;
			if (DatePartReadOnly && Value.HasValue)
				parsed = Value.Value.Date + parsed.TimeOfDay;
			Editing = false;
			if (Value != parsed)
				dc.SetValue(parsed);
		}

		/// <summary>The box reads a time alone: its input is a time, or the pattern has no date part.</summary>
		private bool TimeAlone(string pattern)
		{
			return inputDateFormat == InputFormat.Time || pattern.IndexOfAny(new[] { 'd', 'M', 'y' }) < 0;
		}

		/// <summary>Parses the text; pattern is the format it was read in (a pattern without a date part reads a time alone,
		/// one without a time part a date alone; a lenient read counts as the box's input).</summary>
		private bool TryParse(string text, bool lenient, out DateTime value, out string pattern)
		{
			pattern = ShownPattern;
			if (System.DateTime.TryParseExact(text, pattern, System.Globalization.CultureInfo.InvariantCulture,
				System.Globalization.DateTimeStyles.None, out value))
				return true;
			pattern = InputPattern;
			if (System.DateTime.TryParseExact(text, pattern, System.Globalization.CultureInfo.InvariantCulture,
				System.Globalization.DateTimeStyles.None, out value))
				return true;
			return lenient && BoundValueFormat.TryParseDate(text, null, out value);
		}

		private void TextBoxTextChanged(object sender, EventArgs e)
		{
			OnTextChanged(e);
			if (refreshing)
				return;
			Editing = true;
			Apply(false);
		}

		private void TextBoxEnter(object sender, EventArgs e)
		{
			if (EditTextInShortDateFromat && !Editing)
				ShowValue();
		}

		private void TextBoxLeave(object sender, EventArgs e)
		{
			if (Editing)
				Apply(true);
			if (!Editing)
				ShowValue();
		}

		private void ButtonClick(object sender, EventArgs e)
		{
			if (textBox.ReadOnly || DatePartReadOnly)
				return;
			// one drop-down per box, kept while the box lives: Mono's message loop still reaches a closed drop-down (its
			// keyboard capture), so it is not disposed before the box
			if (dropDown == null)
			{
				calendar = new MonthCalendar { MaxSelectionCount = 1 };
				var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
				dropDown = new ToolStripDropDown { Padding = Padding.Empty };
				dropDown.Items.Add(host);
				calendar.DateSelected += (s, args) =>
				{
					var date = args.Start.Date + (Value.HasValue ? Value.Value.TimeOfDay : TimeSpan.Zero);
					// closed as Escape closes it, and the focus put back on the text: Mono gives the keyboard back to the
					// form only then (Close keeps the drop-down's keyboard capture, and the focus, until the next click)
					BeginInvoke(new Action(() =>
					{
						var escape = Message.Create(dropDown.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
						dropDown.PreProcessMessage(ref escape);
						textBox.Focus();
					}));
					if (Value != date)
						dc.SetValue(date);
					ShowValue();
				};
			}
			if (Value.HasValue)
				calendar.SetDate(Value.Value);
			dropDown.Show(this, new Point(0, Height));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dropDown != null)
				dropDown.Dispose();
			base.Dispose(disposing);
		}

		private void UpdateAccess()
		{
			textBox.ReadOnly = dc.EffectiveReadOnly;
			button.Enabled = !textBox.ReadOnly;
		}
	}
}
