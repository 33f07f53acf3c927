/*
 * Moves a patient into reanimation. Action takes the selected division card and refuses with a
 * message when one of its reanimation cards has no DateOut. Otherwise it creates a new reanimation
 * card from a clone of the division card and dates it from the user's current date and time.
 * Finally it hands the original, the clone and an open-form process for the new card to
 * RunOnClone.
 */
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
    public class TransferToReanimationAction : MainAction
    {
        /// <summary>
        /// CurrentDate gives the date alone and CurrentDateTime the date with the time; each read
        /// asks the User again.
        /// </summary>
        private DateTime CurrentDate => this.User.GetCurrentDate();
        private DateTime CurrentDateTime => this.User.GetCurrentDateTime();
        #region Имена действий

        /// <summary>
        /// Имя действия
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(TransferToReanimationAction));
        public static string GroupName { get; } = GetFromGroupAttribute(typeof(TransferToReanimationAction));
        public static Image Icon { get; } = Properties.Resources.RefreshRed;
        #endregion

        /// <summary>
        /// Moves the selected patient to reanimation: a new reanimation card of the division card, dated now, opens in
        /// the workspace's reanimation card form (ReanimationMovenmentForm); OK stores it with the division card.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            // The check runs on the original card before anything is cloned, so a refused transfer
            // creates nothing.
            foreach (MOVEMENTS_DIVISION_REANIMATION_CARD movement in card.MovementsDivisionReanimationCards)
            {
                // An open reanimation card is one with a null DateOut; the first one found ends
                // the action.
                if (movement.DateOut.IsNull)
                {
                    System.Windows.Forms.MessageBox.Show("Пациент уже находится в реанимации");
                    return;
                }
            }
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            var reanimationCard = MovementsDivisionCardForm.NewReanimationCard(clone);
            // DateIn takes the date and RealDateIn the moment, read by two separate calls.
            reanimationCard.DateIn.Value = CurrentDate;
            reanimationCard.RealDateIn.Value = CurrentDateTime;
            // Pattern cannot be null here, because a null Pattern gives a null card at the top and
            // ends the action.
            RunOnClone(card, clone, OpenFormProcess.Create(reanimationCard, true, Context, Pattern.ARMMainForm));
        }
    }
}
