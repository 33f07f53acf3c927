using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that adds an event to a protocol. Its static members are shared across instances.
    /// </summary>
    public class OpenProtocolAddEventAction : MainAction
    {
        public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

        /// <summary>
        /// Adds an event (OPERATION_STAGE_EVENT) to the actual stage of the protocol of the selected operation: chosen
        /// from the stage's events, then filled in its form, as the operating room's workplace adds one
        /// (OperationRoomWorkPlaceForm, Insert); the protocol is stored when the form gives the event back.
        /// </summary>
        public override void Action()
        {
            OPERATION_PROTOCOL protocol = SelectedRouteToOperation?.OperationProtocol;
            if (protocol == null)
                return;
            var protocolClone = (OPERATION_PROTOCOL)protocol.Clone();
            OPERATION_PROTOCOL_STAGE stage = protocolClone.GetActualStage();
            if (stage == null)
                return;
            using (var form = new SelectOperationStageEventForm(stage))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                var stageEvent = (OPERATION_STAGE_EVENT)stage.OperationStageEvents.AddNewChild();
                stageEvent.StageEventName.Value = form.selectOSE.EventName.Value;
                stageEvent.BarCode.Value = form.selectOSE.BarCode.Value;
                stageEvent.PostingTime.Value = ArmDateTime;
                stageEvent.Post = ArmPost;
                if (OpenFormProcess.Run(stageEvent, true, (string)null, Pattern, (Path)null) is OPERATION_STAGE_EVENT)
                    MergeSaveRefresh(protocol, protocolClone);
            }
        }
    }
}
