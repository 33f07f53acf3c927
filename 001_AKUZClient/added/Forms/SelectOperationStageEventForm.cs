// Added (no file of 001 declares it): SelectOperationStageEventForm, the window in which OperationRoomWorkPlaceForm
// (Insert in the events list) picks the event of the operation-stage dictionary to add to the stage. Written from its
// caller.
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The events of the operation-stage dictionary (OSE_DICTIONARY) that the stage may take: those of no organisation
	/// or of ours, and of no division or of the protocol's operating division (the filter by which
	/// OperationRoomWorkPlaceForm looks a scanned code up); "ОК" gives the chosen one (selectOSE).
	/// </summary>
	public class SelectOperationStageEventForm : PlainWindowForm
	{
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false };

		/// <summary>The event chosen with "ОК".</summary>
		public OSE_DICTIONARY selectOSE;

		public SelectOperationStageEventForm(OPERATION_PROTOCOL_STAGE stage)
			: base("Выбор мероприятия")
		{
			list.Columns.Add("Мероприятие", 320);
			list.Columns.Add("Штрих-код", 120);

			Query query = new Query(OSE_DICTIONARY._Entity);
			Criteria crit = new Criteria();
			Criteria lpuCrit = new Criteria(ConditionType.Or);
			lpuCrit.Add(new Criterion(OSE_DICTIONARY.sipLpuMain, new ConstOperand(null)));
			lpuCrit.Add(new Criterion(OSE_DICTIONARY.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			crit.Add(lpuCrit);
			Criteria divisionCrit = new Criteria(ConditionType.Or);
			divisionCrit.Add(new Criterion(OSE_DICTIONARY.sipDivision, new ConstOperand(null)));
			PRESCRIPTION_RECORD route = stage.OperationProtocol.RouteToOperation as PRESCRIPTION_RECORD;
			if (route != null)
				divisionCrit.Add(new Criterion(OSE_DICTIONARY.sipDivision, new BaseObjectOperand(route.RoutingDivision)));
			crit.Add(divisionCrit);
			query.Condition = crit;
			query.ReturnAttributes.Add(OSE_DICTIONARY.siaEventName);
			query.ReturnAttributes.Add(OSE_DICTIONARY.siaBarCode);
			query.ReturnAttributes.Add(OSE_DICTIONARY.siaLexem);
			QueryResult events = query.Run();
			events.Sort(new LexemList(OSE_DICTIONARY.siaEventName));
			foreach (OSE_DICTIONARY ose in events)
			{
				ListViewItem lvi = new ListViewItem(ose.EventName.Value ?? string.Empty);
				lvi.SubItems.Add(ose.BarCode.Value ?? string.Empty);
				lvi.Tag = ose;
				list.Items.Add(lvi);
			}
			if (list.Items.Count > 0)
				list.Items[0].Selected = true;
			list.DoubleClick += (s, e) => OkButton.PerformClick();
			Body.Controls.Add(list);
			ClientSize = new Size(480, 360);
		}

		protected override bool TryAccept()
		{
			if (list.SelectedItems.Count == 0)
			{
				MessageBox.Show(this, "Выберите мероприятие", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			selectOSE = (OSE_DICTIONARY)list.SelectedItems[0].Tag;
			return true;
		}
	}
}
