/*
 * Handles deletion notifications for two kinds of object: a doctor visit and an ambulance-type
 * event. Each handler loads the related data it needs by setting FetchAttributes and calling
 * Fetch. When a business rule forbids the deletion, it stops it with process.Abort or by throwing.
 * Otherwise it clears owned collections and references and queues dependent delete, save or
 * kernel-update subprocesses on the same process. SetDependencyOn ties each subprocess to a
 * KERNEL_DELETE or KERNEL_UPDATE step of the related object. FetchAttributes is reassigned or
 * extended before each Fetch, so each fetch works from the paths set just before it.
 */
using AKUZ.Entities;
using AKUZ.Entities.Configuration;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.CoreModuleEntities;
using PriteTra.Entities.Configuration;
using PriteTra.EntityExtensions;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using PriteTra.Server;
using PriteTra.Server.Holders;
using MongoDB.Bson;
using Newtonsoft.Json;
using System;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Exceptions;
using VCLib.Server;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    internal partial class DeleteNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Deletes a doctor visit in steps. For non-administrators and saved visits, it rejects the
        /// deletion when the visit's case closed within an already closed month. It refuses visits
        /// that have surgical services, schedules deletion of the medical examination unless the
        /// case is an emergency event, and clears prescriptions and inspection data. Finally it
        /// moves a single matching appointment entry onto its extra date and resource.
        /// </summary>
        private void VISIT_Notify(Process process)
        {
            // The as-cast yields null for any object that is not a DOCTOR_VISIT, and then the
            // whole method does nothing.
            DOCTOR_VISIT doctorVisit = process.Object as DOCTOR_VISIT;
            if (doctorVisit != default(DOCTOR_VISIT))
            {
                VCLib.Entities.BASE_USERS user = ParametersHolder.GetCurrentUserSt();
                // The closed-month check is skipped when there is no current user, for users in
                // the administrator role, and for a visit that has not been saved yet.
                if ((user != default(VCLib.Entities.BASE_USERS)) && (!user.IsInRole("Администратор")) && (!doctorVisit.IsNew))
                {
                    // The post, division, branch and main organization chain is loaded only to
                    // reach the LpuID used to look up that organization's last closed month.
                    doctorVisit.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
                    doctorVisit.Fetch(false);
                    // A null closing date becomes DateTime.MinValue, which the next test treats as
                    // no month being closed, so the rule is skipped.
                    DateTime closingMonthDate = LocalConfiguration.GetLastClosingMonthDate(doctorVisit.Post.Division.Branch.LpuMain.LpuID.Value) ?? DateTime.MinValue;
                    if (closingMonthDate != DateTime.MinValue)
                    {
                        // Example: with a last closed month date of 31 March, a case closed on 15
                        // March makes the comparison true and the process aborts. A case with no
                        // close date, or one closed on 1 April, passes.
                        doctorVisit.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaCloseDate));
                        doctorVisit.Fetch();
                        if ((!doctorVisit.AmbulanceEvent.CloseDate.IsNull) && (doctorVisit.AmbulanceEvent.CloseDate.Value <= closingMonthDate))
                            process.Abort("ВВОД ПОСЕЩЕНИЙ В ЗАКРЫТЫЙ МЕСЯЦ ЗАПРЕЩЕН!");
                    }
                }
                // This starts a fresh attribute set with everything read below: the examination,
                // services, prescriptions, case, visit date and post. The outcome record path is
                // added only for inspections, the only subtype whose outcome record is used.
                doctorVisit.FetchAttributes = new PathsCollection((Step)(DOCTOR_VISIT.sipMedicalExamination));
                doctorVisit.FetchAttributes.Add(DOCTOR_VISIT.sicDoctorVisitServices);
                doctorVisit.FetchAttributes.Add(DOCTOR_VISIT.sicPrescriptions);
                doctorVisit.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent));
                doctorVisit.FetchAttributes.Add(new Path(VISIT.siaVisitDate));
                doctorVisit.FetchAttributes.Add(new Path(VISIT.sipPost));
                if (doctorVisit is DOCTOR_INSPECTION)
                    doctorVisit.FetchAttributes.Add(VISIT.sipOutcomeRecord);
                doctorVisit.Fetch(false);
                //Проверим, что в удаляемом посещении нет хирургических операций
                if (doctorVisit.DoctorVisitServices.Count > 0)
                    throw new ClientInformationException("Невозможно удалить посещение, так как имеется хирургическое вмешательство!",
                        "Ошибка выполнения операции", MessageBoxIcon.Error);
                //... удалим МЭО, если не в составе случая ССМП
                if ((doctorVisit.MedicalExamination != default(MEDICAL_EXAMINATION)) && (doctorVisit.AmbulanceEvent as EMERGENCY_EVENT == default(EMERGENCY_EVENT)))
                {
                    // This looks first for a KERNEL_DELETE of the same medical examination inside
                    // the transaction process, then for a Delete of it on this process. It creates
                    // a new delete subprocess only when GetSuchProcess finds neither. In every
                    // branch the examination's deletion is made dependent on the visit's
                    // KERNEL_DELETE.
                    Process subprocess = process.GetTransactionProcess(false);
                    if (subprocess != default(Process))
                        subprocess = subprocess.GetSuchProcess(new Process("KERNEL_DELETE", doctorVisit.MedicalExamination));
                    if (subprocess != default(Process))
                        subprocess.SetDependencyOn("KERNEL_DELETE", doctorVisit);
                    else
                    {
                        subprocess = process.GetSuchProcess(new Process("Delete", doctorVisit.MedicalExamination));
                        if (subprocess != default(Process))
                            subprocess.SetDependencyOn("KERNEL_DELETE", doctorVisit);
                        else
                        {
                            subprocess = DeleteProcess.Create(doctorVisit.MedicalExamination);
                            subprocess.SetDependencyOn("KERNEL_DELETE", doctorVisit);
                            process.Add(subprocess);
                        }
                    }
                }
                //... удалим назначения
                doctorVisit.Prescriptions.RemoveAll();
                // Inspection results are cleared in place, while an existing outcome record gets
                // its own delete subprocess ordered after the inspection's KERNEL_DELETE.
                DOCTOR_INSPECTION doctorInspection = doctorVisit as DOCTOR_INSPECTION;
                if (doctorInspection != default(DOCTOR_INSPECTION))
                {
                    doctorInspection.DoctorInspectionRes.RemoveAll();
                    //исход записи
                    if (doctorInspection.OutcomeRecord != default(OUTCOME_OF_INSPECTION))
                    {
                        Process subprocess = DeleteProcess.Create(doctorInspection.OutcomeRecord);
                        subprocess.SetDependencyOn("KERNEL_DELETE", doctorInspection);
                        process.Add(subprocess);
                    }
                }
                // This finds appointment entries for the same case, on the visit's date and with
                // the visit's post as resource, combined with an OR group built from the extra
                // entry date and extra resource. VisitDate.Value is read without a null check.
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(ENTRY_AMBULANCE.sipAmbulanceEvent, new BaseObjectOperand(doctorVisit.AmbulanceEvent)));
                criteria.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(doctorVisit.VisitDate.Value)));
                criteria.Add(new Criterion(ENTRY_BASE.sipResource, new BaseObjectOperand(doctorVisit.Post)));
                Criteria subcriteria = new Criteria(ConditionType.Or);
                subcriteria.Add(new Criterion(ENTRY_AMBULANCE.siaExtraEntryDate, new ConstOperand(doctorVisit.VisitDate.Value), true));
                subcriteria.Add(new Criterion(ENTRY_AMBULANCE.sipExtraResource, new BaseObjectOperand(doctorVisit.Post), true));
                criteria.Add(subcriteria);
                Query query = new Query("AKUZ.ENTRY_AMBULANCE", criteria);
                query.ReturnAttributes.Add(ENTRY_AMBULANCE.siaExtraEntryDate);
                query.ReturnAttributes.Add(ENTRY_AMBULANCE.sipExtraResource);
                // Top = 2 is enough to tell one match from several. Only when exactly one entry
                // comes back is it changed, so zero matches or two and more leave all entries as
                // they are.
                query.Top = 2;
                QueryResult queryResult = query.Run();
                if (queryResult.Count == 1)
                {
                    ENTRY_AMBULANCE entryAmbulance = (ENTRY_AMBULANCE)queryResult[0];
                    // Only the two inspection entry types are moved; any other single match is
                    // left unchanged.
                    if ((entryAmbulance is ENTRY_TO_DOCTOR_INSPECTION) || (entryAmbulance is ENTRY_TO_DOCTOR_INSPECTION_RE))
                    {
                        // The entry takes over its extra date and extra resource and is saved by a
                        // new subprocess. Unlike the delete subprocesses above, here the deleting
                        // process itself is made dependent on that entry's KERNEL_UPDATE.
                        entryAmbulance.EntryDate.Value = entryAmbulance.ExtraEntryDate.Value;
                        entryAmbulance.Resource = entryAmbulance.ExtraResource;
                        Process subprocess = SaveProcess.Create(entryAmbulance);
                        process.Add(subprocess);
                        process.SetDependencyOn("KERNEL_UPDATE", (BaseObject)subprocess.Object);
                    }

                }
            }
        }

        /// <summary>
        /// Deletes an ambulance event. It detaches or clears data common to all events, then
        /// applies rules for each event subtype in the order of the if-else chain. The direct cast
        /// throws for an object of another type, and a null object passes the cast and skips all
        /// work.
        /// </summary>
        private void EVENT_BASE_Notify(Process process)
        {
            AMBULANCE_EVENT aEvent = (AMBULANCE_EVENT)process.Object;
            if (aEvent != default(AMBULANCE_EVENT))
            {
                // The common attributes are the direction, physical contracts and list of
                // destination. Emergency events also load hospitalisation data, medical card
                // registrations with number and movement results, records, diagnosis, ward
                // examination and memo records with their files, audio and recipients, all checked
                // or cleared below.
                aEvent.FetchAttributes = new PathsCollection(EVENT_BASE.sipDirection);
                aEvent.FetchAttributes.Add(AMBULANCE_EVENT.sicPhysicalContracts);
                aEvent.FetchAttributes.Add(AMBULANCE_EVENT.silListOfDestination);
                if (aEvent is EMERGENCY_EVENT)
                {
                    aEvent.FetchAttributes.Add(EVENT_BASE.sipDirection);
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.sicMedicalcardRegistrations);
                    aEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.silTakeOverHospitalisation);
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.silPrepareDataHospitalisation);
                    aEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.silPrepareDataFluorografy));
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.silInspectiontosiffilis);
                    aEvent.FetchAttributes.Add(AMBULANCE_EVENT.sicAmbulanceRecords);
                    aEvent.FetchAttributes.Add(AMBULANCE_EVENT.sicAmbulanceRecords);
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.silReceptionDiagnosis);
                    aEvent.FetchAttributes.Add(EMERGENCY_EVENT.sipDoctorWardExamination);
                    aEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementResults));
                    aEvent.FetchAttributes.Add(new Path(EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoLinkFiles));
                    aEvent.FetchAttributes.Add(new Path(EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.silMemoAudioContent));
                    aEvent.FetchAttributes.Add(new Path(EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoRecordRecipients));
                }
                aEvent.Fetch();
                // The list of destination is dropped for every event. An existing direction gets
                // its own delete subprocess ordered after the event's KERNEL_DELETE.
                aEvent.ListOfDestination = default(LIST_OF_DESTINATION);
                if (aEvent.Direction != default(DIRECTION))
                {
                    Process subprocess = DeleteProcess.Create(aEvent.Direction);
                    subprocess.SetDependencyOn("KERNEL_DELETE", aEvent);
                    process.Add(subprocess);
                }
                // The valuation query runs only when the event had contracts. Each individual
                // valuation that points at this event as its examination base is detached and
                // saved through a kernel update, so none keeps a reference to the deleted event.
                if (aEvent.PhysicalContracts.Count > 0)
                {
                    aEvent.PhysicalContracts.RemoveAll();
                    Query query = new Query("AKUZ.INDIVIDUAL_VALUATION");
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.sipExaminationBase), new BaseObjectOperand(aEvent)));
                    query.Condition = criteria;
                    foreach (INDIVIDUAL_VALUATION item in query.Run())
                    {
                        item.ExaminationBase = default(AMBULANCE_EVENT);
                        process.Add(KernelUpdateProcess.Create(item));
                    }
                }
                // Edit reasons linked to the event are detached for every event type, not only
                // when contracts exist.
                Query questionQuery = new Query("AKUZ.PATIENT_FIELD_EDIT_REASON");
                Criteria descriptionCriteria = new Criteria();
                descriptionCriteria.Add(new Criterion(new Path(PATIENT_FIELD_EDIT_REASON.sipEventBase), new BaseObjectOperand(aEvent)));
                questionQuery.Condition = descriptionCriteria;
                foreach (PATIENT_FIELD_EDIT_REASON editReason in questionQuery.Run())
                {
                    editReason.EventBase = default(EVENT_BASE);
                    process.Add(KernelUpdateProcess.Create(editReason));
                }
                if (aEvent is EMERGENCY_EVENT)
                {
                    EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)aEvent;
                    // For an emergency event with a medical card registration, deletion is refused
                    // once a history number is assigned or a discharge result exists. The
                    // StatisticsWorkSpace parameter being true turns both checks off.
                    // Convert.ToBoolean gives false for null, so a missing parameter leaves the
                    // checks on.
                    if ((emergencyEvent.MedicalcardRegistration != default(MEDICALCARD_REGISTRATION)) &&
                        (!Convert.ToBoolean(process.GetParameterValue("StatisticsWorkSpace"))))
                    {
                        if (!emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                            process.Abort("Нельзя удалить случай, так как присвоен номер истории болезни");
                        if (emergencyEvent.MedicalcardRegistration.MovementResults.Count > 0)
                            process.Abort("Нельзя удалить случай, так как имеется выписка");
                    }
                    //ССМП
                    emergencyEvent.TakeOverHospitalisation = default(TAKE_OVER_HOSPITALISATION);
                    // The fluorography data is dropped while the prepared data is still reachable,
                    // before the prepared data reference itself is cleared.
                    if (emergencyEvent.PrepareDataHospitalisation != default(PREPARE_DATA_HOSPITALISATION))
                    {
                        emergencyEvent.PrepareDataHospitalisation.PrepareDataFluorografy = default(PREPARE_DATA_FLUOROGRAFY);
                        emergencyEvent.PrepareDataHospitalisation = default(PREPARE_DATA_HOSPITALISATION);
                    }
                    //epidinspection
                    emergencyEvent.Inspectiontosiffilis = default(INSPECTIONTOSIFFILIS);
                    emergencyEvent.ReceptionDiagnosis = default(RECEPTION_DIAGNOSIS);
                    aEvent.AmbulanceRecords.RemoveAll();
                    aEvent.AmbulanceRecords.RemoveAll();
                    emergencyEvent.MedicalcardRegistrations.RemoveAll();
                    // Each memo record is emptied of audio, recipients and files before the memo
                    // collection itself is cleared.
                    if (aEvent.EventMemoRecords.Count > 0)
                    {
                        foreach (EVENT_MEMO_RECORD eventMemoRecord in aEvent.EventMemoRecords)
                        {
                            eventMemoRecord.MemoAudioContent = default(MEMO_AUDIO_CONTENT);
                            eventMemoRecord.MemoRecordRecipients.RemoveAll();
                            eventMemoRecord.MemoLinkFiles.RemoveAll();
                        }
                        aEvent.EventMemoRecords.RemoveAll();
                    }
                }
                else if (aEvent is PRG_EVENT)
                {
                    // Ambulance records of a PRG event are removed only when the head process's
                    // DeleteLinkedObjects parameter is set and true. A missing parameter leaves
                    // them in place, and the cast expects a bool value.
                    object onOff = process.GetHeadProcess().GetParameterValue("DeleteLinkedObjects");
                    if ((onOff != default(object)) && ((Boolean)onOff))
                    {
                        aEvent.FetchAttributes = new PathsCollection(AMBULANCE_EVENT.sicAmbulanceRecords);
                        aEvent.FetchAttributes = new PathsCollection(AMBULANCE_EVENT.sicAmbulanceRecords);
                        aEvent.Fetch();
                        aEvent.AmbulanceRecords.RemoveAll();
                        aEvent.AmbulanceRecords.RemoveAll();
                    }
                }
                else if (aEvent is MMG_EVENT)
                {
                    // Same rule as for PRG events, read from the head process rather than this
                    // one.
                    object onOff = process.GetHeadProcess().GetParameterValue("DeleteLinkedObjects");
                    if ((onOff != default(object)) && ((Boolean)onOff))
                    {
                        aEvent.FetchAttributes = new PathsCollection(AMBULANCE_EVENT.sicAmbulanceRecords);
                        aEvent.FetchAttributes = new PathsCollection(AMBULANCE_EVENT.sicAmbulanceRecords);
                        aEvent.Fetch();
                        aEvent.AmbulanceRecords.RemoveAll();
                        aEvent.AmbulanceRecords.RemoveAll();
                    }
                }
                else if (aEvent is SPORT_EXAMINATION_BASE)
                {
                    // Sport examinations clear their additional info and ambulance records
                    // together with type links, owned documents and outcome diseases.
                    SPORT_EXAMINATION_BASE sportExamination = (SPORT_EXAMINATION_BASE)aEvent;
                    PathsCollection fetchAttributes = new PathsCollection(EXAMINATION_BASE.sicExaminationTypeLinks);
                    fetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
                    fetchAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationOwnedDocss));
                    fetchAttributes.Add(new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases));
                    fetchAttributes.Add(new Path(SPORT_EXAMINATION_BASE.silSportsExaminationAddInfo));
                    sportExamination.FetchAttributes = fetchAttributes;
                    sportExamination.Fetch(false);
                    sportExamination.SportsExaminationAddInfo = default(SPORTS_EXAMINATION_ADD_INFO);
                    sportExamination.AmbulanceRecords.RemoveAll();
                    sportExamination.ExaminationTypeLinks.RemoveAll();
                    sportExamination.ExaminationOwnedDocss.RemoveAll();
                    sportExamination.OutcomeOfExaminationDiseases.RemoveAll();
                }
                else if (aEvent is VACCINATION_EVENT)
                {
                    VACCINATION_EVENT vaccinationEvent = aEvent as VACCINATION_EVENT;
                    PathsCollection paths = new PathsCollection();
                    paths.Add(VACCINATION_EVENT.sicVaccineRegistryReactions);
                    paths.Add(VACCINATION_EVENT.sicVaccineRegistryChronicDiseases);
                    paths.Add(new Path(VACCINATION_EVENT.sicVaccinationEventLinks, VACCINATION_EVENT_LINK.sicVaccinationEventLinkVaccines));
                    // Unlike the other branches, these paths are added to the attribute set left
                    // from the common fetch instead of replacing it. Each link's vaccines are
                    // cleared before the links themselves.
                    vaccinationEvent.FetchAttributes.Add(paths);
                    vaccinationEvent.Fetch(false);
                    vaccinationEvent.VaccineRegistryReactions.RemoveAll();
                    vaccinationEvent.VaccineRegistryChronicDiseases.RemoveAll();
                    foreach (VACCINATION_EVENT_LINK eventLink in vaccinationEvent.VaccinationEventLinks)
                    {
                        eventLink.VaccinationEventLinkVaccines.RemoveAll();
                    }
                    vaccinationEvent.VaccinationEventLinks.RemoveAll();
                }
                else if (aEvent is EXAMINATION_BASE)
                {
                    // Other examinations clear only type links, owned documents and outcome
                    // diseases.
                    EXAMINATION_BASE examinationBase = (EXAMINATION_BASE)aEvent;
                    PathsCollection fetchAttributes = new PathsCollection(EXAMINATION_BASE.sicExaminationTypeLinks);
                    fetchAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationOwnedDocss));
                    fetchAttributes.Add(new Path(EXAMINATION_BASE.sicOutcomeOfExaminationDiseases));
                    examinationBase.FetchAttributes = fetchAttributes;
                    examinationBase.Fetch(false);
                    examinationBase.ExaminationTypeLinks.RemoveAll();
                    examinationBase.ExaminationOwnedDocss.RemoveAll();
                    examinationBase.OutcomeOfExaminationDiseases.RemoveAll();
                }
                else if (aEvent is AIR_MEDICAL_SERVICE_EVENT)
                {
                    ((AIR_MEDICAL_SERVICE_EVENT)aEvent).FetchAttributes = new PathsCollection();
                    ((AIR_MEDICAL_SERVICE_EVENT)aEvent).FetchAttributes.Add(AIR_MEDICAL_SERVICE_EVENT.sicAirMedicalServiceCalls);
                    ((AIR_MEDICAL_SERVICE_EVENT)aEvent).Fetch(false);
                    // An air medical service event with any recorded call to the air ambulance
                    // cannot be deleted.
                    if (((AIR_MEDICAL_SERVICE_EVENT)aEvent).AirMedicalServiceCalls.Count > 0)
                        process.Abort("Нельзя удалить случай, так как в нем присутствуют звонки в санавиацию!");
                }
                else if (aEvent is INTOXICATION_EVENT)
                {
                    // An intoxication event can be deleted only when the process was started on
                    // the server and the case is still open. A closed case aborts, and a
                    // client-started deletion aborts with a message pointing the user to the
                    // reject button.
                    if (process.InitializedFromServer)
                    {
                        INTOXICATION_EVENT canObj = (INTOXICATION_EVENT)aEvent;
                        canObj.FetchAttributes = new PathsCollection(EVENT_BASE.siaCloseDate);
                        canObj.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
                        canObj.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords));
                        canObj.Fetch(false);
                        if (canObj.CloseDate.IsNull)
                        {
                            canObj.AmbulanceRecords.RemoveAll();
                            canObj.AmbulanceRecords.RemoveAll();
                        }
                        else
                            process.Abort("Нельзя удалить закрытый случай мед. освидетельствования");
                    }
                    else
                        process.Abort("Удаление случаев не предусмотрено. Воспользуйтесь кнопкой \"Отбраковать\".");
                }
            }
        }
    }
}
