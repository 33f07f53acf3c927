using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Holders;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// The inline editor of a parameter block: a drop-down list of the parameters' descriptions, in the order of the
	/// list given (SetComboBoxItems), so the chosen index is the parameter's index in that list. Choosing one
	/// accepts it.
	/// </summary>
	public class ParamBlockEditor : BaseEditorForm
	{
		private List<ParametersHolder.ParamDescription> parameters = new List<ParametersHolder.ParamDescription>();

		/// <summary>
		/// The list of the parameters' descriptions.
		/// </summary>
		public readonly ComboBox paramComboBox;

		public ParamBlockEditor(VCLib.ISchemaComponent schemaComponent)
		{
			SchemaComponent = schemaComponent;
			paramComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, Width = 260 };
			paramComboBox.SelectionChangeCommitted += (sender, e) => Accept();
			Controls.Add(paramComboBox);
			ClientSize = new System.Drawing.Size(260, paramComboBox.PreferredHeight);
		}

		/// <summary>
		/// The component of the form the filter is edited on.
		/// </summary>
		public VCLib.ISchemaComponent SchemaComponent { get; private set; }

		/// <summary>
		/// Fills the list with the parameters' descriptions, in their order.
		/// </summary>
		public void SetComboBoxItems(List<ParametersHolder.ParamDescription> items)
		{
			parameters = items ?? new List<ParametersHolder.ParamDescription>();
			paramComboBox.Items.Clear();
			foreach (var item in parameters)
				paramComboBox.Items.Add(item.Description ?? item.Name);
		}

		/// <summary>
		/// Selects the parameter of the name; none when it is not in the list.
		/// </summary>
		public void SelectParameter(string name)
		{
			paramComboBox.SelectedIndex = parameters.FindIndex(p => p.Name == name);
		}
	}
}
