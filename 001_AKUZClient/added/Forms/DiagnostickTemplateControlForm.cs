// Added: DiagnostickTemplateControlForm, which RouteToDiagnostickStandartForm opens modal over the additional
// data of a research in a referral template (TemplateContext, a serialized DataObject) and reads back (DiscardData,
// Template); no file declares it. Written in its plainest working form from its caller.
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
	/// <summary>
	/// The additional data of a research in a template: the plain values of the context as editable rows (name,
	/// value); values that are objects or lists are kept as they are. "ОК" gives the context back in Template.
	/// </summary>
	public class DiagnostickTemplateControlForm : PlainDialogForm
	{
		private readonly DataObject context;
		private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

		public DiagnostickTemplateControlForm(RESEARCH research, string templateContext)
			: base("Дополнительные сведения исследования")
		{
			Research = research;
			Template = templateContext;
			context = string.IsNullOrEmpty(templateContext) ? new DataObject() : VCLib.SDProcessing.DataObject.Deserialize(templateContext);
			Size = new System.Drawing.Size(520, 400);
			grid.Columns.Add("Name", "Параметр");
			grid.Columns.Add("Value", "Значение");
			foreach (KeyValuePair<string, object> pair in context)
			{
				if (pair.Value is DataObject || pair.Value is DataObjectList)
					continue;
				grid.Rows.Add(pair.Key, pair.Value == null ? null : pair.Value.ToString());
			}
			Body.Controls.Add(grid);
		}

		/// <summary>The research the data is of.</summary>
		public RESEARCH Research { get; private set; }

		/// <summary>The context (serialized): as given, and after "ОК" as edited.</summary>
		public string Template { get; private set; }

		protected override bool TryAccept(out object result)
		{
			grid.EndEdit();
			foreach (DataGridViewRow row in grid.Rows)
			{
				var name = row.Cells[0].Value as string;
				if (row.IsNewRow || string.IsNullOrEmpty(name))
					continue;
				context.SetString(name, row.Cells[1].Value as string);
			}
			Template = context.Serialize();
			result = Template;
			return true;
		}
	}
}
