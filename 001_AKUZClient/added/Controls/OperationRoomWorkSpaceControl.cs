// Added (no file of 001 declares it): the workspace of the surgery stage that OperationRoomWorkPlaceForm shows for the
// scanned operation protocol (OperationRoomWorkSpaceControl(stage, post), event EtapCancel). Written in its plainest
// working form: it shows the stage and closes it. "Завершить этап" closes the stage with the post and the current
// time and opens the final stage (_StageType.Finish) from that time, as RouteToOperationFormNew passes from one stage
// to the next; the protocol is saved and EtapCancel tells the workplace that the stage is left.
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>The surgery stage of an operation protocol, with the button that closes it.</summary>
	public class OperationRoomWorkSpaceControl : UserControl
	{
		public delegate void ApplyChanger();

		/// <summary>Raised when the stage is left (closed).</summary>
		public event ApplyChanger EtapCancel;

		private readonly OPERATION_PROTOCOL_STAGE stage;
		private readonly POST post;
		private readonly Label stageLabel = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(6) };
		private readonly Button closeButton = new Button { Text = "Завершить этап", Width = 160, Height = 28, Location = new Point(6, 54) };

		public OperationRoomWorkSpaceControl(OPERATION_PROTOCOL_STAGE stage, POST post)
		{
			this.stage = stage;
			this.post = post;
			Name = "OperationRoomWorkSpaceControl";
			closeButton.Click += CloseButton_Click;
			Controls.Add(closeButton);
			Controls.Add(stageLabel);
			ShowStage();
		}

		private void ShowStage()
		{
			stageLabel.Text = "Операция" + (stage.BeginTime.IsNull ? string.Empty : ": начата " + stage.BeginTime.Value.ToString("dd.MM.yyyy HH:mm"))
				+ (stage.EndTime.IsNull ? string.Empty : ", завершена " + stage.EndTime.Value.ToString("dd.MM.yyyy HH:mm"));
			// The stage's own flag (OPERATION_PROTOCOL_STAGE.ReadyToNextStage) says whether it may be left.
			object ready = stage.GetAttribute(OPERATION_PROTOCOL_STAGE.siaReadyToNextStage);
			closeButton.Enabled = stage.EndTime.IsNull && ready is bool && (bool)ready;
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Завершить этап операции?", "Операционная", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			OPERATION_PROTOCOL protocol = stage.OperationProtocol;
			stage.ClosePost = post;
			stage.EndTime.Value = LocalConfiguration.GetDateTime();
			OPERATION_PROTOCOL_STAGE finish = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
			finish.StageType.Value = OPERATION_PROTOCOL_STAGE._StageType.Finish;
			finish.CreatePost = post;
			finish.BeginTime.Value = stage.EndTime.Value;
			ArmExtension.ArmSave(protocol, ArmExtension.ArmSaveMode.Merge);
			if (EtapCancel != null)
				EtapCancel();
		}
	}
}
