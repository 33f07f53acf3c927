using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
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
			Controls.Add(textBox);
			Controls.Add(toolStrip);
			Size = new Size(300, 200);
		}

		public event EventHandler<ContextMenuEventArgs> ContextMenuEnterEventMain;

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
