using AKUZ.Client.Forms;
using System.Diagnostics;
using System.Drawing;
using System;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for adding a correction route to the current treatment event.
    /// </summary>
    public class AddCorrectionRouteAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Kept equal to the class name, like the other actions in this group.
            get { return "AddCorrectionRouteAction"; }
        }

        /// <summary>
        /// Группа действия.
        /// </summary>
        public static string GroupName
        {
            // Shared group string. It must match the other event actions to appear in the same
            // menu.
            get { return "AkuzEventsControl"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static Image Icon
        {
            // Also used by the newborn passport and child registration actions.
            get { return Properties.Resources.AddScheduleItem; }
        }

        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Time of day is dropped, for example 14:35 on a day becomes 00:00 of that day. The
            // value comes from the application context, not the local machine clock.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }

        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Full date and time from the application context, kept with its time part.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Является ли текущий сотрудник лечащим врачом.
        /// </summary>
        private bool IsTreatingDoctor
        {
            // False when there is no event. ApplicationContext and CurrentEmployee are still
            // expected to be non-null once an event exists, or this throws.
            get { return EventInstance == null ? false : EventInstance.DoctorID == EventInstance.ApplicationContext.CurrentEmployee.ID; }
        }
    }
}
