/*
 * Supplies an action's registration data for MainAction: a fixed name, the shared events group and
 * an icon; no Action override is declared here.
 */
using AKUZ.BL;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using AKUZ.Entities.Enums;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Interop;
using AEnums = AKUZ.Entities.Enums;
using System.Drawing;
using System.Windows.Forms;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public class CancelEvvevikAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // The first letter of this literal is Cyrillic, not Latin, so the name differs from
            // the class name and anything looking it up must match it character for character.
            get { return "СancelEvvevikAction"; }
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
        public static System.Drawing.Image Icon
        {
            get { return Properties.Resources.ExcludeServiceFromCalculation; }
        }
    }
}
