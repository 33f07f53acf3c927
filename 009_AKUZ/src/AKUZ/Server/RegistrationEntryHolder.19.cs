/*
 * Turns an open request for a registration entry into a form-opening process, choosing the branch
 * by process.Name. Each result goes into processOutput under a key: "proc" holds the process that
 * opens the form, "Param" holds the setup for a selection list, "QueryResult" holds candidate
 * events, "error" holds a message, and the process itself can be a key for the entry. The
 * outpatient and hospital branches can take two calls. When the first call finds several candidate
 * records but no primary one, it stores the entry in temporary storage for 60 seconds, keyed by
 * its KernelId and the user id, and returns a list form. A later call with firstStage false reads
 * the entry back from storage and takes the chosen record from a parameter. In every branch, the
 * entry's data is fetched before any query or any new object is built from it.
 */
using System;
using System.Threading;
using VCLib.Common;
using VCLib.Common.Exceptions;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Symbols;
using VCLib.Extensions.Tempstorage;
using VCLib.LinqExtension;
using VCLib.Server.ExceptionHandling;
using VCLib.Server.Processes;
using VCLib.Tools;

namespace AKUZ.Server
{
    #region EntryHolder
    internal partial class RegistrationEntryHolder : HolderBase
    {
        /// <summary>
        /// Only four process names get a branch; any other name writes nothing except the shared
        /// error check at the end. Every branch reads process.Object as the entry and returns by
        /// filling processOutput. A branch that finds nothing to open leaves processOutput
        /// untouched and does not throw.
        /// </summary>
        private void OpenEntryProcess(Process process, ProcessOutput processOutput)
        {
            // The temporary-storage holder is how the two stages share state: the first stage adds
            // the entry with a 60-second lifetime, and the second stage reads it back with the
            // same key and user id.
            VCLib.Common.Holders.TemporaryStorageHolder _cacheService = this._temporaryStorageHolder.Get<VCLib.Common.Holders.TemporaryStorageHolder>();
            // The outpatient and hospital branches check this value against "doctor",
            // "doctor_self", "doctor_history" and "diagnostics". The diagnostics value also
            // selects the referral form in the medical-service branch.
            string context = process.GetParameterValue("context") as string; //Контекст вызова окна Генерировать новое посещение или продолжать текущее
            // Only the medical-service branch assigns this. It is copied to processOutput["error"]
            // at the end, and only when it is non-empty.
            string error = string.Empty;

            // Abort runs whenever the thread principal is not a ConnectedUser. The outpatient and
            // hospital branches repeat this cast and throw if it gives null.
            if (!(Thread.CurrentPrincipal is PriteTra.Authentication.ConnectedUser))
            {
                process.Abort("Ошибка обработки записи. Обратитесь к администратору!");
            }


            // A missing firstStage parameter means the first stage. A call with firstStage false
            // takes the visit or examination from parameters and reads the entry back from
            // temporary storage.
            bool firstStage = true;
            if (process.GetParameterValue("firstStage") != null)
            {
                // This is a direct cast, so a non-null value that is not a bool raises
                // InvalidCastException here.
                firstStage = (bool)process.GetParameterValue("firstStage");
            }

            // Each case declares its own entry, p and cUser inside a block, so the names do not
            // clash between cases.
            switch (process.Name)
            {
                case "OpenEntryAmbulanceProcess":
                    {
                        // A process object that is not an ENTRY_AMBULANCE gives null here. The
                        // whole branch then writes no output.
                        AKUZ.Entities.ENTRY_AMBULANCE entry = process.Object as AKUZ.Entities.ENTRY_AMBULANCE;

                        VCLib.Common.Process p = null;
                        // This flag decides what gets opened. In these four contexts a
                        // MEDICAL_EXAMINATION_MAIN is created or reused and opened; in any other
                        // context the doctor inspection itself is opened.
                        bool isDoctorExaminationDiagnostics = context == "doctor" || context == "doctor_self" || context == "doctor_history" || context == "diagnostics";

                        // The user id is part of the storage key, so a cached entry can only be
                        // read back by the same user.
                        PriteTra.Authentication.ConnectedUser cUser = Thread.CurrentPrincipal as PriteTra.Authentication.ConnectedUser;
                        if (cUser == null)
                            throw new Exception("Текущий пользователь не установлен.");

                        // VISIT is the record the caller passes on the second stage, picked from
                        // the list form the first stage returned.
                        AKUZ.Entities.DOCTOR_VISIT visit = null;
                        if (process.GetParameterValue("VISIT") != null)
                        {
                            visit = (AKUZ.Entities.DOCTOR_VISIT)process.GetParameterValue("VISIT");
                        }

                        // A VISIT that arrives while firstStage is still true is treated as an
                        // invalid call, and the process is aborted with the same message as the
                        // missing-user case.
                        if (visit != null && firstStage)
                        {
                            process.Abort("Ошибка обработки записи. Обратитесь к администратору!");
                        }

                        if (entry != null)
                        {
                            AKUZ.Entities.ENTRY_AMBULANCE entryTemp = null;

                            // On the second stage the entry cached by the first stage is looked up
                            // under its KernelId string and the user id. If the 60 seconds have
                            // passed, entryTemp stays null.
                            if (!firstStage)
                            {
                                entryTemp = _cacheService.GetBaseObject(entry.KernelId.ToString(), cUser.Id) as AKUZ.Entities.ENTRY_AMBULANCE;
                                if (entryTemp != null)
                                {
                                    // MergeOverwriteMode.NotEmpty copies only the non-empty values
                                    // of the cached copy onto the current instance, so attributes
                                    // the cache left empty keep their current values.
                                    entry.MergeFrom(entryTemp, PriteTra.Common.MergeOverwriteMode.NotEmpty);
                                }
                            }

                            // The entry is fetched from storage on the first stage, and again when
                            // the cache entry has expired, so the second stage still has the
                            // ticket, date, event and resource data it needs.
                            if (firstStage || entryTemp == null)
                            {
                                // The ticket's display number and type are read later for the
                                // TicketNumber and IsTeleconsultation parameters. The post type
                                // code and division feed the visit query's criteria.
                                PriteTra.Expression.PathsCollection fetchPaths = new PriteTra.Expression.PathsCollection();
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaDisplayNumber));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch));
                                // StepAs limits a path to entries of the named entity, so these
                                // attributes are only loaded when the entry has that subtype.
                                fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION.sipEntryType));
                                fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipContract));
                                fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipEventService, AKUZ.Entities.EVENT_SERVICE.siaIsPaidService));
                                // FetchAttributes must be assigned before Fetch so that the call
                                // loads exactly these paths.
                                entry.FetchAttributes = fetchPaths;
                                entry.Fetch(false);
                            }

                            // Without an ambulance event there is nothing to search or to attach a
                            // visit to, so the branch ends with no output.
                            if (entry.AmbulanceEvent != null)
                            {
                                // Description.Name is the concrete entity name, compared as an
                                // exact string. An entry whose entity name is not one of these
                                // five gets no visit lookup and no output.
                                string type = entry.Description.Name;
                                if (type == "AKUZ.ENTRY_TO_MEDSERVICE" ||
                                    type == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" ||
                                    type == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE" ||
                                    type == "AKUZ.ENTRY_DISPANSERISATION" ||
                                    type == "AKUZ.ENTRY_TO_TELECONSULTATION")
                                {

                                    // The first stage looks for a visit that is already registered
                                    // in the same event. The result of this search decides whether
                                    // the code reuses it, asks the user, or creates a new one.
                                    if (firstStage)
                                    {
                                        // All terms added to criteriaSelect are combined by the
                                        // default condition of Criteria. Only validCriterias is
                                        // built with ConditionType.Or.
                                        PriteTra.Expression.Criteria criteriaSelect = new PriteTra.Expression.Criteria();
                                        //Проверяем что указана ambEvent
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.sipAmbulanceEvent, new PriteTra.Expression.BaseObjectOperand(entry.AmbulanceEvent, null)));

                                        //Проверяем есть ли внутри уже зарегистрированные посещения
                                        //1) Для телеконсультаций ищем посещение в другие дни, остальные только те, датой которых является дата входа
                                        if (entry is AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE || entry is AKUZ.Entities.SICK_CALL_ACCEPT_LINK || entry is AKUZ.Entities.ENTRY_TO_TELECONSULTATION || entry is AKUZ.Entities.ENTRY_DISPANSERISATION)
                                        {
                                            // For repeat, sick-call, teleconsultation and
                                            // dispensarisation entries, visits on or before the
                                            // entry date qualify. For example, an entry dated day
                                            // 10 matches visits dated day 1 through day 10, so an
                                            // earlier primary inspection in the same event can be
                                            // found.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), new PriteTra.Expression.ConstOperand(entry.EntryDate.Value), PriteTra.Expression.CriterionOperator.LessOrEqual));
                                        }
                                        else
                                        {
                                            // For any other entry type, only visits dated exactly
                                            // on the entry date match.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), new PriteTra.Expression.ConstOperand(entry.EntryDate.Value)));
                                        }
                                        //2) Для регстратуры/диагностики ищем просто посещения с таким же источником, для остальных еще проверяем специальность лечащего врача
                                        //   специальность лечащего врача проеряем только терапевтов, остальные пока лечим по профилю
                                        if (entry.Resource is AKUZ.Entities.ROOM)
                                        {
                                            // For a ROOM resource, a visit matches when its post
                                            // has the same post type and division as the room,
                                            // whatever the exact post is.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType), new PriteTra.Expression.BaseObjectOperand(entry.Resource.PostType, null)));
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision), new PriteTra.Expression.BaseObjectOperand(entry.Resource.Division, null)));
                                        }
                                        else if (entry is AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE || entry is AKUZ.Entities.SICK_CALL_ACCEPT_LINK || entry is AKUZ.Entities.ENTRY_TO_TELECONSULTATION || entry is AKUZ.Entities.ENTRY_DISPANSERISATION)
                                        {
                                            // When the resource has no post type, no post filter
                                            // is added here, so any post's visit in the event and
                                            // date range matches. Membership is tested on the
                                            // resource's Speciality code, but the filter is then
                                            // built on the visit post's post type. For example,
                                            // with a therapy speciality code, visits by any post
                                            // whose post type code is in TherapyCodes match,
                                            // through the In operator. With any other code, only
                                            // the same post type matches.
                                            if (entry.Resource.PostType != null)
                                            {
                                                //Фактически лечим по враческой специальности, так как разные врачи с должности терапевтов лечат, а по своему профилю нет
                                                if (Array.Exists(AKUZ.Entities.POST_TYPE.TherapyCodes, s => s == entry.Resource.Speciality.Code.Value))
                                                {
                                                    //Фильтруем жестко по должности
                                                    criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode), new PriteTra.Expression.ConstOperand(AKUZ.Entities.POST_TYPE.TherapyCodes), PriteTra.Expression.CriterionOperator.In));
                                                }
                                                else
                                                {
                                                    //Фильтруем жестко по должности
                                                    criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType), new PriteTra.Expression.BaseObjectOperand(entry.Resource.PostType, null)));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For the other entry types with a non-room resource,
                                            // the visit must belong to exactly the same post.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.sipPost, new PriteTra.Expression.BaseObjectOperand(entry.Resource, null)));

                                        }
                                        // The Or group admits visits whose object type is, or
                                        // inherits from, either AMBULANCE_DOCTOR_INSPECTION or
                                        // DOCTOR_INSPECTION_RE. It joins criteriaSelect as a
                                        // single term.
                                        PriteTra.Expression.Criteria validCriterias = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
                                        validCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), PriteTra.Expression.CriterionOperator.InheritedFrom));
                                        validCriterias.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.DOCTOR_INSPECTION_RE"), PriteTra.Expression.CriterionOperator.InheritedFrom));
                                        criteriaSelect.Add(validCriterias);
                                        // The query runs over DOCTOR_VISIT, but the type terms
                                        // above restrict results to primary and repeat
                                        // inspections.
                                        PriteTra.Expression.Query queryFindVisit = new PriteTra.Expression.Query("AKUZ.DOCTOR_VISIT", criteriaSelect);

                                        // These attributes are loaded with each found visit, and
                                        // they are also handed to the list form as its fetch
                                        // attributes if the user has to choose.
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicDoctorVisits, AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicDoctorVisits, AKUZ.Entities.VISIT.siaVisitDate));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicDoctorVisits, AKUZ.Entities.VISIT.sipPost));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate));

                                        // The last medical examination is reached directly for a
                                        // main examination, and through its main examination for a
                                        // repeat one.
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), AKUZ.Entities.MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost));

                                        // For a primary inspection, the date, event, post and
                                        // examination of its repeat children are loaded. The
                                        // matching loop in the second stage reads exactly these
                                        // fields.
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaVisitDate));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sipAmbulanceEvent));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sipPost));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination));

                                        // For a repeat inspection, the same child data is loaded
                                        // through its parent primary inspection, which the second
                                        // stage reaches through DoctorInspection.
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"), AKUZ.Entities.DOCTOR_INSPECTION_RE.sipDoctorInspection, new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaVisitDate));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"), AKUZ.Entities.DOCTOR_INSPECTION_RE.sipDoctorInspection, new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sipAmbulanceEvent));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"), AKUZ.Entities.DOCTOR_INSPECTION_RE.sipDoctorInspection, new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.sipPost));
                                        queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.DOCTOR_INSPECTION_RE"), AKUZ.Entities.DOCTOR_INSPECTION_RE.sipDoctorInspection, new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination));
                                        // Two rows are enough to tell the three cases apart: none,
                                        // exactly one, or more than one. For example, three
                                        // matching visits still return only two, which is handled
                                        // as the several-visits case.
                                        queryFindVisit.Top = 2;
                                        // The count of this result decides whether the same call
                                        // goes on to the second stage.
                                        PriteTra.Common.QueryResult resultFindVisit = queryFindVisit.Run();

                                        // A single match is taken as the visit, and firstStage is
                                        // cleared so that the second stage runs in this same call.
                                        if (resultFindVisit.Count == 1)
                                        {
                                            visit = (AKUZ.Entities.DOCTOR_VISIT)resultFindVisit[0];
                                            firstStage = false;
                                        }
                                        else if (resultFindVisit.Count > 0)
                                        {
                                            // With two rows, the first primary inspection is
                                            // preferred, and the second stage runs in this call.
                                            foreach (AKUZ.Entities.DOCTOR_VISIT v in resultFindVisit)
                                            {
                                                if (v is AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)
                                                {
                                                    visit = v;
                                                    firstStage = false;
                                                    break;
                                                }
                                            }

                                            // When neither row is a primary inspection, the user
                                            // is asked to choose. firstStage stays true, so the
                                            // second-stage block is skipped and this call returns
                                            // no "proc".
                                            if (visit == null)
                                            {
                                                // The list shows AMBULANCE_DOCTOR_INSPECTION objects
                                                // in the current context. SaveListState is false, so
                                                // the list does not keep its state.
                                                PriteTra.Common.UI.StandardListFormParameters standardListFormParameters = new PriteTra.Common.UI.StandardListFormParameters();
                                                standardListFormParameters.Entity = "AKUZ.AMBULANCE_DOCTOR_INSPECTION";
                                                standardListFormParameters.Context = context;
                                                standardListFormParameters.Caption = "Выберите первичный осмотр.";
                                                // The hidden filter reuses the criteria of the
                                                // automatic search, so the list offers the same
                                                // event, date range and post constraints the query
                                                // used.
                                                standardListFormParameters.HiddenFilterLexem = criteriaSelect;
                                                standardListFormParameters.FetchAttributes = queryFindVisit.ReturnAttributes;
                                                standardListFormParameters.SaveListState = false;
                                                // The entry is cached for 60 seconds under its
                                                // KernelId and the user id. The follow-up call with
                                                // firstStage false must arrive within that time to
                                                // get the merged entry; otherwise the entry is
                                                // fetched again.
                                                _cacheService.Add(entry.KernelId.ToString(), entry, DateTime.Now.AddSeconds(60), cUser.Id);
                                                // The caller receives only the list setup under
                                                // "Param". The chosen record is expected back as the
                                                // VISIT parameter.
                                                processOutput["Param"] = standardListFormParameters;
                                            }
                                        }
                                        else
                                        {
                                            // With no match at all, the second stage runs with
                                            // visit null, which leads to creating a new primary
                                            // inspection.
                                            firstStage = false;
                                        }
                                    }

                                    // From here on the code has the chosen visit, the one found
                                    // automatically, or null, and decides which record to open.
                                    if (!firstStage)
                                    {
                                        AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION dInspection = null;
                                        // The cast in the else branch assumes that a visit which
                                        // is not a primary inspection is a DOCTOR_INSPECTION_RE.
                                        // Its parent DoctorInspection is then the primary
                                        // inspection used for matching.
                                        if (visit != null)
                                        {
                                            if (visit is AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)
                                            {
                                                dInspection = (AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)visit;
                                            }
                                            else
                                            {
                                                // Both results of this choice are primary
                                                // inspections, so the matching below always compares
                                                // against the primary inspection and its repeat
                                                // children.
                                                dInspection = (AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)((AKUZ.Entities.DOCTOR_INSPECTION_RE)visit).DoctorInspection;
                                            }
                                        }

                                        // The flag stays true unless the primary inspection or one
                                        // of its repeat visits already matches this entry.
                                        bool toCreateResource = true;
                                        if (dInspection != null)
                                        {
                                            // A match needs the same post as the entry's resource,
                                            // the same event and an equal visit date. On a match,
                                            // the entry is only linked to the existing record and
                                            // nothing new is created.
                                            if (PriteTra.Common.BaseObject.Equals(dInspection.Post, entry.Resource) && PriteTra.Common.BaseObject.Equals(dInspection.AmbulanceEvent, entry.AmbulanceEvent) && dInspection.VisitDate.Value == entry.EntryDate.Value)
                                            {
                                                toCreateResource = false;
                                                dInspection.EntryAmbulance = entry;
                                            }
                                            else
                                            {
                                                // Otherwise the repeat visits of the primary
                                                // inspection are searched for one with the same
                                                // post, event and date, and the first such visit
                                                // gets the entry.
                                                foreach (AKUZ.Entities.DOCTOR_INSPECTION_RE dInspectionRe in dInspection.DoctorInspectionRes)
                                                {
                                                    if (PriteTra.Common.BaseObject.Equals(dInspectionRe.Post, entry.Resource) && PriteTra.Common.BaseObject.Equals(dInspectionRe.AmbulanceEvent, entry.AmbulanceEvent) && dInspectionRe.VisitDate.Value == entry.EntryDate.Value)
                                                    {
                                                        toCreateResource = false;
                                                        dInspectionRe.EntryAmbulance = entry;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                        // This block runs only when no existing record matched the
                                        // entry.
                                        if (toCreateResource)
                                        {
                                            // With no primary inspection at all, a new one is
                                            // created in the event's Apartment and filled from the
                                            // entry by FillVisit.
                                            if (dInspection == null)
                                            {
                                                dInspection = (AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)entry.AmbulanceEvent.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION");
                                                // The new inspection comes from the event's
                                                // Apartment, so it belongs to the same object
                                                // context as the event it is filled from.
                                                AKUZ.Entities.ENTRY_AMBULANCE.FillVisit(dInspection, entry);
                                                // In doctor contexts the new inspection gets a new
                                                // main examination filled by FillExamination. The
                                                // entry is linked to the inspection directly only
                                                // outside these contexts.
                                                if (isDoctorExaminationDiagnostics)
                                                {
                                                    AKUZ.Entities.MEDICAL_EXAMINATION_MAIN medEx = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)dInspection.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN");
                                                    dInspection.MedicalExamination = medEx;
                                                    AKUZ.Entities.ENTRY_AMBULANCE.FillExamination(medEx, entry, dInspection.AmbulanceEvent);
                                                }
                                                else
                                                {
                                                    dInspection.EntryAmbulance = entry;
                                                }
                                            }

                                            // An existing primary inspection that lacks an
                                            // examination gets one in doctor contexts. This is
                                            // also why every record opened there is the
                                            // examination.
                                            if (isDoctorExaminationDiagnostics && dInspection.MedicalExamination == null)
                                            {
                                                dInspection.MedicalExamination = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)dInspection.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN");
                                                AKUZ.Entities.ENTRY_AMBULANCE.FillExamination(dInspection.MedicalExamination, entry, dInspection.AmbulanceEvent);
                                            }

                                            // Outside doctor contexts, a primary inspection that
                                            // is already stored but did not match gets a new
                                            // repeat child filled from the entry. For example, a
                                            // primary inspection from day 1, opened for an entry
                                            // on day 10 from a registry-type context, gains a
                                            // repeat visit for day 10, while the primary
                                            // inspection is still the record opened below.
                                            if (dInspection != null && !dInspection.IsNew && !isDoctorExaminationDiagnostics)
                                            {
                                                AKUZ.Entities.ENTRY_AMBULANCE.FillVisit((AKUZ.Entities.DOCTOR_INSPECTION_RE)dInspection.DoctorInspectionRes.AddNewChild(), entry);
                                            }
                                        }

                                        // The examination is opened in doctor contexts when it
                                        // exists. Otherwise the inspection itself is the form's
                                        // record.
                                        PriteTra.Common.BaseObject record = (dInspection.MedicalExamination != null && isDoctorExaminationDiagnostics) ? dInspection.MedicalExamination : (PriteTra.Common.BaseObject)dInspection;
                                        if (record != null)
                                        {
                                            // OpenFormProcess.Create builds the process that opens
                                            // the form of the chosen record. The caller gets it
                                            // back through "proc".
                                            p = PriteTra.Processes.UI.OpenFormProcess.Create(record);
                                        }

                                        if (p != null)
                                        {
                                            // The opened form receives the entry. The ticket data
                                            // is passed only when the entry has a ticket.
                                            p.SetParameterValue("entry", entry);
                                            if (entry.Ticket != null)
                                            {
                                                // The display number attribute is unboxed directly
                                                // to int, so a null or non-int value throws here.
                                                p.SetParameterValue("TicketNumber", (int)entry.Ticket.GetAttribute(AKUZ.Entities.TICKET.siaDisplayNumber));
                                                // IsTeleconsultation is the result of comparing the
                                                // ticket's TicketType with 8.
                                                p.SetParameterValue("IsTeleconsultation", entry.Ticket.TicketType == 8);
                                            }

                                            // The process is returned as a one-element array under
                                            // "proc". This happens only when a record was opened.
                                            processOutput["proc"] = new VCLib.Common.Process[] { p };
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // This branch checks a sick-call link before it is opened. It returns either the
                // link, an error, or candidate events to choose from.
                case "OpenSickCallEntryProcess":
                    {
                        // A process object that is not a SICK_CALL_ACCEPT_LINK leaves this branch
                        // without output.
                        AKUZ.Entities.SICK_CALL_ACCEPT_LINK sickCallAcceptLink = process.Object as AKUZ.Entities.SICK_CALL_ACCEPT_LINK;
                        if (sickCallAcceptLink != null)
                        {
                            // The fetch loads the entry date, the patient's ambulance card, the
                            // resource's post type code, the event, and the EntryBaseID the query
                            // below filters on.
                            sickCallAcceptLink.FetchAttributes = new PriteTra.Expression.PathsCollection();
                            sickCallAcceptLink.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
                            sickCallAcceptLink.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.SICK_CALL_ACCEPT_LINK.sipSickCallBase, AKUZ.Entities.SICK_CALL_BASE.sipPatient, AKUZ.Entities.PATIENT.sipAmbulanceCard));
                            sickCallAcceptLink.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode));
                            sickCallAcceptLink.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent));
                            sickCallAcceptLink.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID));
                            sickCallAcceptLink.Fetch(false);

                            // Without a patient, nothing is checked and nothing is written to
                            // processOutput.
                            if (sickCallAcceptLink.SickCallBase.Patient != null)
                            {
                                // The outer query selects SICK_CALL_ACCEPT_LINK rows with this
                                // link's EntryBaseID and resource. It returns a row only if the
                                // link also passes the sick-call criterion and the not-exists
                                // check.
                                PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID), new PriteTra.Expression.ConstOperand(sickCallAcceptLink.EntryBaseID.Value)));
                                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource), new PriteTra.Expression.BaseObjectOperand(sickCallAcceptLink.Resource, null)));

                                //Проверяем что вызов не отменен
                                criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.SICK_CALL_ACCEPT_LINK.sipSickCallBase, AKUZ.Entities.SICK_CALL_BASE.silSickCallCancel), new PriteTra.Expression.BaseObjectOperand("AKUZ.SICK_CALL_CANCEL")));

                                //Проверяем, что по этому источнику нет зарегистрированных записей на прием
                                PriteTra.Expression.CriterionExists criterionExists = new PriteTra.Expression.CriterionExists();
                                // Not turns the sub-query into a "no such VISIT" condition.
                                criterionExists.Not = true;
                                criterionExists.EntityName = "AKUZ.VISIT";
                                PriteTra.Expression.Criteria criteriaChild = new PriteTra.Expression.Criteria();
                                // OwnerQueryLevel = 1 makes each right-hand path refer to the
                                // outer link row. A VISIT counts when its date equals the link's
                                // entry date, its post equals the link's resource, and its event's
                                // card belongs to the same patient.
                                criteriaChild.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
                                criteriaChild.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipPost), new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
                                criteriaChild.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient), new PriteTra.Expression.Path(AKUZ.Entities.SICK_CALL_ACCEPT_LINK.sipSickCallBase, AKUZ.Entities.SICK_CALL_BASE.sipPatient) { OwnerQueryLevel = 1 }));
                                criterionExists.Condition = criteriaChild;
                                criteria.Add(criterionExists);

                                //Не будем заморачиваться и скомбинируем два запроса на проверку в один
                                PriteTra.Expression.Query findOtherVisits = new PriteTra.Expression.Query("AKUZ.SICK_CALL_ACCEPT_LINK", criteria);
                                // One row is enough, because only the existence of a qualifying
                                // link is tested.
                                findOtherVisits.Top = 1;
                                // The error for a zero result is the same whichever condition
                                // removed the row, including the sick-call criterion and the
                                // not-exists check.
                                if (findOtherVisits.Run().Count != 0)
                                {
                                    // A patient without an ambulance card gets the link returned
                                    // as is, under the process key, with no event search.
                                    if ((AKUZ.Entities.AMBULANCE_CARD)sickCallAcceptLink.SickCallBase.Patient.GetAttribute(AKUZ.Entities.PATIENT.sipAmbulanceCard) == null)
                                    {
                                        processOutput[process] = sickCallAcceptLink;
                                    }
                                    else
                                    {
                                        // An event already set on the link is only loaded further.
                                        // A missing one leads to a search for open events of the
                                        // default type.
                                        AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = sickCallAcceptLink.AmbulanceEvent;

                                        //Находим подходящее событие
                                        if (ambulanceEvent == null)
                                        {
                                            // The event type comes from
                                            // LpuSettings.DefaultEventType and is compared with
                                            // the object type id, so only events of exactly that
                                            // type id are found.
                                            int defaultEventType = AKUZ.Entities.LocalConfiguration.LpuSettings.DefaultEventType.Value;
                                            PriteTra.Expression.Criteria criteriaSelect = new PriteTra.Expression.Criteria();
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand(defaultEventType)));

                                            // Candidates must belong to this patient's card, which
                                            // must be held by LocalConfiguration.LpuMain.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient), new PriteTra.Expression.BaseObjectOperand(sickCallAcceptLink.SickCallBase.Patient, null)));
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu), new PriteTra.Expression.BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null)));
                                            // A null close date restricts the search to events
                                            // that are still open.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaCloseDate), new PriteTra.Expression.ConstOperand(null)));

                                            //Проверяем интервал дат для обращения
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate), new PriteTra.Expression.ConstOperand(sickCallAcceptLink.EntryDate.Value.AddDays(-14)), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                                            // Together with the previous term, this keeps events
                                            // dated within 14 days before the entry date, both
                                            // ends included. For example, an entry on day 20
                                            // admits events from day 6 through day 20. Any
                                            // time-of-day part of the entry date carries into both
                                            // bounds.
                                            criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate), new PriteTra.Expression.ConstOperand(sickCallAcceptLink.EntryDate.Value), PriteTra.Expression.CriterionOperator.LessOrEqual));
                                            // The event purpose must be the enum id 10807 or
                                            // empty. The two terms are combined with Or and then
                                            // added as one term.
                                            PriteTra.Expression.Criteria criteriaEventPerposes = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
                                            criteriaEventPerposes.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipEventPerpose, VCLib.Entities.ENUMS.siaEnumID), new PriteTra.Expression.ConstOperand(10807)));
                                            criteriaEventPerposes.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipEventPerpose, VCLib.Entities.ENUMS.siaEnumID), new PriteTra.Expression.ConstOperand(null)));
                                            criteriaSelect.Add(criteriaEventPerposes);
                                            // The returned attributes preload each candidate's
                                            // date, direction and purpose names, and its
                                            // inspections' dates and post type codes.
                                            PriteTra.Expression.Query queryFindEvent = new PriteTra.Expression.Query("AKUZ.AMBULANCE_EVENT", criteriaSelect);
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate));
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipDirection, PriteTra.Common.BaseObject.SSDisplayName));
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipEventPerpose, PriteTra.Common.BaseObject.SSDisplayName));
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.VISIT.siaVisitDate));
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode));
                                            queryFindEvent.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaVisitDate));
                                            // The candidates are ordered by event date.
                                            queryFindEvent.AddLexemToOrderBy(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate), true);
                                            PriteTra.Common.QueryResult eventsResult = queryFindEvent.Run();

                                            // Candidates are written under "QueryResult" only when
                                            // there are any. In both cases the link is still
                                            // returned below, with its event still unset.
                                            if (eventsResult.Count > 0)
                                            {
                                                processOutput["QueryResult"] = eventsResult;
                                            }
                                        }
                                        else
                                        {
                                            // An event already set on the link gets its
                                            // inspections' dates and post type codes, and the
                                            // dates of their repeat visits, loaded before the link
                                            // is returned.
                                            ambulanceEvent.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.VISIT.siaVisitDate));
                                            ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode));
                                            ambulanceEvent.FetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicDoctorInspections, AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes, AKUZ.Entities.VISIT.siaVisitDate));
                                            ambulanceEvent.Fetch(false);
                                        }

                                        // The link is written under the process key itself, not
                                        // under a string key.
                                        processOutput[process] = sickCallAcceptLink;
                                    }
                                }
                                else
                                {
                                    // A zero count means no link row passed all the conditions,
                                    // and the same message is returned in every such case.
                                    processOutput["error"] = "Посещение для данного пациента уже зарегистрировано.";
                                }
                            }
                        }
                    }
                    break;
                // This branch opens either the diagnostics referral or a newly built diagnostics
                // result for a medical-service entry. It first checks payment.
                case "OpenMedServiceEntryProcess":
                    {
                        // Unlike the other branches, this one fetches before it checks entry for
                        // null.
                        AKUZ.Entities.ENTRY_TO_MEDSERVICE entry = process.Object as AKUZ.Entities.ENTRY_TO_MEDSERVICE;

                        VCLib.Common.Process p = null;

                        // isCrazyClinic stays false unless the parameter holds a bool. A value of
                        // another type is ignored, not cast.
                        bool isCrazyClinic = false;
                        // The fetch loads the ticket, date, the event's card, the resource
                        // division, and the event service's contract, paid flag and relationships.
                        // It also loads the service's analysis link and research type, and the
                        // referral data that is copied into the result below.
                        PriteTra.Expression.PathsCollection fetch = new PriteTra.Expression.PathsCollection();
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaDisplayNumber));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipContract));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipEventService, AKUZ.Entities.EVENT_SERVICE.siaIsPaidService));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipEventService, AKUZ.Entities.EVENT_SERVICE.sicServiceRelationShips, AKUZ.Entities.SERVICE_RELATION_SHIPS.sipMedicalRecord));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
                        // StepAs("AKUZ.RESEARCH") loads the research type's name and id only when
                        // the medical service is a research.
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, new PriteTra.Expression.StepAs("AKUZ.RESEARCH"), AKUZ.Entities.MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, new PriteTra.Expression.StepAs("AKUZ.RESEARCH"), AKUZ.Entities.MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntityID));
                        // The ambulance record's service relationships are loaded both for a plain
                        // medical record and for a diagnostics referral. Each form needs its own
                        // StepAs path.
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_RECORD"), AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips, AKUZ.Entities.SERVICE_RELATION_SHIPS.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipMedicalService));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips, AKUZ.Entities.SERVICE_RELATION_SHIPS.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipMedicalService));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new PriteTra.Expression.StepAs("AKUZ.X_RAY_ADD_INFO"), AKUZ.Entities.X_RAY_ADD_INFO.sicXRayAddParamss, AKUZ.Entities.X_RAY_ADD_PARAMS.sipDiagnosticsDictionary));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new PriteTra.Expression.StepAs("AKUZ.X_RAY_ADD_INFO"), AKUZ.Entities.X_RAY_ADD_INFO.sicXRayAddParamss, AKUZ.Entities.X_RAY_ADD_PARAMS.sichExaminationArea));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaMkb));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.PRESCRIPTION_RECORD.siaDiagnosis));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_RECORD.sipPerformerLpu));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_RECORD.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
                        fetch.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));

                        // GetCollection gives the sub-collection under the path to the medical
                        // service's analysis template. The attributes from
                        // ANALYSIS_TEMPLATE.PrepareRequiredAttrs for ContextPaths are added there,
                        // so they are fetched together with that template.
                        fetch.GetCollection(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).Add(AKUZ.Entities.ANALYSIS_TEMPLATE.PrepareRequiredAttrs(AKUZ.Entities.ANALYSIS_TEMPLATE.ContextPaths, false));

                        // FetchAttributes must be assigned before Fetch so that the call loads
                        // exactly these paths.
                        entry.FetchAttributes = fetch;
                        entry.Fetch(false);

                        // Without an event there is nothing to attach a result to. In that case p
                        // stays null.
                        if (entry != null && entry.AmbulanceEvent != null)
                        {
                            // The GetParameterValue result is kept as object so that the type test
                            // can run before the value is unboxed.
                            object cC = process.GetParameterValue("isCrazyClinic");
                            if (cC is bool)
                            {
                                isCrazyClinic = (bool)cC;
                            }
                            // A PHYSICAL_CONTRACT service whose paid flag is false is refused
                            // unless isCrazyClinic is set. On refusal only the error is set, and
                            // no form process is created. The flag is unboxed with a direct cast.
                            if (entry.EventService != null && entry.EventService.Contract != null && entry.EventService.Contract is AKUZ.Entities.PHYSICAL_CONTRACT && !isCrazyClinic && !(bool)entry.EventService.GetAttribute(AKUZ.Entities.EVENT_SERVICE.siaIsPaidService))
                            {
                                error = "Услуга не оплачена. Прием запрещен!";
                            }
                            else
                            {
                                // In the diagnostics context, an entry whose record is a
                                // ROUTE_TO_DIAGNOSTICS opens that referral itself, and no result
                                // is created.
                                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS diagnostics = entry.AmbulanceRecord as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                                if (diagnostics != null && context == "diagnostics")
                                {
                                    p = PriteTra.Processes.UI.OpenFormProcess.Create(diagnostics);
                                }
                                else
                                {
                                    // In every other case a new DIAGNOSTICS_RESULTS is created in
                                    // the entry's Apartment, so that it shares the entry's object
                                    // context.
                                    AKUZ.Entities.DIAGNOSTICS_RESULTS diagnosticsResult = (AKUZ.Entities.DIAGNOSTICS_RESULTS)entry.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS");
                                    if (diagnostics != null)
                                    {
                                        // The diagnosis and MKB are copied from the referral only
                                        // when they are non-empty, so an empty referral field
                                        // leaves the new result's value as it is.
                                        if (!diagnostics.Diagnosis.IsEmpty)
                                        {
                                            diagnosticsResult.Diagnosis.Value = diagnostics.Diagnosis.Value;
                                        }
                                        if (!diagnostics.Mkb.IsEmpty)
                                        {
                                            diagnosticsResult.Mkb.Value = diagnostics.Mkb.Value;
                                        }
                                        // The performer LPU and the exchange point's division are
                                        // copied through GetTheSame, which gives the same objects
                                        // as instances in the result's Apartment.
                                        if (diagnostics.PerformerLpu != null && !PriteTra.Common.BaseObject.Equals(diagnosticsResult.ResearchLpu, diagnostics.PerformerLpu))
                                        {
                                            diagnosticsResult.ResearchLpu = diagnostics.PerformerLpu.GetTheSame<AKUZ.Entities.LPU_MAIN>(diagnosticsResult.Apartment);
                                        }
                                        if (diagnostics.PointExchangeClinicaldocument != null && diagnostics.PointExchangeClinicaldocument.Division != null)
                                        {
                                            diagnosticsResult.ResearchDivision = diagnostics.PointExchangeClinicaldocument.Division.GetTheSame<AKUZ.Entities.DIVISION>(diagnosticsResult.Apartment);
                                        }
                                        // LinkEntryWithMedicalRecord ties the entry, the referral
                                        // and the new result together. It runs only when a
                                        // referral exists.
                                        AKUZ.Entities.MEDICAL_RECORD.LinkEntryWithMedicalRecord(entry, diagnostics, diagnosticsResult);
                                    }

                                    // The result is set on the event and also added to the event's
                                    // DiagnosticsResultss collection, so that both directions of
                                    // the link are filled.
                                    diagnosticsResult.AmbulanceEvent = entry.AmbulanceEvent;
                                    diagnosticsResult.AmbulanceEvent.DiagnosticsResultss.Add(diagnosticsResult);
                                    // The medical service is cast to RESEARCH, so a service that
                                    // is not a research throws here.
                                    diagnosticsResult.Research = (AKUZ.Entities.RESEARCH)entry.MedicalService;
                                    // An analysis link is created only when the medical service
                                    // has an analysis template link.
                                    if (entry.MedicalService.AnalysisMedicalServiceLink != null)
                                    {
                                        AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK adrLink = (AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK)diagnosticsResult.Apartment.GetInstance("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK");
                                        // The template selection reuses the referral's
                                        // TemplateContext when it is not null. Otherwise
                                        // CreateCleanContext builds one from the service's
                                        // analysis template.
                                        if (diagnostics != null && (!diagnostics.TemplateContext.IsNull))
                                        {
                                            adrLink.TemplateSelection.Value = diagnostics.TemplateContext.Value;
                                        }
                                        else
                                        {
                                            adrLink.TemplateSelection.Value = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateCleanContext(((AKUZ.Entities.MEDICAL_SERVICE)diagnosticsResult.Research).AnalysisMedicalServiceLink.AnalysisTemplate);
                                        }

                                        diagnosticsResult.AnalysisDiagnosticResultLink = adrLink;
                                    }

                                    ((AKUZ.Entities.AMBULANCE_CARD_RECORD)diagnosticsResult).AmbulanceEvent.AmbulanceCard = ((AKUZ.Entities.ENTRY_AMBULANCE)entry).AmbulanceEvent.AmbulanceCard;
                                    ((AKUZ.Entities.AMBULANCE_CARD_RECORD)diagnosticsResult).PostingDate.Value = ((AKUZ.Entities.ENTRY_BASE)entry).EntryDate.Value;
                                    ((AKUZ.Entities.MEDICAL_RECORD)diagnosticsResult).Post = ((AKUZ.Entities.ENTRY_BASE)entry).Resource as AKUZ.Entities.POST ?? AKUZ.Entities.LocalConfiguration.CurrentPost;
                                    // The result's division is the entry resource's division. The
                                    // lines just above set the card, the posting date from the
                                    // entry date, and the post, which falls back to
                                    // LocalConfiguration.CurrentPost when the resource is not a
                                    // POST. The next lines add the result to the records of both
                                    // the card and the event.
                                    diagnosticsResult.Division = ((AKUZ.Entities.ENTRY_BASE)entry).Resource.Division;
                                    ((AKUZ.Entities.EVENT_BASE)((AKUZ.Entities.ENTRY_AMBULANCE)entry).AmbulanceEvent).AmbulanceCard.AmbulanceRecords.Add(diagnosticsResult);
                                    ((AKUZ.Entities.ENTRY_AMBULANCE)entry).AmbulanceEvent.AmbulanceRecords.Add(diagnosticsResult);
                                    // The entry is added to the event's EntryAmbulances only when
                                    // it is not already there, so that it is never listed twice.
                                    if (entry != null)
                                    {
                                        if (!((AKUZ.Entities.AMBULANCE_CARD_RECORD)diagnosticsResult).AmbulanceEvent.EntryAmbulances.Contains(entry))
                                        {
                                            ((AKUZ.Entities.AMBULANCE_CARD_RECORD)diagnosticsResult).AmbulanceEvent.EntryAmbulances.Add(entry);
                                        }
                                    }

                                    // Relationship records are added only when the entry has an
                                    // event service. Each new relationship is added both to its
                                    // owner and to the service.
                                    if (entry.EventService != null)
                                    {
                                        AKUZ.Entities.EVENT_SERVICE eventService = entry.EventService;

                                        // The referral gets a relationship of type 1 only if it
                                        // has none of that type. For example, a referral that
                                        // already has one gets nothing new, while the result may
                                        // still get its own relationship below.
                                        if (diagnostics != null && diagnostics.GetServiceRelationByType(1).Count == 0)
                                        {
                                            AKUZ.Entities.SERVICE_RELATION_SHIPS relation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)diagnostics.ServiceRelationShips.AddNewChild();
                                            relation.RelationshipType.Value = 1;
                                            eventService.ServiceRelationShips.Add(relation);
                                        }

                                        // The new result gets one type-2 relationship when it has
                                        // no relationships yet.
                                        if (diagnosticsResult != null && diagnosticsResult.ServiceRelationShips.Count == 0)
                                        {
                                            AKUZ.Entities.SERVICE_RELATION_SHIPS relation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)diagnosticsResult.ServiceRelationShips.AddNewChild();
                                            relation.RelationshipType.Value = 2;
                                            eventService.ServiceRelationShips.Add(relation);
                                        }
                                    }

                                    // The form process opens the newly built result, not the
                                    // referral.
                                    p = PriteTra.Processes.UI.OpenFormProcess.Create(diagnosticsResult);
                                }
                            }
                        }

                        // Parameters are set only when a form process exists. On the unpaid path
                        // there is none.
                        if (p != null)
                        {
                            p.SetParameterValue("entry", entry);
                            if (entry.Ticket != null)
                            {
                                p.SetParameterValue("TicketNumber", (int)entry.Ticket.GetAttribute(AKUZ.Entities.TICKET.siaDisplayNumber));
                                p.SetParameterValue("IsTeleconsultation", entry.Ticket.TicketType == 8);
                            }
                        }

                        // This runs whether or not p was created, so on the unpaid path "proc"
                        // holds a single null element beside the error.
                        processOutput["proc"] = new VCLib.Common.Process[] { p };
                    }
                    break;
                // This branch handles emergency events in doctor and diagnostics contexts. It
                // works like the outpatient branch but with medical examinations instead of doctor
                // inspections.
                case "OpenHospitalEntryProcess":
                    {
                        // The flag is true for "doctor", "doctor_self", "doctor_history" and
                        // "diagnostics", and false otherwise. When it is false, the condition
                        // below skips the whole branch.
                        bool isDoctorExaminationDiagnostics = false;

                        AKUZ.Entities.ENTRY_AMBULANCE entry = process.Object as AKUZ.Entities.ENTRY_AMBULANCE;

                        VCLib.Common.Process p = null;
                        if (context == "doctor" || context == "doctor_self" || context == "doctor_history")
                        {
                            isDoctorExaminationDiagnostics = true;
                        }
                        else if (context == "diagnostics")
                        {
                            isDoctorExaminationDiagnostics = true;
                        }

                        // As in the outpatient branch, the user id is needed for the
                        // temporary-storage key.
                        PriteTra.Authentication.ConnectedUser cUser = Thread.CurrentPrincipal as PriteTra.Authentication.ConnectedUser;
                        if (cUser == null)
                            throw new Exception("Текущий пользователь не установлен.");

                        // MEDICAL_EXAMINATION is the record the caller passes on the second stage,
                        // picked from the list returned by the first stage.
                        AKUZ.Entities.MEDICAL_EXAMINATION medicalExamination = null;
                        if (process.GetParameterValue("MEDICAL_EXAMINATION") != null)
                        {
                            medicalExamination = (AKUZ.Entities.MEDICAL_EXAMINATION)process.GetParameterValue("MEDICAL_EXAMINATION");
                        }

                        // An examination that arrives while firstStage is true is treated as an
                        // invalid call, and the process is aborted.
                        if (medicalExamination != null && firstStage)
                        {
                            process.Abort("Ошибка обработки записи. Обратитесь к администратору!");
                        }

                        // Only an entry whose event is an EMERGENCY_EVENT, in one of the four
                        // contexts, goes on. Every other request gets no output.
                        if (entry != null && entry.AmbulanceEvent != null && entry.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT && isDoctorExaminationDiagnostics)
                        {
                            AKUZ.Entities.ENTRY_AMBULANCE entryTemp = null;

                            // The second stage merges the cached entry back, as in the outpatient
                            // branch. If the 60 seconds have passed, the entry is fetched again
                            // below.
                            if (!firstStage)
                            {
                                entryTemp = _cacheService.GetBaseObject(entry.KernelId.ToString(), cUser.Id) as AKUZ.Entities.ENTRY_AMBULANCE;
                                if (entryTemp != null)
                                {
                                    entry.MergeFrom(entryTemp, PriteTra.Common.MergeOverwriteMode.NotEmpty);
                                }
                            }

                            // This fetch has no medical-service paths, unlike the outpatient one.
                            if (firstStage || entryTemp == null)
                            {
                                PriteTra.Expression.PathsCollection fetchPaths = new PriteTra.Expression.PathsCollection();
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaDisplayNumber));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.siaCode));
                                fetchPaths.Add(new PriteTra.Expression.Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch));
                                fetchPaths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"), AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION.sipEntryType));
                                entry.FetchAttributes = fetchPaths;
                                entry.Fetch(false);
                            }

                            // Four names qualify here. A dispensarisation entry is not one of them
                            // and produces no output.
                            string type = entry.Description.Name;
                            if (type == "AKUZ.ENTRY_TO_MEDSERVICE" ||
                                type == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION" ||
                                type == "AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE" ||
                                type == "AKUZ.ENTRY_TO_TELECONSULTATION")
                            {

                                // The first stage searches MEDICAL_EXAMINATION instead of doctor
                                // visits, with the same one, several or none outcomes.
                                if (firstStage)
                                {
                                    // All criteria below filter medical examinations, which are
                                    // matched to the entry through their event, date and post.
                                    PriteTra.Expression.Criteria criteriaSelect = new PriteTra.Expression.Criteria();
                                    //Проверяем что указана ambEvent
                                    criteriaSelect.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new PriteTra.Expression.BaseObjectOperand(entry.AmbulanceEvent, null)));

                                    //Проверяем есть ли внутри уже зарегистрированные посещения
                                    if (entry is AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE)
                                    {
                                        // A repeat entry matches examinations on or before the
                                        // entry date. For example, an entry on day 10 finds
                                        // examinations dated day 1 through day 10.
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate), new PriteTra.Expression.ConstOperand(entry.EntryDate.Value), PriteTra.Expression.CriterionOperator.LessOrEqual));
                                    }
                                    else
                                    {
                                        // Any other entry type matches only examinations dated
                                        // exactly on the entry date.
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate), new PriteTra.Expression.ConstOperand(entry.EntryDate.Value)));
                                    }

                                    //Для регстратуры/диагностики ищем просто посещения с таким же источником, для остальных еще проверяем специальность лечащего врача
                                    if (entry is AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION_RE || entry.Resource is AKUZ.Entities.ROOM)
                                    {
                                        // Repeat entries and room resources match on the post's
                                        // post type and division. Unlike the outpatient branch,
                                        // there is no therapy-code case.
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipPostType), new PriteTra.Expression.BaseObjectOperand(entry.Resource.PostType, null)));
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision), new PriteTra.Expression.BaseObjectOperand(entry.Resource.Division, null)));
                                    }
                                    else
                                    {
                                        // In every other case the examination must belong to
                                        // exactly the entry's post.
                                        criteriaSelect.Add(new PriteTra.Expression.Criterion(AKUZ.Entities.MEDICAL_RECORD.sipPost, new PriteTra.Expression.BaseObjectOperand(entry.Resource, null)));

                                    }
                                    // There is no object-type filter here, so main and repeat
                                    // examinations can both appear. Top = 2 is only enough to tell
                                    // none, one and several apart.
                                    PriteTra.Expression.Query queryFindVisit = new PriteTra.Expression.Query("AKUZ.MEDICAL_EXAMINATION", criteriaSelect);
                                    queryFindVisit.Top = 2;

                                    // ReturnAttributes is replaced with a new collection before
                                    // the paths are added.
                                    queryFindVisit.ReturnAttributes = new PriteTra.Expression.PathsCollection();
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicDoctorVisits, AKUZ.Entities.VISIT.siaVisitDate));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.sipPost));

                                    // For a main examination, its repeat examinations' date, post,
                                    // event and link back to the main examination are loaded for
                                    // the matching loop.
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.MEDICAL_RECORD.sipPost));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AKUZ.Entities.MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
                                    queryFindVisit.ReturnAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AKUZ.Entities.MEDICAL_EXAMINATION_MAIN.sipcLastMedicalExamination));
                                    PriteTra.Common.QueryResult resultFindVisit = queryFindVisit.Run();

                                    // A single match is used as is, and the second stage runs in
                                    // the same call.
                                    if (resultFindVisit.Count == 1)
                                    {
                                        medicalExamination = (AKUZ.Entities.MEDICAL_EXAMINATION)resultFindVisit[0];
                                        firstStage = false;
                                    }
                                    else if (resultFindVisit.Count > 0)
                                    {
                                        // With two rows, the first main examination is chosen.
                                        foreach (AKUZ.Entities.MEDICAL_EXAMINATION v in resultFindVisit)
                                        {
                                            if (v is AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)
                                            {
                                                medicalExamination = v;
                                                firstStage = false;
                                                break;
                                            }
                                        }

                                        // When neither row is a main examination, a list of main
                                        // examinations with the same criteria is returned, and the
                                        // second-stage block is skipped in this call.
                                        if (medicalExamination == null)
                                        {
                                            PriteTra.Common.UI.StandardListFormParameters standardListFormParameters = new PriteTra.Common.UI.StandardListFormParameters();
                                            standardListFormParameters.Entity = "AKUZ.MEDICAL_EXAMINATION_MAIN";
                                            standardListFormParameters.Context = context;
                                            standardListFormParameters.HiddenFilterLexem = criteriaSelect;
                                            standardListFormParameters.FetchAttributes = queryFindVisit.ReturnAttributes;
                                            standardListFormParameters.SaveListState = false;
                                            // The entry is cached for 60 seconds, so the follow-up
                                            // call must come within that time to reuse it.
                                            _cacheService.Add(entry.KernelId.ToString(), entry, DateTime.Now.AddSeconds(60), cUser.Id);
                                            processOutput["Param"] = standardListFormParameters;
                                        }
                                    }
                                    else
                                    {
                                        // With no match, the second stage runs with no
                                        // examination, which leads to creating a ward examination.
                                        firstStage = false;
                                    }
                                }

                                // From here on, the found, chosen or missing examination decides
                                // what is opened.
                                if (!firstStage)
                                {
                                    AKUZ.Entities.MEDICAL_EXAMINATION_MAIN mEMain = null;
                                    // A repeat examination is replaced by its
                                    // MedicalExaminationMain, so matching always starts from a
                                    // main examination.
                                    if (medicalExamination != null)
                                    {
                                        if (medicalExamination is AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)
                                        {
                                            mEMain = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)medicalExamination;
                                        }
                                        else
                                        {
                                            mEMain = ((AKUZ.Entities.MEDICAL_EXAMINATION_RE)medicalExamination).MedicalExaminationMain;
                                        }
                                    }

                                    // The flag is cleared when the main examination or one of its
                                    // repeat examinations matches the entry.
                                    bool toCreateResource = true;
                                    if (mEMain != null)
                                    {
                                        // A match needs the same post, the same event and an equal
                                        // examination date. The match only links the entry.
                                        if (PriteTra.Common.BaseObject.Equals(mEMain.Post, entry.Resource) && PriteTra.Common.BaseObject.Equals(mEMain.AmbulanceEvent, entry.AmbulanceEvent) && mEMain.ExaminationDate.Value == entry.EntryDate.Value)
                                        {
                                            toCreateResource = false;
                                            mEMain.EntryAmbulance = entry;
                                        }
                                        else
                                        {
                                            // The first repeat examination with the same post,
                                            // event and date gets the entry.
                                            foreach (AKUZ.Entities.MEDICAL_EXAMINATION_RE mERe in mEMain.MedicalExaminationRes)
                                            {
                                                if (PriteTra.Common.BaseObject.Equals(mERe.Post, entry.Resource) && PriteTra.Common.BaseObject.Equals(mERe.AmbulanceEvent, entry.AmbulanceEvent) && mERe.ExaminationDate.Value == entry.EntryDate.Value)
                                                {
                                                    toCreateResource = false;
                                                    mERe.EntryAmbulance = entry;
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // A new record is created only when no main examination exists
                                    // at all. A main examination that did not match is opened as
                                    // it is, with no repeat examination added. For example, a main
                                    // examination from day 1 is opened for an entry on day 10.
                                    if (toCreateResource && mEMain == null)
                                    {
                                        AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = entry.AmbulanceEvent;
                                        // The new DOCTOR_WARD_EXAMINATION is assigned to mEMain
                                        // below. It is created in the event's Apartment and linked
                                        // to the event both as its ambulance event and as its
                                        // emergency event.
                                        AKUZ.Entities.DOCTOR_WARD_EXAMINATION visitAug = (AKUZ.Entities.DOCTOR_WARD_EXAMINATION)ambulanceEvent.Apartment.GetInstance("AKUZ.DOCTOR_WARD_EXAMINATION");
                                        visitAug.AmbulanceEvent = ambulanceEvent;
                                        visitAug.EmergencyEvent = (AKUZ.Entities.EMERGENCY_EVENT)ambulanceEvent;
                                        visitAug.PostingDate.Value = entry.EntryDate.Value;
                                        visitAug.ExaminationDate.Value = entry.EntryDate.Value;
                                        if (entry != null)
                                        {
                                            // The time combines the examination date with the
                                            // current time of day from
                                            // LocalConfiguration.GetDateTime. For example, day D
                                            // at midnight and a current time of 14:30 give day D
                                            // at 14:30.
                                            visitAug.ExaminationTime.Value = visitAug.ExaminationDate.Date.Add(AKUZ.Entities.LocalConfiguration.GetDateTime().TimeOfDay);
                                        }
                                        // The post is set only when the resource is a POST. A
                                        // resource of any other kind leaves the examination
                                        // without a post.
                                        if (entry.Resource is AKUZ.Entities.POST)
                                        {
                                            visitAug.Post = (AKUZ.Entities.POST)entry.Resource;
                                        }
                                        // The new examination is added to the event's records and
                                        // linked to the entry, and it becomes the record to open.
                                        ambulanceEvent.AmbulanceRecords.Add(visitAug);
                                        visitAug.EntryAmbulance = entry;
                                        mEMain = visitAug;
                                    }

                                    // The main examination, whether existing or new, is always the
                                    // record opened. A matching repeat examination is linked to
                                    // the entry but not opened.
                                    PriteTra.Common.BaseObject record = mEMain;
                                    if (record != null)
                                    {
                                        p = PriteTra.Processes.UI.OpenFormProcess.Create(record);
                                    }

                                    // The form gets the entry, the ticket display number, and the
                                    // comparison of the ticket type with 8, as in the other
                                    // branches.
                                    if (p != null)
                                    {
                                        p.SetParameterValue("entry", entry);
                                        if (entry.Ticket != null)
                                        {
                                            p.SetParameterValue("TicketNumber", (int)entry.Ticket.GetAttribute(AKUZ.Entities.TICKET.siaDisplayNumber));
                                            p.SetParameterValue("IsTeleconsultation", entry.Ticket.TicketType == 8);
                                        }

                                        // "proc" is written only when a form process was created.
                                        processOutput["proc"] = new VCLib.Common.Process[] { p };
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            // Only the medical-service branch sets error, so this key appears only on its payment
            // refusal.
            if (!string.IsNullOrEmpty(error))
            {
                processOutput["error"] = error;
            }
        }
    }
    #endregion
}
