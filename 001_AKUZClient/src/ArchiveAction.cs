using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Reporting;
using AKUZ.Client.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for archiving the current treatment event.
    /// </summary>
    public class ArchiveAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "ArchiveAction"; }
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
            get { return Properties.Resources.GroupReports; }
        }

        /// <summary>
        /// Открывает архив пациента выбранного объекта, как двойной щелчок по пациенту участка.
        /// </summary>
        public override void Action()
        {
            PATIENT patient = SelectedPatient;
            if (patient != null)
                ArmExtension.OpenPatientArchive(patient, ArmPost, Pattern.ARMMainForm.SchemaComponent);
        }
    }
}
