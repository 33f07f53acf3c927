using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.FilterEditor;

namespace Generator
{
	/// <summary>
	/// The generator of control instructions (expressions) over an entity's attributes: the expression editor with the
	/// entity's attribute tree. "Копировать" puts the instruction (the expression's XML) into the clipboard, where the
	/// forms that open the generator read it after it closes; OK puts it there too.
	/// </summary>
	public class ReportWizardForm : Form
	{
		private readonly FilterEditorForm editor = new FilterEditorForm { Dock = DockStyle.Fill, ValueMode = true };
		private readonly Label errorLabel = new Label { Dock = DockStyle.Bottom, Height = 20, ForeColor = Color.DarkRed, AutoEllipsis = true };

		public ReportWizardForm(IObjectDescription description)
		{
			Description = description;
			Text = "Генератор управляющих инструкций" + (description != null ? ": " + description.Description : string.Empty);
			Size = new Size(720, 480);
			if (description != null)
				editor.Initialize(description.Name);
			var copy = new Button { Text = "Копировать", Dock = DockStyle.Bottom };
			copy.Click += (s, e) => CopyInstruction();
			Controls.Add(editor);
			Controls.Add(errorLabel);
			Controls.Add(copy);
		}

		/// <summary>The entity the instruction is written over.</summary>
		public IObjectDescription Description { get; private set; }

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK && !CopyInstruction())
				e.Cancel = true;
			base.OnFormClosing(e);
		}

		/// <summary>Puts the instruction's XML into the clipboard; false (with the reason shown) when it is not valid.</summary>
		private bool CopyInstruction()
		{
			Lexem lexem;
			try
			{
				lexem = editor.GetLexem();
			}
			catch (Exception ex)
			{
				errorLabel.Text = "Инструкция записана с ошибкой: " + ex.Message;
				return false;
			}
			if (lexem != null)
				Clipboard.SetText(lexem.Xml);
			errorLabel.Text = string.Empty;
			return true;
		}
	}
}
