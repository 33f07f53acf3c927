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
    /// Action class; defines a name, a group and an icon.
    /// </summary>
    public class TransferFromReanimationAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(TransferFromReanimationAction));
        /// <summary>
        /// Date comes from the user context, not the machine clock.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        /// <summary>
        /// Reread on every access.
        /// </summary>
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TransferFromReanimationAction));
        /// <summary>
        /// Paired in icon style with TransferToReanimationAction, which uses RefreshRed.
        /// </summary>
        public static Image Icon { get; } = Properties.Resources.RefreshBlue;
        #endregion

        /// <summary>
        /// Moves the selected patient out of reanimation: the open reanimation card of the division card, ended now,
        /// opens in the workspace's reanimation card form (ReanimationMovenmentForm); OK stores it with the division card.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            foreach (MOVEMENTS_DIVISION_REANIMATION_CARD reanimationCard in clone.MovementsDivisionReanimationCards)
            {
                if (reanimationCard.DateOut.IsNull)
                {
                    reanimationCard.DateOut.Value = CurrentDate;
                    reanimationCard.RealDateOut.Value = CurrentDateTime;
                    RunOnClone(card, clone, OpenFormProcess.Create(reanimationCard, true, Context, Pattern.ARMMainForm));
                    return;
                }
            }
        }
    }
}
