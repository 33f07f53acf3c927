/*
 * Shows and edits the text value at DataPath through a CommonDCProcessing helper, and colours that
 * text by Language. RefreshData loads the value through ShowValue, which sets refreshing so the
 * load is not written back, and then sets ReadOnly from the helper. Each user edit reaches
 * OnTextChanged and is written straight to the bound object. Colouring runs on load, when focus
 * leaves and when Language changes, and it raises refreshing itself so that text events caused by
 * recolouring are not written back either.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls.ColoredPrivateItems;

namespace PriteTra.UI
{
	/// <summary>
	/// A multi-line box for a text attribute that colours its text by Language (XML: tags, attribute names and
	/// values, comments). The text is coloured when it is shown and when the user leaves the box; an edit is
	/// written back as it is typed.
	/// </summary>
	public class DbcFormatedTextBox : RichTextBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>
		/// Singleline lets the dot cross line breaks, so a comment that spans lines is one match;
		/// the lazy quantifier stops at the first closing marker, so "&lt;!-- a --&gt; x &lt;!-- b
		/// --&gt;" gives two matches, not one.
		/// </summary>
		private static readonly Regex XmlComment = new Regex(@"<!--.*?-->", RegexOptions.Singleline);
		/// <summary>
		/// Matches only delimiters and names, not whole tags: in &lt;a x='1'/&gt; it finds "&lt;a"
		/// and "/&gt;", and the attribute is left to XmlAttribute.
		/// </summary>
		private static readonly Regex XmlTag = new Regex(@"</?[\w:.-]+|/?>|<\?[\w:.-]+|\?>");
		/// <summary>
		/// Group 1 is the attribute name and group 2 its value with the quotes; in x = "1" they are
		/// x and "1".
		/// </summary>
		private static readonly Regex XmlAttribute = new Regex(@"([\w:.-]+)\s*=\s*(""[^""]*""|'[^']*')");

		private readonly CommonDCProcessing dc;
		private Language language;
		/// <summary>
		/// True while the box itself changes its text or formatting; OnTextChanged then skips
		/// writing back.
		/// </summary>
		private bool refreshing;

		public DbcFormatedTextBox()
		{
			dc = new CommonDCProcessing(this);
			Multiline = true;
			WordWrap = false;
			DetectUrls = false;
			Font = new Font(FontFamily.GenericMonospace, 9f);
		}

		[DefaultValue(Language.None)]
		public Language Language
		{
			get { return language; }
			set
			{
				language = value;
				// Recolours at once, so switching to None returns the whole text to ForeColor.
				Colour();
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

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			refreshing = true;
			try
			{
				Text = BoundValueFormat.ToText(dc.GetValue(), null);
				Colour();
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (refreshing)
				return;
			// An emptied box stores null rather than an empty string.
			dc.SetValue(Text.Length == 0 ? null : Text);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			// Typing only writes the value; the colours catch up here, when focus leaves.
			Colour();
		}

		/// <summary>Colours the whole text by Language, keeping the caret and the scroll position.</summary>
		private void Colour()
		{
			// The earlier value is restored rather than cleared, because ShowValue calls this
			// while refreshing is already set.
			var wasRefreshing = refreshing;
			refreshing = true;
			var start = SelectionStart;
			var length = SelectionLength;
			try
			{
				SelectAll();
				// Every character is reset first, so colours from the previous pass do not stay on
				// text that no longer matches.
				SelectionColor = ForeColor;
				if (language == Language.XML)
				{
					foreach (Match m in XmlTag.Matches(Text))
						Paint(m.Index, m.Length, Color.Blue);
					foreach (Match m in XmlAttribute.Matches(Text))
					{
						Paint(m.Groups[1].Index, m.Groups[1].Length, Color.Red);
						Paint(m.Groups[2].Index, m.Groups[2].Length, Color.DarkBlue);
					}
					// Comments are painted last so their green overrides any tag or attribute
					// colour found inside them.
					foreach (Match m in XmlComment.Matches(Text))
						Paint(m.Index, m.Length, Color.Green);
				}
				// Puts back the caret or selection the user had, since painting moved it.
				Select(start, length);
			}
			finally
			{
				refreshing = wasRefreshing;
			}
		}

		private void Paint(int start, int length, Color color)
		{
			Select(start, length);
			SelectionColor = color;
		}

		private void UpdateAccess()
		{
			// The force setters and RefreshData call this, so ReadOnly follows the helper after
			// each change.
			ReadOnly = dc.EffectiveReadOnly;
		}
	}
}
