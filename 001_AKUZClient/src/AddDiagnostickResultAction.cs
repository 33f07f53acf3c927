using AKUZ.Client.Forms;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Common;


namespace AKUZ.Client
{
    /// <summary>
    /// Action for adding a diagnostic result to the current treatment event.
    /// </summary>
    public class AddDiagnostickResultAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string. It keeps the "Diagnostick" spelling, so lookups by name must use
            // the same spelling.
            get { return "AddDiagnostickResultAction"; }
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
            get { return Properties.Resources.AddFacts; }
        }

        /// <summary>
        /// Adds a result of diagnostics (DIAGNOSTICS_RESULTS) to the selected patient's case by the workspace's post, filled
        /// in the result's form (DiagnosticsClientModule opens it in this workspace's context); the form stores it.
        /// </summary>
        public override void Action()
        {
            AMBULANCE_EVENT ambulanceEvent = SelectedEvent;
            if (ambulanceEvent == null)
                return;
            var result = (DIAGNOSTICS_RESULTS)PriteTra.Common.BaseObject.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
            result.AmbulanceEvent = ambulanceEvent.GetTheSame<AMBULANCE_EVENT>(result.Apartment);
            result.AmbulanceCard = result.AmbulanceEvent.AmbulanceCard;
            result.Post = ArmPost;
            result.Division = ArmPost?.Division;
            result.PostingDate.Value = ArmDateTime.Date;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(result, true, Context, Pattern) != null)
                Pattern.RefreshPattern();
        }
    }
}
