// Added: AutoEntryServicesForm, which PaidServiceSelectorForm opens after it added a paid service with its routes
// (SetFormsParametrs) and no file declares: the routes of the new services, each opened from the list for its entry.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The routes of the services just added (ROUTE_RECORD), with whether each needs an entry; a double click (or
	/// Enter) opens the route's form, in which the entry is made. The routes are saved by the caller with its event.
	/// </summary>
	public class AutoEntryServicesForm : BaseForm
	{
		private readonly List<ROUTE_RECORD> routes = new List<ROUTE_RECORD>();
		private CommandCollection formCommands;
		private readonly ListView RoutesListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false };

		public AutoEntryServicesForm()
		{
			Size = new System.Drawing.Size(640, 320);
			RoutesListView.Columns.Add("Направление", 480);
			RoutesListView.Columns.Add("Нужна запись", 120);
			RoutesListView.ItemActivate += RoutesListView_ItemActivate;
			Controls.Add(RoutesListView);
		}

		public override string Caption
		{
			get { return "Запись на услуги"; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					formCommands = new CommandCollection();
					formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}
				return formCommands;
			}
		}

		/// <summary>The routes to show.</summary>
		public void SetFormsParametrs(List<ROUTE_RECORD> routeRecords)
		{
			routes.Clear();
			if (routeRecords != null)
				routes.AddRange(routeRecords);
			FillList();
		}

		private void FillList()
		{
			RoutesListView.BeginUpdate();
			RoutesListView.Items.Clear();
			foreach (ROUTE_RECORD route in routes)
			{
				var item = new ListViewItem(route.DisplayName);
				item.SubItems.Add(!route.RequiredEntry.IsNull && route.RequiredEntry.Value ? "да" : "нет");
				item.Tag = route;
				RoutesListView.Items.Add(item);
			}
			RoutesListView.EndUpdate();
		}

		private void RoutesListView_ItemActivate(object sender, System.EventArgs e)
		{
			if (RoutesListView.SelectedItems.Count == 0)
				return;
			var route = (ROUTE_RECORD)RoutesListView.SelectedItems[0].Tag;
			OpenFormProcess.Run(route, true, "registry", this);
			FillList();
		}
	}
}
