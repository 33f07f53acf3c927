using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using Newtonsoft.Json;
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
    /// Действие, добавляющее в событие услугу из диагностики
    /// </summary>
    public class AddServiceAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AddServiceAction"; }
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
        public static System.Drawing.Image Icon
        {
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.NewService; }
        }
    }
}
