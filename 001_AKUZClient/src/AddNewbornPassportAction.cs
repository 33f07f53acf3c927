using AKUZ.Client.Forms;
using AKUZ.Entities;
using System;
using VCLib.Entities;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Reporting;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for a newborn passport on the current treatment event.
    /// </summary>
    public partial class AddNewbornPassportAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AddNewbornPassportAction"; }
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
            // The same icon is used by the correction route and child registration actions.
            get { return Properties.Resources.AddScheduleItem; }
        }
        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Midnight of the context's current day. Use it for date-only comparisons, where a
            // time part would make same-day values compare unequal.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }
    }
}
