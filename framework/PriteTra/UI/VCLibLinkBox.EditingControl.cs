using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// The link box as the editing control of a DataGridView cell (IDataGridViewEditingControl): the grid, the row and
	/// whether the value changed, as the grid sets them; the formatted value is the text in the box (EnteredText).
	/// </summary>
	public partial class VCLibLinkBox : IDataGridViewEditingControl
	{
		public DataGridView EditingControlDataGridView { get; set; }

		public object EditingControlFormattedValue
		{
			get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
			set { }
		}

		public int EditingControlRowIndex { get; set; }

		public bool EditingControlValueChanged { get; set; }

		Cursor IDataGridViewEditingControl.EditingPanelCursor
		{
			get { return Cursor; }
		}

		bool IDataGridViewEditingControl.RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		void IDataGridViewEditingControl.ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
		}

		bool IDataGridViewEditingControl.EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			return !dataGridViewWantsInputKey;
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EnteredText;
		}

		void IDataGridViewEditingControl.PrepareEditingControlForEdit(bool selectAll)
		{
		}
	}
}
