using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A text editor on a rich text box: a tool strip (Mode Full) with bold, italic, underline and print (Printable),
	/// and a context menu (cut, copy, paste, insert an expression) that the owner can add to when it opens
	/// (ContextMenuEnterEventMain). "Вставить выражение" raises LexemEnterEvent and inserts the handler's Lexem.
	/// </summary>
	public class WordProcessor : UserControl
	{
		/// <summary>Which parts of the editor are shown.</summary>
		public enum ModeType
		{
			/// <summary>The tool strip and the text.</summary>
			Full,
			/// <summary>The text only.</summary>
			Html
		}

		/// <summary>The context menu about to open; items added to it are shown.</summary>
		public class ContextMenuEventArgs : EventArgs
		{
			public ContextMenuEventArgs(ContextMenuStrip menu)
			{
				contextMenu = menu;
			}

			public readonly ContextMenuStrip contextMenu;
		}

		/// <summary>An expression to insert at the caret: the handler sets Lexem (null inserts nothing).</summary>
		public class LexemEventArgs : EventArgs
		{
			public string Lexem { get; set; }
		}

		protected readonly RichTextBox textBox;
		private readonly ToolStrip toolStrip;
		private readonly ToolStripButton printButton;
		private readonly ContextMenuStrip menu = new ContextMenuStrip();
		private ModeType mode = ModeType.Full;
		private bool printable = true;
		private int printedChars;
		private readonly ToolStripSplitButton reservedWordsSplitButton;
		private string htmlBody = string.Empty;
		private string htmlText = string.Empty;

		public WordProcessor()
		{
			textBox = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, DetectUrls = false };
			textBox.ContextMenuStrip = menu;
			menu.Opening += MenuOpening;
			toolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
			toolStrip.Items.Add(StyleButton("Ж", FontStyle.Bold));
			toolStrip.Items.Add(StyleButton("К", FontStyle.Italic));
			toolStrip.Items.Add(StyleButton("Ч", FontStyle.Underline));
			printButton = new ToolStripButton("Печать");
			printButton.Click += PrintButton_Click;
			toolStrip.Items.Add(new ToolStripSeparator());
			toolStrip.Items.Add(printButton);
			reservedWordsSplitButton = new ToolStripSplitButton("Зарезервированные слова") { Visible = false };
			reservedWordsSplitButton.DropDown.ItemAdded += (s, e) => reservedWordsSplitButton.Visible = true;
			reservedWordsSplitButton.DropDown.ItemRemoved += (s, e) => reservedWordsSplitButton.Visible = reservedWordsSplitButton.DropDownItems.Count > 0;
			toolStrip.Items.Add(reservedWordsSplitButton);
			Controls.Add(textBox);
			Controls.Add(toolStrip);
			Size = new Size(300, 200);
		}

		public event EventHandler<ContextMenuEventArgs> ContextMenuEnterEventMain;

		/// <summary>
		/// The plain text of content: RTF as a rich text box reads it, HTML as DbcWordProcessor.HtmlToText reads it
		/// (other text comes back as it is, its HTML entities decoded). The editor's own text is not changed.
		/// </summary>
		public string GetPlainText(string content)
		{
			if (string.IsNullOrEmpty(content))
				return string.Empty;
			if (content.StartsWith(@"{\rtf", StringComparison.Ordinal))
			{
				using (var box = new RichTextBox())
				{
					box.Rtf = content;
					return box.Text;
				}
			}
			return PriteTra.UI.DbcWordProcessor.HtmlToText(content);
		}

		public event EventHandler<LexemEventArgs> LexemEnterEvent;

		[DefaultValue(ModeType.Full)]
		public ModeType Mode
		{
			get { return mode; }
			set
			{
				mode = value;
				toolStrip.Visible = value == ModeType.Full;
			}
		}

		/// <summary>The text can be printed (the print button).</summary>
		[DefaultValue(true)]
		public bool Printable
		{
			get { return printable; }
			set
			{
				printable = value;
				printButton.Visible = value;
			}
		}

		/// <summary>Whether the user can change the text.</summary>
		protected bool EditorReadOnly
		{
			get { return textBox.ReadOnly; }
			set
			{
				textBox.ReadOnly = value;
				toolStrip.Enabled = !value;
			}
		}

		private ToolStripButton StyleButton(string text, FontStyle style)
		{
			var button = new ToolStripButton(text) { Font = new Font(Font, style) };
			button.Click += (sender, e) =>
			{
				var current = textBox.SelectionFont ?? textBox.Font;
				textBox.SelectionFont = new Font(current, current.Style ^ style);
			};
			return button;
		}

		private void MenuOpening(object sender, CancelEventArgs e)
		{
			menu.Items.Clear();
			var editable = !textBox.ReadOnly;
			menu.Items.Add(new ToolStripMenuItem("Вырезать", null, (s, a) => textBox.Cut()) { Enabled = editable && textBox.SelectionLength > 0 });
			menu.Items.Add(new ToolStripMenuItem("Копировать", null, (s, a) => textBox.Copy()) { Enabled = textBox.SelectionLength > 0 });
			menu.Items.Add(new ToolStripMenuItem("Вставить", null, (s, a) => textBox.Paste(DataFormats.GetFormat(DataFormats.Text))) { Enabled = editable });
			if (LexemEnterEvent != null)
				menu.Items.Add(new ToolStripMenuItem("Вставить выражение", null, (s, a) => EnterLexem()) { Enabled = editable });
			if (printable)
				menu.Items.Add(new ToolStripMenuItem("Печать", null, PrintButton_Click));
			var handler = ContextMenuEnterEventMain;
			if (handler != null)
				handler(this, new ContextMenuEventArgs(menu));
		}

		private void EnterLexem()
		{
			var args = new LexemEventArgs();
			var handler = LexemEnterEvent;
			if (handler != null)
				handler(this, args);
			if (!string.IsNullOrEmpty(args.Lexem))
				textBox.SelectedText = args.Lexem;
		}

		/// <summary>
		/// The tool strip's drop-down of reserved words, shown once it has items; the owner adds items whose Tag is the text
		/// that ReservedWordInsert_Click inserts.
		/// </summary>
		[Browsable(false)]
		public ToolStripSplitButton ReservedWordsSplitButton
		{
			get { return reservedWordsSplitButton; }
		}

		/// <summary>Inserts at the caret the text held in the Tag of the clicked item (a reserved word's code).</summary>
		public void ReservedWordInsert_Click(object sender, EventArgs e)
		{
			var item = sender as ToolStripItem;
			var text = item == null ? null : item.Tag as string;
			if (!string.IsNullOrEmpty(text) && !textBox.ReadOnly)
				textBox.SelectedText = text;
		}

		/// <summary>
		/// Shows the body of an HTML document for editing: its text, a line per paragraph or line break, tags left out and
		/// entities decoded.
		/// </summary>
		public void SetHtmlBodyDocument(string html)
		{
			htmlBody = html ?? string.Empty;
			var text = System.Text.RegularExpressions.Regex.Replace(htmlBody, @"<\s*br\s*/?\s*>|</\s*(p|div|li|tr|h\d)\s*>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty);
			textBox.Text = System.Net.WebUtility.HtmlDecode(text).Replace("\u00a0", " ").TrimEnd('\n');
			htmlText = textBox.Text;
		}

		/// <summary>
		/// The edited body as HTML: the body as it was set while its text is unchanged, else a paragraph (P) per line with the
		/// text encoded; with wholeDocument inside HTML and BODY.
		/// </summary>
		public string GetHtmlBodyDocument(bool wholeDocument)
		{
			var body = textBox.Text == htmlText ? htmlBody : string.Concat(textBox.Text.Split('\n').Select(line => "<P>" + System.Net.WebUtility.HtmlEncode(line.TrimEnd('\r')) + "</P>"));
			return wholeDocument ? "<HTML><BODY>" + body + "</BODY></HTML>" : body;
		}

		/// <summary>Prints the text (after the print dialog).</summary>
		public void PrintButton_Click(object sender, EventArgs e)
		{
			using (var document = new PrintDocument())
			using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				document.BeginPrint += (s, a) => printedChars = 0;
				document.PrintPage += PrintPage;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					document.Print();
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			var text = textBox.Text.Substring(printedChars);
			int chars, lines;
			e.Graphics.MeasureString(text, textBox.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
			e.Graphics.DrawString(text.Substring(0, chars), textBox.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
			printedChars += chars;
			e.HasMorePages = chars > 0 && printedChars < textBox.Text.Length;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				menu.Dispose();
			base.Dispose(disposing);
		}
	}
}
