using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.WinForms.Controls;

namespace VCLib.Client
{
	/// <summary>
	/// Fills an HTML text template (EXAMINATION_TEMPLATE.HTML) for an object: the template's text is shown for editing under
	/// the template's name; "ОК" closes with the edited text as HTML (WordProcessor.GetHtmlBodyDocument) as the form's Data,
	/// "Отмена" with none.
	/// </summary>
	public class FillTemplateHtmlForm : BaseForm
	{
		private readonly string name;
		private readonly WordProcessor editor = new WordProcessor { Dock = DockStyle.Fill };

		public FillTemplateHtmlForm(BaseObject obj, string name, string html)
		{
			TemplateObject = obj;
			this.name = name;
			editor.SetHtmlBodyDocument(html);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			var cancel = new Button { Text = "Отмена" };
			var ok = new Button { Text = "ОК" };
			cancel.Click += (s, e) =>
			{
				Data = null;
				CloseFormProcess.Run(this, true);
			};
			ok.Click += (s, e) =>
			{
				Data = editor.GetHtmlBodyDocument(false);
				CloseFormProcess.Run(this, false);
			};
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Size = new System.Drawing.Size(640, 480);
			Controls.Add(editor);
			Controls.Add(buttons);
		}

		/// <summary>The object the template is filled for.</summary>
		public BaseObject TemplateObject { get; private set; }

		public override string Caption
		{
			get { return string.IsNullOrEmpty(name) ? "Шаблон" : name; }
		}
	}
}
