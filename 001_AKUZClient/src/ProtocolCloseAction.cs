namespace AKUZ.Client
{
    using System.Drawing;

    using ff;
    using ff.interfaces;

    using VCLib.Client;
    using VCLib.Client.Extensions;
    using STOR.Client;
    using STOR.Entities;
    using VCLib.Common;
    using VCLib.Entities;
    using STOR.Client.Grids;
    using VCLib.Entities.Settings;
    using VCLib.Common.Storages;
    using ff.contracts;
    using ff.extensions;
    using ff.interfaces.client;
    using ff.forms;

    using VCLib.WinForms.Extensions;
    using VCLib.Reporting;
    using AKUZ.Entities;
        using PriteTra.Processes.UI;

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class ProtocolCloseAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(ProtocolCloseAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(ProtocolCloseAction));

        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.notesCorrection;
        #endregion

        /// <summary>
        /// Closes the protocol of the selected operation: the close form on a copy with the post, the time and reason 1
        /// preset, then the actual stage ends with it, as the protocol's form closes it (OperationProtocolForm).
        /// </summary>
        public override void Action()
        {
            OPERATION_PROTOCOL protocol = SelectedRouteToOperation?.OperationProtocol;
            if (protocol == null)
                return;
            var protocolClone = (OPERATION_PROTOCOL)protocol.Clone();
            protocolClone.ClosePost = ArmPost;
            protocolClone.CloseDateTime.Value = ArmDateTime;
            protocolClone.CloseReason.Value = 1;
            protocolClone = OpenFormProcess.Run(protocolClone, true, "CloseProtocol") as OPERATION_PROTOCOL;
            if (protocolClone == null)
                return;
            OPERATION_PROTOCOL_STAGE stage = protocolClone.GetActualStage(false, false);
            if (stage != null)
            {
                stage.ClosePost = protocolClone.ClosePost;
                stage.EndTime.Value = protocolClone.CloseDateTime.Value;
            }
            MergeSaveRefresh(protocol, protocolClone);
        }
    }
}
