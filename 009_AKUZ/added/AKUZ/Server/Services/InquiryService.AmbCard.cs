using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The half of the inquiry service that the booking code shares: the patient's outpatient card at the clinic of a
    /// resource and the open event of the clinic's default kind that a new entry can join.
    /// </summary>
    internal partial class InquiryService
    {
        /// <summary>
        /// The patient's card at the clinic of the resource (as CreateAmbulanceCardHandler finds it: patient and
        /// CardLpu), at most one row: [0] the card's id, [1..3] the patient's last, first and father name,
        /// [4] (AmbRetrieveAttr.Event) "EventID|entity index" of the card's latest open event (CloseDate empty) of the
        /// entity eventType (an entity index, LPU_SETTINGS.DefaultEventType) begun on or before the date, or null.
        /// With newEvent (the clinic's AutoReentryEnabled bit: every booking opens an event of its own) no event is
        /// looked for and [4] is null; every caller then opens a new event.
        /// </summary>
        public static QueryValue GetAmbCardAndEvent(RESOURCE resource, DateTime date, Guid patientId, int eventType, bool newEvent)
        {
            Criteria cardCondition = new Criteria();
            cardCondition.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientId)));
            cardCondition.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(resource.Division.Branch.LpuMain, null)));

            QueryValue query = new QueryValue(AMBULANCE_CARD._Entity, cardCondition);
            query.Top = 1;
            query.Value.Add(new Path(AMBULANCE_CARD.siaAmbulanceCardID));
            query.Value.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query.Value.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            query.Value.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

            if (newEvent)
            {
                query.Value.Add(new ConstOperand(null));
                return query;
            }

            Criteria eventCondition = new Criteria();
            eventCondition.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new Path(AMBULANCE_CARD.siaAmbulanceCardID) { OwnerQueryLevel = 1 }));
            eventCondition.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(null)));
            eventCondition.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(date.Date.AddDays(1)), CriterionOperator.Less));

            QueryValue eventQuery = new QueryValue(BaseObject.GetObjectDescription(eventType).Name, eventCondition);
            eventQuery.Top = 1;
            eventQuery.Value.Add(new Format("{0}|{1}", EVENT_BASE.siaEventID, EVENT_BASE.siaType));
            eventQuery.AddLexemToOrderBy(EVENT_BASE.siaEventDate, true);

            query.Value.Add(new StepLexem("Event", eventQuery));
            return query;
        }
    }
}
