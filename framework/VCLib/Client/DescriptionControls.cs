using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace VCLib.Client
{
	/// <summary>
	/// The controls of a data form built from the description of its object: a captioned text box for each stored
	/// value or choice attribute (the key, calculated attributes and the names given as hidden left out), each bound
	/// to its attribute and connected to the form. AutoDataForm and the client's plain forms (the forms that no
	/// designer file lays out) build their controls with it. A link the entity requires for a validation (the ones its
	/// OK checks, e.g. DIRECTION's ChannelsHospitalisation and DirectorLpu) gets a combo box of the linked objects.
	/// </summary>
	public static class DescriptionControls
	{
		/// <summary>
		/// Adds the attribute rows of the form's object (DataObjectAtPath) to the form; nothing when it has none.
		/// </summary>
		public static void Build(VCLibDataForm form, ICollection<string> hidden = null)
		{
			var obj = form.DataObjectAtPath;
			if (obj == null)
				return;
			var links = obj.GetRequiredAttributes(new PriteTra.ValidationContext()).Select(s => s.Name).ToList();
			var attributes = obj.Description.Attributes
				.Where(a => a.IsMappedToDB && (a.IsValue || a.IsChoice || a.IsParent && links.Contains(a.Name)) && !a.IsPrimaryKey && !a.IsCalculating
					&& (hidden == null || !hidden.Contains(a.Name)))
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
				var box = attribute.IsParent ? (PriteTra.UI.Common.IDataControl)new DbcComboBoxTbl { Name = attribute.Name, Dock = DockStyle.Fill, EnumAutoFillMode = true, DropDownStyle = ComboBoxStyle.DropDownList }
					: new DbcTextBox { Name = attribute.Name, Dock = DockStyle.Fill };
				box.SetDataPath(new StepString(attribute.Name));
				// the box in a cell of its own, whose right padding holds its error mark: the mark (a control in the box's
				// parent) would take a cell of the table and push the rows after it out of line and out of the scroll range
				var cell = new Panel { Dock = DockStyle.Fill, Height = ((Control)box).Height, Padding = new Padding(0, 0, 20, 0) };
				cell.Controls.Add((Control)box);
				table.Controls.Add(label);
				table.Controls.Add(cell);
				form.Connect(box);
			}
			// The rest of the height stays below the last row.
			table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			form.Controls.Add(table);
		}

		/// <summary>
		/// Adds at the bottom of the form a list of its object's children at the child list path (each opened and added
		/// in the child's form), captioned, with the links Добавить and Удалить.
		/// </summary>
		public static DbcListView2 AddChildList(VCLibDataForm form, Step children, string caption)
		{
			var list = new DbcListView2 { Name = children + "ListView", Dock = DockStyle.Bottom, Height = 120 };
			list.SetDataPath(children);
			var add = new LinkLabel { Text = "Добавить", AutoSize = true };
			var delete = new LinkLabel { Text = "Удалить", AutoSize = true };
			list.SetAddButton(add);
			list.SetDelButton(delete);
			form.Connect(list);
			var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 20 };
			bar.Controls.Add(new Label { Text = caption, AutoSize = true });
			bar.Controls.Add(add);
			bar.Controls.Add(delete);
			form.Controls.Add(bar);
			form.Controls.Add(list);
			return list;
		}

		/// <summary>
		/// The caption of a form of the object: the entity's description, "(новый)" for an object not saved yet.
		/// </summary>
		public static string Caption(BaseObject obj)
		{
			return obj == null ? "Объект" : obj.Description.Description + (obj.IsNew ? " (новый)" : string.Empty);
		}
	}
}
