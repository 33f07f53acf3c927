using System;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;

namespace PriteTra.UI
{
	/// <summary>
	/// The text editor bound to a string attribute. ReadContentMode says how the attribute holds the text: plain
	/// (Simple), HTML (Html: shown as its text, written back as HTML with line breaks) or RTF (Rtf). Typing makes the
	/// form dirty; the text is written to the attribute when the editor is left and in BeforeValidate, which forms
	/// call before they check the object. EnableDeepEditMode lets the text be edited even when read-only.
	/// </summary>
	public class DbcWordProcessor : WordProcessor, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>How the attribute holds the text.</summary>
		public enum ReadMode
		{
			Simple,
			Html,
			Rtf,
			/// <summary>A document's text kept as HTML (as Html).</summary>
			DOC,
			/// <summary>The HTML this editor writes (as Html).</summary>
			DbcWordProcessor,
			/// <summary>HTML or plain text, as the stored value is (HTML when it starts with a tag).</summary>
			ReadWithFilePath,
			/// <summary>HTML or plain text, as the stored value is (HTML when it starts with a tag).</summary>
			AutoSelectData
		}

		/// <summary>The kind of record the text belongs to: none, or a document of the object.</summary>
		public enum DataObjectType
		{
			None,
			Document
		}

		private static readonly Regex LineBreakTags = new Regex(@"<\s*(br|/p|/div|/tr|/li|/h[1-6])\b[^>]*>", RegexOptions.IgnoreCase);
		private static readonly Regex Tags = new Regex(@"<[^>]*>");
		private static readonly Regex HeadAndScript = new Regex(@"<\s*(head|script|style)\b.*?<\s*/\s*\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		private readonly CommonDCProcessing dc;
		private bool refreshing;
		private bool pending;
		private bool enableDeepEditMode;
		private bool shownAsHtml;
		private WebBrowser browser;

		/// <summary>The next RefreshData shows the stored text even over an edit not yet written.</summary>
		public bool firstRefresh;

		public DbcWordProcessor()
		{
			dc = new CommonDCProcessing(this);
			textBox.TextChanged += TextBoxTextChanged;
			textBox.Leave += (sender, e) => WritePending();
		}

		[DefaultValue(ReadMode.Simple)]
		public ReadMode ReadContentMode { get; set; }

		[DefaultValue(DataObjectType.None)]
		public DataObjectType ObjectType { get; set; }

		[DefaultValue(false)]
		public bool EnableDeepEditMode
		{
			get { return enableDeepEditMode; }
			set
			{
				enableDeepEditMode = value;
				UpdateAccess();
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
			if (!pending || firstRefresh)
				ShowValue();
			firstRefresh = false;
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

		/// <summary>Writes the edited text to the attribute; true (the text itself is always valid).</summary>
		public virtual bool BeforeValidate()
		{
			WritePending();
			return true;
		}

		/// <summary>Inserts HTML (its text) at the caret.</summary>
		public void SuperPaste(string html)
		{
			if (string.IsNullOrEmpty(html))
				return;
			textBox.SelectedText = HtmlToText(html);
		}

		/// <summary>The text as an HTML body.</summary>
		public string GetTextBodyDocument()
		{
			return TextToHtml(textBox.Text);
		}

		/// <summary>The text as a whole HTML document (UTF-8).</summary>
		public string GetHtmlDocument()
		{
			return "<html><head><meta charset=\"utf-8\"></head><body>" + GetTextBodyDocument() + "</body></html>";
		}

		/// <summary>The text as an HTML document whose body can be read and replaced (Document.Body.InnerHtml).</summary>
		public WordProcessorDocument Document
		{
			get { return new WordProcessorDocument(this); }
		}

		/// <summary>
		/// The text as a browser's HTML document (its DOM: tables, elements by tag): a hidden browser, made when first
		/// asked and given the current HTML document each time; waits up to two seconds for the document to load.
		/// </summary>
		public WebBrowser webBrowser1
		{
			get
			{
				if (browser == null)
					browser = new WebBrowser { ScriptErrorsSuppressed = true };
				browser.DocumentText = GetHtmlDocument();
				var until = DateTime.Now.AddSeconds(2);
				while (browser.ReadyState != WebBrowserReadyState.Complete && DateTime.Now < until)
					Application.DoEvents();
				return browser;
			}
		}

		/// <summary>The drop-down of the tool strip that inserts prepared text (the reserved words).</summary>
		public ToolStripDropDownItem ShablonDropDownButton
		{
			get { return ReservedWordsSplitButton; }
		}

		/// <summary>The HTML of the text (GetTextBodyDocument); set, the text of the HTML given (HtmlToText).</summary>
		internal string BodyHtml
		{
			get { return GetTextBodyDocument(); }
			set { textBox.Text = HtmlToText(value); }
		}

		/// <summary>The text of an HTML fragment or document: line breaks for br and block ends, tags dropped, entities decoded.</summary>
		public static string HtmlToText(string html)
		{
			if (string.IsNullOrEmpty(html))
				return string.Empty;
			var text = HeadAndScript.Replace(html, string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
			text = LineBreakTags.Replace(text, "\n");
			text = Tags.Replace(text, string.Empty);
			return WebUtility.HtmlDecode(text).TrimEnd('\n').Replace("\n", Environment.NewLine);
		}

		/// <summary>HTML of a plain text: the characters escaped, the lines joined with br.</summary>
		public static string TextToHtml(string text)
		{
			if (string.IsNullOrEmpty(text))
				return string.Empty;
			var lines = text.Replace("\r\n", "\n").Split('\n');
			for (var i = 0; i < lines.Length; i++)
				lines[i] = WebUtility.HtmlEncode(lines[i]);
			return string.Join("<br>", lines);
		}

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			var value = dc.GetValue() as string ?? string.Empty;
			refreshing = true;
			try
			{
				shownAsHtml = HoldsHtml(value);
				if (ReadContentMode == ReadMode.Rtf && value.StartsWith(@"{\rtf", StringComparison.Ordinal))
					textBox.Rtf = value;
				else if (shownAsHtml)
					textBox.Text = HtmlToText(value);
				else
					textBox.Text = value;
				pending = false;
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>Whether the stored value is HTML in the current ReadContentMode.</summary>
		private bool HoldsHtml(string value)
		{
			switch (ReadContentMode)
			{
				case ReadMode.Html:
				case ReadMode.DOC:
				case ReadMode.DbcWordProcessor:
					return true;
				case ReadMode.ReadWithFilePath:
				case ReadMode.AutoSelectData:
					return value.TrimStart().StartsWith("<", StringComparison.Ordinal);
				default:
					return false;
			}
		}

		private void TextBoxTextChanged(object sender, EventArgs e)
		{
			if (refreshing || pending)
				return;
			pending = true;
			dc.SetDirty();
		}

		private void WritePending()
		{
			if (!pending || DataObject == null || DataPath == null)
				return;
			var text = ReadContentMode == ReadMode.Rtf ? textBox.Rtf
				: ReadContentMode == ReadMode.Html || shownAsHtml ? TextToHtml(textBox.Text)
				: textBox.Text;
			if (dc.SetValue(text.Length == 0 ? null : text))
				pending = false;
		}

		private void UpdateAccess()
		{
			EditorReadOnly = dc.EffectiveReadOnly && !enableDeepEditMode;
		}
	}
}
