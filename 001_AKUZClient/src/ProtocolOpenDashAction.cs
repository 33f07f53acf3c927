namespace AKUZ.Client
{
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
    public class ProtocolOpenDashAction : MainAction
    {
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(ProtocolOpenDashAction));
        /// <summary>
        /// This action defines no Icon of its own.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(ProtocolOpenDashAction));
        #endregion

        /// <summary>
        /// Opens the dashboard of the protocol of the selected operation on a copy, as the route's form does
        /// (RouteToOperationFormNew's RoadMapbutton_Click); the protocol is stored when the dashboard gives it back.
        /// </summary>
        public override void Action()
        {
            OPERATION_PROTOCOL protocol = SelectedRouteToOperation?.OperationProtocol;
            if (protocol == null)
                return;
            var protocolClone = (OPERATION_PROTOCOL)protocol.Clone();
            var form = new OperationProtocolDashForm { DataObject = protocolClone, SchemaComponent = Pattern.ARMMainForm.SchemaComponent };
            if (PriteTra.Processes.UI.OpenFormProcess.Run(form, true, Context, Pattern) is OPERATION_PROTOCOL)
                MergeSaveRefresh(protocol, protocolClone);
        }
    }
}
