using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AEntities = AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for calling the patient of the current treatment event.
    /// </summary>
    public class CallPatientAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "CallPatientAction"; }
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
            // The same icon is used by CalledPatientAction.
            get { return Properties.Resources.CallPatient; }
        }

        /// <summary>
        /// Calls the patient of the chosen entry to the indicator panel by the entry's ticket number, as the
        /// reception list's call column does (AppointmentDispensaryPattern.Call).
        /// </summary>
        public override void Action()
        {
            AppointmentDispensaryPattern.Call(SelectedObject);
        }
    }
}
