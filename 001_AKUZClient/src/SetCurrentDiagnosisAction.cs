namespace AKUZ.Client
{
    using System;
    using System.Drawing;
    using AKUZ.Entities;
    using PriteTra.Processes.UI;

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
    using LIMP.Client;

    /// <summary>
    /// Action class: its name, group, icon, a date helper and Action.
    /// </summary>
    public class SetCurrentDiagnosisAction : MainAction
    {
        /// <summary>
        /// Reread from the user context on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SetCurrentDiagnosisAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SetCurrentDiagnosisAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.ArrowRefreshSmall;
        #endregion

        /// <summary>
        /// The current diagnosis of the selected patient: the division card in the diagnosis editor (context
        /// "DiagnosisEditor", CardLinkDiagnosisForm) for the workspace's post, as the examination forms open it; OK
        /// stores it.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            var process = OpenFormProcess.Create(clone, true, "DiagnosisEditor", Pattern.ARMMainForm);
            process.SetDataValue("CurrentContext", Context);
            process.SetDataValue("CurrentPost", ArmPost);
            process.SetDataValue("CurrentDate", CurrentDateTime);
            RunOnClone(card, clone, process);
        }
    }
}
