using AKUZ.Client.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Common;
using System;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for adding reanimation to the current treatment event.
    /// </summary>
    public class AddReanimationAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(AddReanimationAction));
        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Keeps the time part. It throws if EventInstance is null, since there is no guard.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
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
            get { return Properties.Resources.DeletePatientEvent; }
        }
    }
}
