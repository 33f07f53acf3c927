using AKUZ.Client.Forms;
using AKUZ.Entities;
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Действие, агрегирующее в одном событии данные аллегического анамнеза
    /// </summary>
    public class AllergicAnamesisAction : MainAction
    {
        /// <summary>
        /// Текущая дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            // Date and time from the application context. It throws if EventInstance is null.
            get { return EventInstance.ApplicationContext.GetCurrentDateTime(); }
        }

        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            // Identifier string. It differs from the class name (AllergicAnamesisAction), so
            // lookups use this text.
            get { return "AllergicAnamnesisAction"; }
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
            get { return Properties.Resources.AddEpicrisis; }
        }

        /// <summary>
        /// Сведения об аллергических реакциях пациента выбранного случая (PatientAllergicAnamnesisForm on the case's
        /// card), new records made by the workspace's post now and tied to the case.
        /// </summary>
        public override void Action()
        {
            AMBULANCE_EVENT ambulanceEvent = SelectedObject as EMERGENCY_EVENT;
            if (SelectedObject is MOVEMENTS_DIVISION_CARD)
                ambulanceEvent = ((MOVEMENTS_DIVISION_CARD)SelectedObject).Movement.EmergencyEvent;
            if (ambulanceEvent == null)
                return;
            // The workspace has no treatment event, so the time is the user's (CurrentDateTime reads the event's).
            var form = new PatientAllergicAnamnesisForm(ArmPost, User.GetCurrentDateTime(), ambulanceEvent);
            form.SchemaComponent = Pattern.ARMMainForm.SchemaComponent;
            form.Data = ambulanceEvent.AmbulanceCard;
            PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
        }
    }
}
