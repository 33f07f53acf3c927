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

    /// <summary>
    /// Действия для формы "Протокол обращения"
    /// </summary>
    public class SetPlannedDateOutcomeAction : MainAction
    {
        /// <summary>
        /// Reread from the user context on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();

        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(SetPlannedDateOutcomeAction));
        /// <summary>
        /// Group comes from the group attribute on this type.
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(SetPlannedDateOutcomeAction));
        /// <summary>
        /// Static image shared by every use of the action.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.eraser16;
        #endregion

        /// <summary>
        /// The planned discharge date of the selected patient: the division card in the module's form of the context
        /// "SetPlannedDateOutcome" (SetOutcomeDateForm); OK stores it.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            RunOnClone(card, clone, OpenFormProcess.Create(clone, true, "SetPlannedDateOutcome", Pattern.ARMMainForm));
        }
    }
}
