// Added (no file of 001 declares it): OperationProtocolStageControl, the view of one stage of an operation protocol
// that OperationProtocolForm and OperationProtocolDashForm put into their StagegroupBox; they handle its
// DeletelinkLabel and CloseProtocollinkLabel (reading the stage from the label's Tag) and call RefreshControl.
// Written from its callers; the events are listed as those forms list them (name, time, author).
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The events of an operation protocol stage (OPERATION_STAGE_EVENT: name, time, author), with the links that delete
	/// the stage and close (or, when the protocol is closed, reopen) the protocol.
	/// </summary>
	public class OperationProtocolStageControl : UserControl
	{
		private readonly OPERATION_PROTOCOL_STAGE stage;
		private readonly ListView eventsListView;

		/// <summary>Deletes the stage; its Tag is the stage.</summary>
		public LinkLabel DeletelinkLabel;

		/// <summary>Closes or reopens the protocol; its Tag is the stage.</summary>
		public LinkLabel CloseProtocollinkLabel;

		public OperationProtocolStageControl(OPERATION_PROTOCOL_STAGE stage, POST currentPost)
		{
			this.stage = stage;
			eventsListView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
			eventsListView.Columns.Add("Мероприятие", 300);
			eventsListView.Columns.Add("Время", 60);
			eventsListView.Columns.Add("Сотрудник", 250);
			DeletelinkLabel = new LinkLabel { Text = "Удалить этап", AutoSize = true, Dock = DockStyle.Right, Tag = stage };
			CloseProtocollinkLabel = new LinkLabel { AutoSize = true, Dock = DockStyle.Left, Tag = stage };
			var links = new Panel { Dock = DockStyle.Bottom, Height = 22 };
			links.Controls.Add(CloseProtocollinkLabel);
			links.Controls.Add(DeletelinkLabel);
			Controls.Add(eventsListView);
			Controls.Add(links);
			Size = new Size(640, 240);
			RefreshControl();
		}

		/// <summary>Shows the stage's events again and the protocol's state on the closing link.</summary>
		public void RefreshControl()
		{
			eventsListView.Items.Clear();
			if (stage == null)
				return;
			foreach (OPERATION_STAGE_EVENT stageEvent in stage.OperationStageEvents)
			{
				ListViewItem lvi = new ListViewItem(stageEvent.StageEventName.Value);
				lvi.SubItems.Add(stageEvent.PostingTime.IsNull ? string.Empty : stageEvent.PostingTime.Value.Hour + ":" + stageEvent.PostingTime.Value.Minute.ToString("00"));
				lvi.SubItems.Add(stageEvent.Post != null ? stageEvent.Post.DisplayName : string.Empty);
				lvi.Tag = stageEvent.OperationStageEventID.Value;
				eventsListView.Items.Add(lvi);
			}
			bool closed = stage.OperationProtocol != null && !stage.OperationProtocol.CloseDateTime.IsNull;
			CloseProtocollinkLabel.Text = closed ? "Открыть протокол" : "Закрыть протокол";
		}
	}
}
