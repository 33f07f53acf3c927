/*
 * Binds one text attribute of a data object to a rich text box, with all binding state and the
 * data-control interfaces delegated to a CommonDCProcessing. RefreshData reads the value through
 * it, formats it as text, reapplies the underlines and then the read-only state. Each change to
 * the box's text goes the other way, through dc.SetValue. The refreshing flag separates the two
 * directions: while it is set, a text change comes from the control itself and is not written
 * back.
 */
using System;
using System.Collections.Generic;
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
	/// A multi-line text box for a text attribute under a title: Description on BackTitleColor above the text,
	/// which wraps and scrolls. The sections of UnderlinedSections (start position -> length in the text) are
	/// underlined whenever the text is shown. The value is written back as it is typed (empty text is null). The
	/// tool tip is ToolTipText on ToolTipBackColor, as the other TT boxes.
	/// </summary>
	public class VCMultiLineTextBoxTT : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>The tool tip of the box.</summary>
		public readonly ToolTip toolTip1;

		/// <summary>
		/// Holds the data object, path, parent and force flags; the IDataControl members below only
		/// forward to it.
		/// </summary>
		private readonly CommonDCProcessing dc;
		private readonly Label title = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18, TextAlign = ContentAlignment.MiddleLeft };
		/// <summary>
		/// A RichTextBox is needed because the underlines are set per range of characters, which a
		/// plain TextBox cannot do.
		/// </summary>
		private readonly RichTextBox text = new RichTextBox { Dock = DockStyle.Fill, Multiline = true, WordWrap = true, DetectUrls = false, BorderStyle = BorderStyle.None, ScrollBars = RichTextBoxScrollBars.Vertical };
		private Dictionary<int, int> underlinedSections = new Dictionary<int, int>();
		private string toolTipText;
		/// <summary>
		/// True while the control itself sets or reformats the text; OnTextEdited then skips the
		/// write-back.
		/// </summary>
		private bool refreshing;

		public VCMultiLineTextBoxTT()
		{
			toolTip1 = BoxToolTip.Create(() => ToolTipBackColor);
			dc = new CommonDCProcessing(this);
			ToolTipBackColor = SystemColors.Info;
			BackTitleColor = SystemColors.InactiveCaption;
			Controls.Add(text);
			// The title is added last, so it docks first and takes the top, and the Fill text box
			// takes the space left below it.
			Controls.Add(title);
			title.Visible = false;
			text.TextChanged += OnTextEdited;
		}

		/// <summary>The title shown above the text; no title band when empty.</summary>
		[DefaultValue(null)]
		public string Description
		{
			get { return title.Text; }
			set
			{
				title.Text = value;
				title.Visible = !string.IsNullOrEmpty(value);
			}
		}

		/// <summary>The back colour of the title band.</summary>
		public Color BackTitleColor
		{
			get { return title.BackColor; }
			set { title.BackColor = value; }
		}

		/// <summary>The underlined sections of the text: start position -> length.</summary>
		public Dictionary<int, int> UnderlinedSections
		{
			get { return underlinedSections; }
			set
			{
				// A null value becomes an empty dictionary, so Underline can always iterate; the
				// new sections are applied at once.
				underlinedSections = value ?? new Dictionary<int, int>();
				Underline();
			}
		}

		[DefaultValue(null)]
		public string ToolTipText
		{
			get { return toolTipText; }
			set
			{
				toolTipText = value;
				toolTip1.SetToolTip(this, value ?? string.Empty);
				// The tip is also set on the child controls because they cover the user control's
				// surface.
				toolTip1.SetToolTip(text, value ?? string.Empty);
				toolTip1.SetToolTip(title, value ?? string.Empty);
			}
		}

		public Color ToolTipBackColor { get; set; }

		[DefaultValue(BorderStyle.None)]
		public new BorderStyle BorderStyle
		{
			get { return base.BorderStyle; }
			set { base.BorderStyle = value; }
		}

		public override string Text
		{
			get { return text.Text; }
			set { text.Text = value; }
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
			refreshing = true;
			try
			{
				// The flag set above keeps this assignment from being written back as an edit.
				text.Text = BoundValueFormat.ToText(dc.GetValue(), null);
				Underline();
			}
			finally
			{
				refreshing = false;
			}
			// Access is checked again on each refresh, after the text is set, before dc refreshes
			// its own connected controls.
			UpdateAccess();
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

		private void OnTextEdited(object sender, EventArgs e)
		{
			// TextChanged of the whole control is raised for every change, refreshes included;
			// only user edits reach the data.
			OnTextChanged(e);
			if (refreshing)
				return;
			// Clearing the box stores null rather than an empty string.
			dc.SetValue(text.Text.Length == 0 ? null : text.Text);
		}

		/// <summary>Underlines the sections that lie in the text, keeping the caret.</summary>
		private void Underline()
		{
			// The old flag value is saved, so a call from within RefreshData leaves the flag set
			// until RefreshData's own finally.
			var wasRefreshing = refreshing;
			refreshing = true;
			var start = text.SelectionStart;
			var length = text.SelectionLength;
			try
			{
				text.SelectAll();
				// Every underline is removed first, so a section that is no longer listed loses
				// its underline.
				text.SelectionFont = new Font(text.Font, text.Font.Style & ~FontStyle.Underline);
				foreach (var section in underlinedSections)
				{
					// Sections with a negative start, a length of zero or less, or a start at or
					// past the end are skipped.
					if (section.Key < 0 || section.Value <= 0 || section.Key >= text.TextLength)
						continue;
					// The length is cut to the text's end: with a text of 10 characters, section 8
					// -> 5 underlines Min(5, 10 - 8) = 2 characters.
					text.Select(section.Key, Math.Min(section.Value, text.TextLength - section.Key));
					text.SelectionFont = new Font(text.Font, text.Font.Style | FontStyle.Underline);
				}
				// Puts back the user's caret and selection that SelectAll and Select replaced.
				text.Select(start, length);
			}
			finally
			{
				refreshing = wasRefreshing;
			}
		}

		private void UpdateAccess()
		{
			// Only the inner box is made read-only, so the title and tool tip still respond.
			text.ReadOnly = dc.EffectiveReadOnly;
		}

		protected override void Dispose(bool disposing)
		{
			// The tool tip is made here rather than added to Controls, so it is disposed here.
			if (disposing)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}
	}
}
