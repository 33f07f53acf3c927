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

    /// <summary>
    /// Defines a name, a group and an icon.
    /// </summary>
    public class RegistrationEventByProtocolAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(RegistrationEventByProtocolAction));
        /// <summary>
        /// Expression-bodied: the attribute is looked up again on every read, unlike the cached {
        /// get; } = form used elsewhere.
        /// </summary>
        public static string GroupName => GetFromGroupAttribute(typeof(RegistrationEventByProtocolAction));
        /// <summary>
        /// Initialized once when the type is first used.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.notesWhistle;

        /// <summary>
        /// Registers the events of the actual stage of the protocol of the selected operation in the nurse's stage form
        /// (NurseStageExecuteForm, which OperationBlockClientModule opens for a stage in the nurses' context) on a copy;
        /// the protocol is stored when the form gives the stage back.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.OPERATION_PROTOCOL protocol = SelectedRouteToOperation?.OperationProtocol;
            if (protocol == null)
                return;
            var protocolClone = (AKUZ.Entities.OPERATION_PROTOCOL)protocol.Clone();
            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = protocolClone.GetActualStage();
            if (stage == null)
                return;
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(stage, true, "NurseWorkSpace", Pattern);
            process.SetParameterValue("CurrentPost", ArmPost);
            if (process.Run()[process] != null)
                MergeSaveRefresh(protocol, protocolClone);
        }
    }
}
