/*
 * Validate2 checks a registration entry before it is accepted, in three stages: a past entry date,
 * a past ticket time (unless the LPU settings allow past-time records), and a duplicate entry
 * already stored for the same resource. The duplicate check builds a PriteTra query whose criteria
 * depend on whether the entry is to a medical service. On any rejection it sets Result and Error
 * on the EntryInfo and returns false; otherwise it returns true and leaves them untouched.
 */
using System;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class RegistrationEntryHolder : HolderBase
    {
        private bool Validate2(AKUZ.Entities.ENTRY_BASE.EntryInfo entryInfo)
        {
            AKUZ.Entities.ENTRY_AMBULANCE entryAmbulance = entryInfo.Entry;
            AKUZ.Entities.TICKET ticket = entryInfo.Ticket;
            AKUZ.Entities.WORK_SCHEDULE_ITEM workScheduleItem = entryInfo.Ticket.WorkScheduleItem;
            DateTime currentDate = Entities.LocalConfiguration.GetDateTime();
            var pastTimeRecord= Entities.LocalConfiguration.LpuSettings;

            // Only the date part of now is compared, so an entry for today passes here; an entry
            // dated yesterday is rejected.
            if (entryInfo.Entry.EntryDate.Value < currentDate.Date)
            {
                entryInfo.Result = Entities.ENTRY_BASE.EntryResult.CANCELED;
                entryInfo.Error = "На указанную дату записаться нельзя!";
                return false;
            }
            // The time-of-day check applies only when LPU settings exist, PastTimeRecord is false
            // and a ticket is present.
            if (pastTimeRecord != null && pastTimeRecord.PastTimeRecord == false && ticket != null)
            {
                // Joins the schedule item's work date with the ticket's time; for example, work
                // date today with ticket time 09:00 checked at 10:30 gives a moment before now, so
                // the entry is cancelled.
                if (new DateTime(workScheduleItem.WorkDate.Value.Year, workScheduleItem.WorkDate.Value.Month, workScheduleItem.WorkDate.Value.Day, ticket.TicketTime.Value.Hour, ticket.TicketTime.Value.Minute, ticket.TicketTime.Value.Second) < currentDate)
                {
                    entryInfo.Result = Entities.ENTRY_BASE.EntryResult.CANCELED;
                    entryInfo.Error = "На указанную дату записаться нельзя!";
                    return false;
                }
            }


            var ambulanceEvent = entryAmbulance.AmbulanceEvent;

            // Top = 1 with only the ID selected is enough, because the caller only tests whether
            // any row comes back.
            var QueryExists = new PriteTra.Expression.QueryValue();
            QueryExists.Top = 1;
            QueryExists.Value = AKUZ.Entities.ENTRY_BASE.siaEntryBaseID;

            var CriteriaExists = new PriteTra.Expression.Criteria();
            // Every candidate duplicate must be on the same resource as the ticket's work
            // schedule.
            CriteriaExists.Add(new PriteTra.Expression.Criterion(Entities.ENTRY_BASE.sipResource, new PriteTra.Expression.ConstOperand(workScheduleItem.WorkSchedule.Resource.ResourceID.Value)));

            if (entryAmbulance is AKUZ.Entities.ENTRY_TO_MEDSERVICE)
            {
                QueryExists.EntityName = "AKUZ.ENTRY_TO_MEDSERVICE";
                // For medical-service entries, the candidates are narrowed to a DENTIST_SERVICE
                // object type with the same service code and no event service set.
                CriteriaExists.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));
                CriteriaExists.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, Entities.MEDICAL_SERVICE.siaCode), new PriteTra.Expression.ConstOperand(entryInfo.MedicalServiceCode)));
                CriteriaExists.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.ENTRY_TO_MEDSERVICE.sipEventService), new PriteTra.Expression.ConstOperand(null)));
            }
            else
            {
                // Which entity is queried depends on whether there is a current user.
                QueryExists.EntityName = Entities.LocalConfiguration.CurrentUser == null ? "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" : "AKUZ.ENTRY_AMBULANCE";
                CriteriaExists.Add(new PriteTra.Expression.Criterion(Entities.ENTRY_BASE.siaType, new PriteTra.Expression.ConstOperand(PriteTra.Description.ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.ENTRY_TO_MEDSERVICE").Index), true));
            }

            // OR group: a stored entry is a duplicate if it matches any one branch added to it.
            var schedule = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            // First branch: same entry date as the work date and the same ambulance card.
            schedule.Add(new PriteTra.Expression.Criteria().
                Add(new PriteTra.Expression.Criterion(Entities.ENTRY_BASE.siaEntryDate, new PriteTra.Expression.ConstOperand(workScheduleItem.WorkDate.Value.Date))).
                Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard), new PriteTra.Expression.ConstOperand(ambulanceEvent.AmbulanceCard.AmbulanceCardID.Value))));

            CriteriaExists.Add(schedule);

            // The second branch needs the event's EventID, so it is added only for an event that
            // is not new.
            if (!ambulanceEvent.IsNew)
            {
                // Correlated NOT EXISTS over VISIT: OwnerQueryLevel = 1 refers to the outer
                // entry's resource, event and date, so only entries without such a matching visit
                // qualify.
                var Exists = new PriteTra.Expression.CriterionExists();
                Exists.Not = true;
                Exists.EntityName = "AKUZ.VISIT";
                Exists.Condition = new PriteTra.Expression.Criteria().
                    Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.VISIT.sipPost), new PriteTra.Expression.Path(Entities.ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 })).
                    Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.VISIT.sipAmbulanceEvent), new PriteTra.Expression.Path(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 })).
                    Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.VISIT.siaVisitDate), new PriteTra.Expression.Path(Entities.ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 })).
                    Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_VISIT"), Entities.VISIT.sipOutcomeRecord), new PriteTra.Expression.ConstOperand(null), true));
                schedule.Add(new PriteTra.Expression.Criteria().
                    Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(Entities.ENTRY_AMBULANCE.sipAmbulanceEvent), new PriteTra.Expression.ConstOperand(ambulanceEvent.EventID.Value))).
                    Add(Exists));
            }

            QueryExists.Condition = CriteriaExists;
            // Any returned row marks the entry as a duplicate.
            if (QueryExists.Run().Count > 0)
            {
                entryInfo.Result = Entities.ENTRY_BASE.EntryResult.DuplicateEntry;
                entryInfo.Error = "Запись к этому специалисту уже существует!";
                return false;
            }

            return true;
        }
    }
}
