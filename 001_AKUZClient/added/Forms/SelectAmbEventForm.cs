// Added (no file of 001 declares it): SelectAmbEventForm, the window in which OperatorClientModule, taking a home
// call for a patient with open events (the server's OpenSickCallEntryProcess gives them as "QueryResult": date,
// direction, purpose), chooses the event the call goes to or asks for a new one. Written from its caller.
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The patient's open events to choose from; "ОК" gives the chosen one (AmbulanceEvent), "Новый случай" closes with
	/// no event and Result NewEvent.
	/// </summary>
	public class SelectAmbEventForm : PlainWindowForm
	{
		/// <summary>How the window was left with "ОК".</summary>
		public enum SelectionResult
		{
			/// <summary>An event was chosen.</summary>
			Event,
			/// <summary>A new event is asked for.</summary>
			NewEvent
		}

		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false };
		private readonly Button newEventButton = new Button { Text = "Новый случай", Width = 110 };

		public SelectAmbEventForm(QueryResult events, string context)
			: base("Выбор случая обслуживания")
		{
			list.Columns.Add("Дата", 90);
			list.Columns.Add("Направление", 200);
			list.Columns.Add("Цель", 200);
			foreach (BaseObject bo in events)
			{
				AMBULANCE_EVENT evt = bo as AMBULANCE_EVENT;
				if (evt == null)
					continue;
				ListViewItem lvi = new ListViewItem(evt.EventDate.IsNull ? string.Empty : evt.EventDate.Value.ToShortDateString());
				lvi.SubItems.Add(evt.GetAttribute(new Path(EVENT_BASE.sipDirection, BaseObject.SSDisplayName)) as string ?? string.Empty);
				lvi.SubItems.Add(evt.GetAttribute(new Path(EVENT_BASE.sipEventPerpose, BaseObject.SSDisplayName)) as string ?? string.Empty);
				lvi.Tag = evt;
				list.Items.Add(lvi);
			}
			if (list.Items.Count > 0)
				list.Items[0].Selected = true;
			list.DoubleClick += (s, e) => OkButton.PerformClick();
			newEventButton.Click += (s, e) =>
			{
				AmbulanceEvent = null;
				Result = SelectionResult.NewEvent;
				DialogResult = DialogResult.OK;
				Close();
			};
			Body.Controls.Add(list);
			OkButton.Parent.Controls.Add(newEventButton);
			ClientSize = new Size(540, 300);
		}

		/// <summary>The event chosen; null for a new one.</summary>
		public AMBULANCE_EVENT AmbulanceEvent { get; private set; }

		public SelectionResult Result { get; private set; }

		protected override bool TryAccept()
		{
			if (list.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Выберите случай", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			AmbulanceEvent = (AMBULANCE_EVENT)list.SelectedItems[0].Tag;
			Result = SelectionResult.Event;
			return true;
		}
	}
}
