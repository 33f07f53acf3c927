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
    }
}
