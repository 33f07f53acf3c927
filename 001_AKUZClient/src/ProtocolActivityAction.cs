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

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class ProtocolActivityAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(ProtocolActivityAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(ProtocolActivityAction));

        /// <summary>
        /// Same icon as RefferalCallInfoAction.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.notesOk;
        #endregion

        /// <summary>
        /// Opens the protocol of the selected operation, or begins it with its first two stages (BEGIN by the post,
        /// ten minutes; IN_PROCESS after it), as a double click on the route does in the nurses' workspaces
        /// (RouteToOperationPattern); the route is stored with it when the form gives it back.
        /// </summary>
        public override void Action()
        {
            ROUTE_TO_OPERATION route = SelectedRouteToOperation;
            if (route == null)
                return;
            OPERATION_PROTOCOL protocol;
            if (route.OperationProtocol != null)
                protocol = (OPERATION_PROTOCOL)route.OperationProtocol.Clone();
            else
            {
                protocol = (OPERATION_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(OPERATION_PROTOCOL._Entity, true);
                protocol.RouteToOperation = route;
                protocol.CreateDateTime.Value = ArmDateTime;
                var begin = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                begin.StageType.Value = OPERATION_PROTOCOL_STAGE._StageType._1;
                begin.CreatePost = ArmPost;
                begin.BeginTime.Value = ArmDateTime;
                begin.ClosePost = begin.CreatePost;
                begin.EndTime.Value = begin.BeginTime.Value.AddMinutes(10);
                var inProcess = (OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                inProcess.StageType.Value = OPERATION_PROTOCOL_STAGE._StageType._2;
                inProcess.CreatePost = begin.CreatePost;
                inProcess.BeginTime.Value = begin.EndTime.Value;
            }
            if (PriteTra.Processes.UI.OpenFormProcess.Run(protocol, true, Context, Pattern.ARMMainForm) == null)
                return;
            if (route.OperationProtocol != null)
                route.OperationProtocol.MergeFrom(protocol, PriteTra.Common.MergeOverwriteMode.Overwrite);
            else
                route.OperationProtocol = protocol;
            ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
            Pattern.RefreshPattern();
        }
    }
}
