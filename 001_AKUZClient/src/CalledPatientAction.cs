/*
 * Supplies the called-patient action's registration data for MainAction: a fixed name, the events
 * group shared with the other actions, and the icon also used by CallPatientAction.
 */
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.SDProcessing;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using VCLib.Common;

namespace AKUZ.Client
{
    public class CalledPatientAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            get { return "CalledPatientAction"; }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // Shared with CallPatientAction, so both actions look the same in the group.
            get { return Properties.Resources.CallPatient; }
        }
    }
}
