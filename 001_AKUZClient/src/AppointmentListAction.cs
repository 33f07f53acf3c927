using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using System;
using System.Diagnostics;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.SDProcessing;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Action for the appointment list of the current treatment event.
    /// </summary>
    public class AppointmentListAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string, equal to the class name.
            get { return "AppointmentListAction"; }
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
            get { return Properties.Resources.PatientScheduled; }
        }

        /// <summary>
        /// Текущая дата. Только для даты.
        /// </summary>
        private DateTime CurrentDate
        {
            // Date only, for example 18:20 becomes 00:00 of the same day. The date comes from the
            // application context.
            get { return EventInstance.ApplicationContext.GetCurrentDate().Date; }
        }

        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Date and time with the time part kept.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Является ли текущий сотрудник лечащим врачом.
        /// </summary>
        private bool IsTreatingDoctor
        {
            // False only if there is no event. When an event exists, its DoctorID is compared with
            // the current employee's ID.
            get { return EventInstance == null ? false : EventInstance.DoctorID == EventInstance.ApplicationContext.CurrentEmployee.ID; }
        }

        /// <summary>
        /// Opens the appointment list (LIST_OF_DESTINATION) of the selected patient's case in the workspace's context:
        /// the nurse's workspaces execute it, the doctors' correct it (HospitalARMSClientModule). A case without a list
        /// gets a new one, as the list forms make it.
        /// </summary>
        public override void Action()
        {
            var card = SelectedObject as MOVEMENTS_DIVISION_CARD;
            AMBULANCE_EVENT ambulanceEvent = card != null ? card.Movement.EmergencyEvent : ((AMBULANCE_CARD_RECORD)SelectedObject).AmbulanceEvent;
            if (ambulanceEvent.ListOfDestination == null)
            {
                ambulanceEvent.ListOfDestination = (LIST_OF_DESTINATION)ambulanceEvent.Apartment.GetInstance(LIST_OF_DESTINATION._Entity, true);
                ambulanceEvent.ListOfDestination.AmbulanceEvent = ambulanceEvent;
            }
            PriteTra.Processes.UI.OpenFormProcess.Run(ambulanceEvent.ListOfDestination, true, Context, Pattern.ARMMainForm);
        }
    }
}
