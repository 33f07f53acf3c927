// Added: ExecuteDestinationsListForm, which ExecuteDestinationsCommonForm opens for a group of prescriptions that
// is not executed through the storage (procedures, or drugs without storage) and no file declares, written in its
// plainest working form from that caller.
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The execution elements of one prescription group (Destination.ExecuteElements): time, text and status of each;
	/// a double click opens the element's form, and the row shows the status it then has.
	/// </summary>
	public partial class ExecuteDestinationsListForm : BaseForm
	{
		private readonly ListView ElementsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false };
		private readonly Destination destination;

		public ExecuteDestinationsListForm(Destination destination)
		{
			this.destination = destination;
			Size = new System.Drawing.Size(720, 480);
			ElementsListView.Columns.Add("Время", 120);
			ElementsListView.Columns.Add("Назначение", 420);
			ElementsListView.Columns.Add("Статус", 140);
			ElementsListView.DoubleClick += (s, e) => OpenSelected();
			Controls.Add(ElementsListView);
			FillList();
		}

		public override string Caption
		{
			get { return destination == null || destination.DestinationName == null ? "Выполнение назначений" : destination.DestinationName; }
		}

		private void FillList()
		{
			ElementsListView.BeginUpdate();
			ElementsListView.Items.Clear();
			if (destination != null && destination.ExecuteElements != null)
			{
				foreach (DESTINATION_EXECUTE_ELEMENT element in destination.ExecuteElements)
				{
					var item = new ListViewItem(element.DeclareDateTime.IsNull ? string.Empty : element.DeclareDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
					item.SubItems.Add(element.ElementText.IsNull ? string.Empty : element.ElementText.Value);
					item.SubItems.Add(element.DestExecuteElementStatus == null ? string.Empty : element.DestExecuteElementStatus.DisplayName);
					item.Tag = element;
					ElementsListView.Items.Add(item);
				}
			}
			ElementsListView.EndUpdate();
		}

		/// <summary>Opens the chosen element's form (modal) and shows the list again.</summary>
		private void OpenSelected()
		{
			if (ElementsListView.SelectedItems.Count == 0)
				return;
			var element = (DESTINATION_EXECUTE_ELEMENT)ElementsListView.SelectedItems[0].Tag;
			OpenFormProcess.Run(element, true, null, this);
			FillList();
		}
	}
}
