/*
 * Builds a query filter for schedule entries, narrowing which entry kinds are wanted by the
 * NeedEntryType argument. Two further conditions follow the kind selection. One keeps an entry
 * only if its ambulance event passes a test on the event's type. The other drops an entry when a
 * matching VISIT already exists. Everything goes into one fresh Criteria returned to the caller,
 * with no state kept on the module.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

using VCLib.Client;
using VCLib.Diagnostics;
using VCLib.WinForms.Controls;

using AKUZ.Entities;

namespace AKUZ.Client
{
    internal partial class DoctorClientModule : ClientModuleBase, ILoadableClientModule
    {
        private Criteria GetCriteriaToEntry(NeedEntryType needEntryType)
        {
            Criteria result = new Criteria();
            // Limits entries by the post type of the entry's resource; the two trailing arguments
            // are passed as null.
            result.Add(GetPostTypeCriteria(AKUZ.Entities.ENTRY_BASE.sipResource, null, null));
            // An Or group, so an entry qualifies when any one of the kind conditions added in the
            // switch matches.
            Criteria inspectionEntryCondition = new Criteria(ConditionType.Or);
            switch (needEntryType)
            {
                case NeedEntryType.ToDoctor:
                    inspectionEntryCondition.Add(new Criterion(new Path(BaseObject.SSObjectType),
                        new LexemList(
                            ENTRY_DISPANSERISATION.ObjectDescription,
                            ENTRY_TO_TELECONSULTATION.ObjectDescription,
                            ENTRY_TO_DOCTOR_INSPECTION.ObjectDescription,
                            ENTRY_TO_DOCTOR_INSPECTION_RE.ObjectDescription,
                            SICK_CALL_ACCEPT_LINK.ObjectDescription,
                            SICK_CALL_ACCEPT_LINK_ADD.ObjectDescription),
                        CriterionOperator.In));

                    // StepAs treats the entry as ENTRY_TO_MEDSERVICE so its medical service can be
                    // followed; medical-service entries count here only when that service is a
                    // DENTIST_SERVICE.
                    inspectionEntryCondition.Add(
                        new Criterion(new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectType),
                        DENTIST_SERVICE.ObjectDescription));

                    result.Add(inspectionEntryCondition);
                    break;
                case NeedEntryType.ToDiagnostics:
                    inspectionEntryCondition.Add(new Criterion(new Path(BaseObject.SSObjectType),
                       ENTRY_TO_MEDSERVICE.ObjectDescription));

                    result.Add(inspectionEntryCondition);
                    break;
                case NeedEntryType.Both:
                    inspectionEntryCondition.Add(new Criterion(new Path(BaseObject.SSObjectType),
                        new LexemList(
                            ENTRY_DISPANSERISATION.ObjectDescription,
                            ENTRY_TO_TELECONSULTATION.ObjectDescription,
                            ENTRY_TO_DOCTOR_INSPECTION.ObjectDescription,
                            ENTRY_TO_DOCTOR_INSPECTION_RE.ObjectDescription,
                            SICK_CALL_ACCEPT_LINK.ObjectDescription,
                            SICK_CALL_ACCEPT_LINK_ADD.ObjectDescription),
                        CriterionOperator.In));

                    Criteria inspectionMedServiceEntryCondition = new Criteria();

                    inspectionMedServiceEntryCondition.Add(new Criterion(new Path(BaseObject.SSObjectType),
                        ENTRY_TO_MEDSERVICE.ObjectDescription));

                    inspectionMedServiceEntryCondition.Add(new Criterion(new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectType),
                        DENTIST_SERVICE.ObjectDescription));

                    inspectionEntryCondition.Add(inspectionMedServiceEntryCondition);

                    // Diagnostics: every medical-service appointment, whatever its service.
                    inspectionEntryCondition.Add(new Criterion(new Path(BaseObject.SSObjectType),
                        ENTRY_TO_MEDSERVICE.ObjectDescription));

                    result.Add(inspectionEntryCondition);
                    break;
                // For any other value no kind condition is added, so entries of every type pass
                // this part of the filter.
                default:
                    break;
            }

            // An entry passes if either member matches; for example, an entry whose event is an
            // EMERGENCY_EVENT fails the second member and passes only through the first.
            Criteria notAmbulanceEntryCondition = new Criteria(ConditionType.Or);
            notAmbulanceEntryCondition.Add(new Criterion(
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent),
                new ConstOperand()));

            // Built through properties because it needs Not together with In, giving a NOT IN over
            // the three listed event types.
            Criterion notAmbulanceEntryCriterionPath = new Criterion();
            notAmbulanceEntryCriterionPath.Exp1 = new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipEventType);
            notAmbulanceEntryCriterionPath.Not = true;
            notAmbulanceEntryCriterionPath.Operator = CriterionOperator.In;
            notAmbulanceEntryCriterionPath.Exp2 = new LexemList(EMERGENCY_EVENT.ObjectDescription, PRG_EVENT.ObjectDescription, MMG_EVENT.ObjectDescription);

            notAmbulanceEntryCondition.Add(notAmbulanceEntryCriterionPath);

            result.Add(notAmbulanceEntryCondition);

            // Negated EXISTS over VISIT: the entry is dropped when the subquery finds a visit
            // matching it on post, ambulance event and date.
            CriterionExists noVisitEntryCriterionExists = new CriterionExists();
            noVisitEntryCriterionExists.EntityName = VISIT._Entity;
            noVisitEntryCriterionExists.Not = true;
            Criteria noVisitEntryCriteria = new Criteria();
            // OwnerQueryLevel = 1 makes this path read the outer entry row rather than the VISIT
            // being searched, which ties the subquery to each entry.
            noVisitEntryCriteria.Add(new Criterion(
                VISIT.sipPost,
                new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
            noVisitEntryCriteria.Add(new Criterion(
                VISIT.sipAmbulanceEvent,
                new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
            noVisitEntryCriteria.Add(new Criterion(
                VISIT.siaVisitDate,
                new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
            noVisitEntryCriterionExists.Condition = noVisitEntryCriteria;
            result.Add(noVisitEntryCriterionExists);

            return result;
        }
    }
}
