using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Entities;

namespace VCLib.Client
{
	/// <summary>
	/// The searches that users saved for the list of an entity (USER_SEARCHES of the list's entity), opened for a
	/// list's parameters (Initialize). Opening a search opens that list with the saved filter (USER_SEARCHES.FilterValue,
	/// the filter's XML) as its preferred filter.
	/// </summary>
	public class UserFiltersList : BaseForm
	{
		private readonly ListView listView;
		private StandardListFormParameters listParameters;

		public UserFiltersList()
		{
			Size = new Size(560, 360);
			listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
			listView.Columns.Add("Поиск", 200);
			listView.Columns.Add("Описание", 320);
			listView.ItemActivate += (s, e) => OpenSelected();
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
			var open = new Button { Text = "Открыть", Width = 90 };
			open.Click += (s, e) => OpenSelected();
			buttons.Controls.Add(open);
			Controls.Add(listView);
			Controls.Add(buttons);
		}

		public override string Caption
		{
			get { return listParameters != null && !string.IsNullOrEmpty(listParameters.Caption) ? "Поиски: " + listParameters.Caption : "Пользовательские поиски"; }
		}

		/// <summary>
		/// Lists the saved searches of the entity of the list that listParameters describe.
		/// </summary>
		public void Initialize(StandardListFormParameters listParameters)
		{
			this.listParameters = listParameters;
			listView.Items.Clear();
			if (listParameters == null || string.IsNullOrEmpty(listParameters.Entity))
				return;
			var query = new Query(USER_SEARCHES._Entity);
			query.Condition = new Criteria(new Criterion(new Path(USER_SEARCHES.sipEntityID, ENTITIES.siaEntName), new ConstOperand(BaseObject.GetObjectDescription(listParameters.Entity).ShortName)));
			query.ReturnAttributes.Add(new Path(USER_SEARCHES.siaSearchName));
			query.ReturnAttributes.Add(new Path(USER_SEARCHES.siaFilterValue));
			query.ReturnAttributes.Add(new Path(USER_SEARCHES.siaFilterDescription));
			foreach (BaseObject bo in query.Run())
			{
				var search = bo as USER_SEARCHES;
				if (search == null)
					continue;
				var item = new ListViewItem(search.SearchName.Value) { Tag = search };
				item.SubItems.Add(search.FilterDescription.Value);
				listView.Items.Add(item);
			}
		}

		/// <summary>
		/// Opens the list with the filter of the selected search.
		/// </summary>
		private void OpenSelected()
		{
			if (listView.SelectedItems.Count == 0 || listParameters == null)
				return;
			var search = (USER_SEARCHES)listView.SelectedItems[0].Tag;
			var parameters = new StandardListFormParameters(listParameters);
			if (!string.IsNullOrEmpty(search.FilterValue.Value))
				parameters.PreferedFilterLexem = LexemProcessor.ParseXml(search.FilterValue.Value);
			if (!string.IsNullOrEmpty(search.SearchName.Value))
				parameters.Caption = search.SearchName.Value;
			OpenListProcess.Run(parameters);
		}
	}
}
