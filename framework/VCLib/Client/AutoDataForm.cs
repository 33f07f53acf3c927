using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// A data form built from the description of its object: a captioned text box for each stored value
	/// attribute (the key and the attributes named in HideAttr left out). The client opens it for an object whose
	/// entity has no form of its own.
	/// </summary>
	public class AutoDataForm : VCLibDataForm
	{
		private readonly HashSet<string> hidden = new HashSet<string>();

		public AutoDataForm()
		{
			Size = new Size(560, 380);
		}

		public override string Caption
		{
			get
			{
				var obj = DataObjectAtPath;
				return obj == null ? "Объект" : obj.Description.Description + (obj.IsNew ? " (новый)" : string.Empty);
			}
		}

		/// <summary>
		/// Leaves the attribute out of the form.
		/// </summary>
		public void HideAttr(string attributeName)
		{
			hidden.Add(attributeName);
		}

		protected override void CustomInitControls()
		{
			var obj = DataObjectAtPath;
			if (obj == null)
				return;
			var attributes = obj.Description.Attributes
				.Where(a => a.IsMappedToDB && (a.IsValue || a.IsChoice) && !a.IsPrimaryKey && !a.IsCalculating && !hidden.Contains(a.Name))
				.ToList();
			var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			table.RowCount = attributes.Count + 1;
			foreach (var attribute in attributes)
			{
				table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
				var caption = string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description;
				var label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left };
				var box = new DbcTextBox { Name = attribute.Name, Dock = DockStyle.Fill };
				box.SetDataPath(new StepString(attribute.Name));
				table.Controls.Add(label);
				table.Controls.Add(box);
				Connect(box);
			}
			// The rest of the height stays below the last row.
			table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			Controls.Add(table);
		}
	}
}
