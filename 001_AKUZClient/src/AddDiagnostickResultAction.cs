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
    }
}
