using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using AKUZ.Client.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for the AO movement division card on the current treatment event.
    /// </summary>
    public class AOMovementDivisionCardAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AOMovementDivisionCardAction"; }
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
            // Also used by the anesthesiological manual and child remove actions.
            get { return Properties.Resources.EpicrisisWizard; }
        }

        /// <summary>
        /// The division cards of the selected patient's case, for the administrator: the case (a clone) in the module's
        /// form of the context "MISAdmin" (EditMovementDivisionCardForm, which restores from the original); OK merges
        /// the edited case into the original and stores it.
        /// </summary>
        public override void Action()
        {
            var card = Pattern?.SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card == null)
                return;
            EMERGENCY_EVENT emergencyEvent = card.Movement.EmergencyEvent;
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(emergencyEvent.Clone(), true, "MISAdmin", Pattern.ARMMainForm);
            process.SetParameterValue("originalEvent", emergencyEvent);
            var edited = process.Run()[process] as EMERGENCY_EVENT;
            if (edited == null)
                return;
            MergeSaveRefresh(emergencyEvent, edited);
        }
    }
}
