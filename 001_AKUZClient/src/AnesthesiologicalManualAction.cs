/*
 * Supplies the anesthesiological manual action's registration data for MainAction: a fixed name,
 * the shared events group and an icon; it declares no Action override of its own.
 */
using AKUZ.Client.Forms;
using AKUZ.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.SDProcessing;
using VCLib.Interop;

namespace AKUZ.Client
{
    public class AnesthesiologicalManualAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // The literal matches the class name, so renaming the class does not change it.
            get { return "AnesthesiologicalManualAction"; }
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
            // The same resource as AOMovementDivisionCardAction and ChildRemoveAction use.
            get { return Properties.Resources.EpicrisisWizard; }
        }
    }
}
