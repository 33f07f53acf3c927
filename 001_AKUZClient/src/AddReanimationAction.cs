using AKUZ.Client.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Common;
using System;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for adding reanimation to the current treatment event.
    /// </summary>
    public class AddReanimationAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(AddReanimationAction));
        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Keeps the time part. It throws if EventInstance is null, since there is no guard.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Shared event-actions group string.
            get { return "AkuzEventsControl"; }
        }
        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.DeletePatientEvent; }
        }

        /// <summary>
        /// Adds a reanimation stay to the selected patient's division card: a new reanimation card opens in the
        /// workspace's reanimation card form (ReanimationMovenmentForm), where its dates are entered; OK stores it with
        /// the division card.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            var clone = (MOVEMENTS_DIVISION_CARD)card.Clone();
            RunOnClone(card, clone, PriteTra.Processes.UI.OpenFormProcess.Create(MovementsDivisionCardForm.NewReanimationCard(clone), true, Context, Pattern.ARMMainForm));
        }
    }
}
