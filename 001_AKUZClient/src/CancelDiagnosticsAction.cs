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

        /// <summary>
        /// Cancels the selected route to diagnostics: a cancellation (CANCEL_DIAGNOSTICS) joined to the route both ways as
        /// "cancelled by" (the link the cancelled studies' tab lists), filled in its form, as the intoxication case's form
        /// cancels a route (IntoxicationEventForm); the route is stored with it when the form gives it back.
        /// </summary>
        public override void Action()
        {
            ROUTE_TO_DIAGNOSTICS route = SelectedObject as ROUTE_TO_DIAGNOSTICS;
            if (route == null)
                return;
            var routeClone = (ROUTE_TO_DIAGNOSTICS)route.Clone();
            var cancel = (CANCEL_DIAGNOSTICS)PriteTra.Common.BaseObject.GetInstance(CANCEL_DIAGNOSTICS._Entity, true);
            cancel.AmbulanceEvent = routeClone.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancel.Apartment);
            cancel.PostingDate.Value = ArmDateTime.Date;
            var relation = (MEDICAL_RECORD_RELATIONSHIP)routeClone.Relationships.AddNewChild();
            relation.MedicalRecordLink = cancel;
            relation.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;
            var cancelRelation = (MEDICAL_RECORD_RELATIONSHIP)cancel.Relationships.AddNewChild();
            cancelRelation.MedicalRecordLink = routeClone;
            cancelRelation.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3;
            cancel = PriteTra.Processes.UI.OpenFormProcess.Run(cancel, true, Context, Pattern,
                new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as CANCEL_DIAGNOSTICS;
            if (cancel != null)
            {
                route.MergeFrom(routeClone, PriteTra.Common.MergeOverwriteMode.Overwrite);
                route.AmbulanceEvent.AmbulanceRecords.Add(cancel);
                ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
                Pattern.RefreshPattern();
            }
        }
    }
}
