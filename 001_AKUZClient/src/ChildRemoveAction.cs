/*
 * Supplies the child-removal action's registration data for MainAction: a fixed name, the shared
 * events group and an icon.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Reporting;

namespace AKUZ.Client
{
    public class ChildRemoveAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // The literal matches the class name.
            get { return "ChildRemoveAction"; }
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
            // The same resource as AnesthesiologicalManualAction and AOMovementDivisionCardAction
            // use.
            get { return Properties.Resources.EpicrisisWizard; }
        }
    }
}
