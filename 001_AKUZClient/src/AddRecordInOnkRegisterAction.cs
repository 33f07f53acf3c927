using AKUZ.Client.Forms;
using AKUZ.Entities;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие добавления в регистл онкобольных
    /// </summary>
    public class AddRecordInOnkRegisterAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AddRecordInOnkRegisterAction"; }
        }
        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Shared event-actions group string. It must match for the action to be grouped with
            // the others.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.AddSource; }
        }
    }
}
