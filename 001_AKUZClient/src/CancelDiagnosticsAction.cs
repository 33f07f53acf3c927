using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Exchange;
using AKUZ.Exchange.XMLDataContracts;
using System;
using System.Diagnostics;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.SDProcessing;
using VCLib.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие, удаляющее из событие услугу, заказанную в диагностике
    /// </summary>
    public class CancelDiagnosticsAction : MainAction
    {
        public static string Name { get; } = GetFromType(typeof(CancelDiagnosticsAction));
        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Date only, from the application context. It throws if there is no event.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }

        /// <summary>
        /// Является ли текущий сотрудник лечащим врачом.
        /// </summary>
        private bool IsTreatingDoctor
        {
            // False when the event is missing. Otherwise the event's doctor is compared with the
            // current employee.
            get { return EventInstance == null ? false : EventInstance.DoctorID == EventInstance.ApplicationContext.CurrentEmployee.ID; }
        }

        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Date and time from the application context, with the time part kept.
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
        public static System.Drawing.Image Icon
        {
            // Icon shown for this action in the events menu.
            get { return Properties.Resources.SelectedUsersFactsAnamnesis; }
        }
    }
}
