/*
 * Handles process notifications on the client for the doctor module. Before a form opens, a new
 * ambulance-card record takes its card from a process parameter. After a form-opening process, a
 * long if/else-if chain picks one form class from the object's runtime type and the "Context"
 * string. Some branches first build or fetch related records, and some open other objects as child
 * processes. The same method also asks for a reason before entries are deleted, and routes CDA
 * document viewing. State shared between calls lives in process parameters and data values,
 * markers on the head process, the module's Context, Context_History and
 * UseNewMedicalExaminationForm members, the _enumHolder lookup and the cached prgDict0QR query
 * result.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using PriteTra.Client.Common;
using PriteTra.Client.Reporting;
using AKUZ.Entities;
using AKUZ.Client.AmbulanceCardRecordAttachments;
using AKUZ.Client.AttachedFiles;
using AKUZ.Client.Common;
using AKUZ.Client.OtherFunctions;
using VCLib.Extensions.BaseObject;
using AKUZ.Client.TestReports;
using System.Linq;
using Word = Microsoft.Office.Interop.Word;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls.RecipePreview;
using VCLib.WinForms.Controls;
using VCLib.Client;
using System.IO;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    partial class DoctorClientModule : VCLib.Client.ClientModuleBase, ILoadableClientModule, ICommandsProvider
    {
        /// <summary>
        /// Returns nothing. The method works only by changing the process it is given: it adds
        /// child processes, sets parameters or data values, sets SendOnServer or StopProcessing, or
        /// aborts the process. Any process name or stage that no branch below matches passes
        /// through with no change.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // In the Before stage only one case is handled: a new ambulance-card record whose card
            // is not set yet, on a form-opening process.
            if (stage == NotifyStage.Before)
            {
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    // The pattern chain needs all four conditions: a MEDICAL_RECORD, still new, of
                    // type AMBULANCE_CARD_RECORD, and with no card. A record that already has a
                    // card is never overwritten.
                    if (process.Object is MEDICAL_RECORD record
                        && record.IsNew
                        && record is AMBULANCE_CARD_RECORD ambRecord
                        && ambRecord.AmbulanceCard == null)
                    {
                        // The "AKUZ.AMBULANCE_CARD" parameter is cast directly, so a value of any
                        // other type throws InvalidCastException here.
                        ambRecord.AmbulanceCard = (AMBULANCE_CARD)process.GetParameter("AKUZ.AMBULANCE_CARD");
                        // Ends Notify for this record. Records that fail the pattern also reach
                        // the end without any change, because the Before stage has no other work.
                        return;
                    }
                }
            }
            else if (stage == NotifyStage.After)
            {
                // The chain below chooses at most one form, and the first branch that matches
                // wins. Order therefore matters. For example, an AMBULANCE_EVENT with context
                // "doctor_self" is taken by the doctor_self event branch and never reaches the
                // general doctor-context branch further down.
                if (process.Name == "COMMAND_OPEN_FORM" && process.Object is BaseObject)
                {
                    // Marks the form-opening process as one that is not sent to the server. Every
                    // branch below then works with local objects.
                    process.SendOnServer = false;
                    // form stays null unless a branch assigns it. Branches that return early,
                    // abort, or add their own child processes leave it null, and the closing step
                    // then opens nothing more.
                    IForm form = null;
                    // Read with "as string", so a non-string value becomes null. Several branches
                    // treat null the same as no context: the empty-context card branch and the
                    // surgical-operation branch both do.
                    var context = process.GetParameter("Context") as string;
                    BaseObject obj = process.Object as BaseObject;
                    // Ambulance cards: the context selects the status form, the telemedicine entry
                    // form, or one of the card forms. A context that matches none of these leaves
                    // form null.
                    if (obj is AMBULANCE_CARD)
                    {
                        // The status form is used only for cards that already exist. A new card in
                        // this context matches no later card branch, so no form opens.
                        if(context == "StatusDispanserisationDoctor" && !obj.IsNew)
                        {
                            form = new DispanserisationStatusFormNew();
                        }
                        else if (context == "telemedicine_entry_doctor")
                        {
                            // FetchAttributes is replaced, not added to, so this fetch loads only
                            // the patient link before the telemedicine entry form opens.
                            obj.FetchAttributes = new PathsCollection(AMBULANCE_CARD.sipPatient);
                            obj.Fetch(false);
                            form = new TelemedicineEntryForm();
                        }
                        else if (context == Context || context == "doctor_self")
                        {
                            // A new card gets a generated number and a patient if either is
                            // absent. It then always opens the full AmbulanceCardForm, whichever
                            // of the two contexts led here.
                            if (obj.IsNew)
                            {
                                AMBULANCE_CARD card = (AMBULANCE_CARD)obj;
                                // The number is generated only when none is set, so a number
                                // filled in by the caller is kept.
                                if (card.Number.IsNull)
                                {
                                    // GenerateFormatNumber takes the sequence name
                                    // "AKUZ.AMBULANCE_CARD", the name and display formats from the
                                    // LPU settings, and an argument array of the current date-time
                                    // and the card LPU's code.
                                    card.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, new object[]
                                    { LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value });
                                }
                                // A card with no patient gets a new PATIENT created in the card's
                                // own Apartment.
                                if (card.Patient == null)
                                {
                                    card.Patient = PATIENT.GetInstance(true, card.Apartment);
                                    // Adding the card to the patient's AmbulanceCards makes both
                                    // sides of the link refer to each other before the form opens.
                                    card.Patient.AmbulanceCards.Add(card);
                                }
                                form = new AmbulanceCardForm();
                            }
                            else if (context == Context)
                            {
                                form = new AmbulanceCardCommonForm();
                            }
                            else if (context == "doctor_self")
                            {
                                form = new AmbulanceCardForm();
                            }
                        }
                        else if (string.IsNullOrEmpty(context))
                        {
                            if (!obj.IsNew)
                            {
                                form = new AmbulanceCardForm();
                            }
                        }
                    }
                    else if (context == "RouteToPhPLaboratory" && obj is AMBULANCE_EVENT)
                    {
                        POST post = process.GetParameterValue("Post") as POST;
                        DateTime dater = (DateTime)process.GetParameterValue("Dater");
                        form = new RouteToPhPLaboratoryForm(post, dater);
                    }
                    else if (context == "СonsultativPoliclinicWorkSpace" && obj is AMBULANCE_EVENT)
                    {
                        // The post passed to the dispanserisation form may be null, because it is
                        // read with "as POST".
                        form = new PatientDispanserisationsForm(process.GetParameterValue("Post") as POST);
                    }
                    else if (context == "doctor_self" && obj is AMBULANCE_EVENT)
                    {
                        if (!obj.IsNew)
                        {
                            form = new AmbulanceEventForm();
                        }
                        else
                        {
                            // A visit is created by default. Vaccination events never get one
                            // automatically.
                            bool createVisit = true;
                            if (obj is VACCINATION_EVENT)
                                createVisit = false;

                            // When the record module is loaded, the new event is first opened
                            // synchronously through OpenFormProcess.Run. A null result ends the
                            // whole handling with nothing else opened.
                            if (AmbCardRecordClientModule.IsLoaded())
                            {
                                BaseObject opened = OpenFormProcess.Run(obj, true, Context, null) as BaseObject;
                                if (opened == null)
                                    return;

                                // This check applies to the object that Run returned, not to obj.
                                // An examination event gets a visit only when its type's Flags
                                // contain the AmbulanceMedicalExamination bit. If that bit is 0,
                                // the AND gives 0 and createVisit becomes false.
                                if (opened is EXAMINATION_BASE ex)
                                {
                                    // Replacing FetchAttributes loads only the flags of the
                                    // examination type before the bit test.
                                    ex.ExaminationType.FetchAttributes = new PathsCollection(EXAMINATION_TYPE.sichFlags);
                                    ex.ExaminationType.Fetch(false);
                                    if ((ex.ExaminationType.Flags.Value & (int)ExaminationTypeFlags.AmbulanceMedicalExamination) == 0)
                                        createVisit = false;
                                }
                            }

                            if (createVisit)
                            {
                                // The visit and its main examination are created in the event's
                                // Apartment, so they take part in the same unit of work as the
                                // event.
                                AMBULANCE_DOCTOR_INSPECTION doctor_visit = AMBULANCE_DOCTOR_INSPECTION.GetInstance(true, obj.Apartment);
                                // The instance is created as MEDICAL_EXAMINATION_MAIN and stored
                                // through its MEDICAL_EXAMINATION base type.
                                doctor_visit.MedicalExamination = (MEDICAL_EXAMINATION)MEDICAL_EXAMINATION_MAIN.GetInstance(true, doctor_visit.Apartment);

                                // The event is set on the visit, and the visit and examination are
                                // added to three collections of the event: the doctor visits, the
                                // ambulance records (the examination) and the doctor inspections.
                                doctor_visit.AmbulanceEvent = (AMBULANCE_EVENT)obj;
                                ((AMBULANCE_EVENT)obj).DoctorVisits.Add(doctor_visit);
                                ((AMBULANCE_EVENT)obj).AmbulanceRecords.Add(doctor_visit.MedicalExamination);
                                ((AMBULANCE_EVENT)obj).DoctorInspections.Add(doctor_visit);

                                // The examination is written under the currently selected post.
                                doctor_visit.MedicalExamination.Post = LocalConfiguration.CurrentPost;

                                // The EnumHolder indexer takes the enum kind, the Ambulance value
                                // and the visit's Apartment. It returns the entry-type object
                                // within that same Apartment.
                                doctor_visit.EntryType = _enumHolder.Get<EnumHolder>()
                                        [EnumHolder.EntryType,
                                        EnumTypes.EntryType.Ambulance,
                                        doctor_visit.Apartment];
                                // The examination date and the posting date take only the date
                                // part, while the examination time keeps the full timestamp. Each
                                // one calls GetDateTime separately.
                                doctor_visit.MedicalExamination.ExaminationDate.Value
                                    = LocalConfiguration.GetDateTime().Date;
                                doctor_visit.PostingDate.Value
                                    = LocalConfiguration.GetDateTime().Date;
                                doctor_visit.MedicalExamination.ExaminationTime.Value
                                    = LocalConfiguration.GetDateTime();

                                // Consultation and examination events set the visit location to
                                // the ambulance inspection place. Other event types leave
                                // VisitLocation unset.
                                if (doctor_visit.AmbulanceEvent is CONSULTATION_EVENT ||
                                    doctor_visit.AmbulanceEvent is EXAMINATION_BASE)
                                {
                                    doctor_visit.VisitLocation.Value = (int)AKUZ.Entities.EnumHolder.VisitLocation.AmbulanceInspectionPlace;
                                }

                                // The examination form opens as a child process with the module
                                // Context. That context routes it to the general doctor branch and
                                // its MEDICAL_EXAMINATION handling.
                                process.Add(OpenFormProcess.Create(doctor_visit.MedicalExamination, true, Context, null));
                            }
                        }
                    }
                    else if (obj is LOCAL_REMOTE_DIRECTION && (context == Context || context == "doctorform"))
                    {
                        if (obj.IsNew)
                            form = new LocalRemoteDirectionNewForm(process.GetParameter("postLink") as POST);
                        else
                            form = new LocalRemoteDirectionForm();
                    }
                    else if (context == "telemedicine_consultant" && obj is AMBULANCE_EVENT)
                    {
                        if (!obj.IsNew)
                        {
                            // открываем с очисткой контекста для того, чтобы отрабатывало проецирование
                            process.Add(OpenFormProcess.Create(obj, true, "doctor_self", null));
                        }
                        else
                        {
                            // A new teleconsultation event gets its card from the
                            // "AKUZ.AMBULANCE_CARD" parameter through a direct cast, which throws
                            // if the value has another type.
                            AMBULANCE_EVENT ev = (AMBULANCE_EVENT)obj;
                            ev.AmbulanceCard = (AMBULANCE_CARD)process.GetParameterValue("AKUZ.AMBULANCE_CARD");

                            // The visit setup matches the own-practice path, but this path skips
                            // the record-module check and the examination-flag check, and it
                            // always creates a visit.
                            AMBULANCE_DOCTOR_INSPECTION doctor_visit = AMBULANCE_DOCTOR_INSPECTION.GetInstance(true, obj.Apartment);
                            doctor_visit.MedicalExamination = (MEDICAL_EXAMINATION)MEDICAL_EXAMINATION_MAIN.GetInstance(true, obj.Apartment);

                            doctor_visit.AmbulanceEvent = ev;
                            // The same three collections are filled as in the own-practice path,
                            // so the event, the visit and the examination stay linked both ways.
                            ev.DoctorVisits.Add(doctor_visit);
                            ev.AmbulanceRecords.Add(doctor_visit.MedicalExamination);
                            ev.DoctorInspections.Add(doctor_visit);

                            doctor_visit.MedicalExamination.Post = LocalConfiguration.CurrentPost;

                            // The entry type is looked up the same way as in the own-practice
                            // path: Ambulance kind, in the visit's Apartment.
                            doctor_visit.EntryType = _enumHolder.Get<EnumHolder>()
                                    [EnumHolder.EntryType,
                                    EnumTypes.EntryType.Ambulance,
                                    doctor_visit.Apartment];
                            // Dates are stamped from separate GetDateTime calls: date only for the
                            // examination and posting dates, the full value for the examination
                            // time.
                            doctor_visit.MedicalExamination.ExaminationDate.Value
                                = LocalConfiguration.GetDateTime().Date;
                            doctor_visit.PostingDate.Value
                                = LocalConfiguration.GetDateTime().Date;
                            doctor_visit.MedicalExamination.ExaminationTime.Value
                                = LocalConfiguration.GetDateTime();

                            // These visits always get the teleconsultation location, whatever the
                            // event type.
                            doctor_visit.VisitLocation.Value = (int)AKUZ.Entities.EnumHolder.VisitLocation.ByTeleconsultation;

                            // The child process opens the examination in the module Context, which
                            // is handled again by this method's general doctor branch.
                            Process patientSearchProcess = OpenFormProcess.Create(doctor_visit.MedicalExamination, true, Context, null);
                            // The child process's Guid, not the examination object, is stored
                            // under "AKUZ.MEDICAL_EXAMINATION" on the parent process.
                            process.SetParameterValue("AKUZ.MEDICAL_EXAMINATION", patientSearchProcess.Guid);
                            process.Add(patientSearchProcess);
                        }
                    }
                    else if (context == "telemedicine_doctor" || context == "telemedicine_consultant")
                    {
                        process.SetParameterValue("ForceModal", true);
                        // The switch compares the exact entity name from the object's description,
                        // so only the listed entities get a form.
                        switch (obj.Description.Name)
                        {
                            case ROUTE_TO_DOCTOR_INSPECTION._Entity:
                                form = new RouteToDoctorInspectionForm();
                                // In telemedicine contexts the route form is always read-only.
                                form.ForceReadOnly = true;
                                // Any non-empty string turns on the common selector. The (string)
                                // cast throws InvalidCastException if the parameter holds another
                                // type.
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                                break;
                            case REMOTE_DIRECTION._Entity:
                                form = new TeleconsultationRequestForm();
                                break;
                            case REMOTE_DIRECTION_CANCEL._Entity:
                                form = new RemoteDirectionCancelForm();
                                break;
                            case REMOTE_DIRECTION_HISTORY_ENTRY._Entity:
                                form = new TeleconsultationEntryForm();
                                break;
                            case ROUTE_RECORD_CANCEL._Entity:
                                form = new RouteRecordCancelForm();
                                break;
                            case ICL_DEVICE_INPUT._Entity:
                                form = new IclDeviceInputForm();
                                break;
                            case ICL_DEVICE_RESEARCH._Entity:
                                form = new IclDeviceResearchForm();
                                break;
                            case ICL_RESEARCH_PARAM._Entity:
                                form = new IclResearchParamForm();
                                break;
                        }
                    }
                    else
                    if (obj is EXAMINATION_TYPE_LINK)
                    {
                        if (context == "exam_prev_completed")
                        {
                            form = new ExaminationPrevCompletedForm();
                        }
                    }
                    else
                    if (obj is AGED_QUESTIONNAIRE_RECORD)
                    {
                        form = new AgedQuestionnaireRecordForm();
                    }
                    else
                    if ((context == Context || context == "doctorform" || context == "doctor_self_event_form") && obj is ICL_DEVICE_INPUT)
                    {
                        form = new IclDeviceInputForm();
                    }
                    else
                    if ((context == Context || context == "doctorform" || context == "doctor_self_event_form") && obj is ICL_DEVICE_RESEARCH)
                    {
                        form = new IclDeviceResearchForm();
                    }
                    else
                    if ((context == Context || context == "doctorform" || context == "doctor_self_event_form") && obj is ICL_RESEARCH_PARAM)
                    {
                        form = new IclResearchParamForm();
                    }
                    else
                    if ((context == null || context == Context || context == "ToothCard") && obj is AMBULANCE_SURGICAL_OPERATION)
                    {
                        var additionalServices = process.GetParameter("services") as List<MEDICAL_SERVICE>;
                        form = new AmbulanceSurgicalOperationForm();
                        ((AmbulanceSurgicalOperationForm)form).AddServices = additionalServices;
                    }
                    else
                    if (obj is SICK_CALL_BASE && context == Context)
                    {
                        if (obj is SICK_CALL_HOME)
                        {
                            form = new SickCallHomeForm();
                        }
                        else
                        if (obj is SICK_CALL_EMERGENCY)
                        {
                            SICK_CALL_EMERGENCY sc = (SICK_CALL_EMERGENCY)obj;

                            // A new emergency call with no call info defaults its call location to
                            // the calling place before the form opens.
                            if (sc.IsNew && sc.CallInfo == null)
                                sc.CallLocation.Value = (int)EnumHolder.CallLocations.CallingPlace;

                            form = new SickCallEmergencyForm();
                        }
                        else
                        {
                            // The abort message includes the object's DataName. form stays null,
                            // so nothing opens.
                            process.Abort("Не поддерживается для типа '" + obj.DataName + "'!");
                        }
                    }
                    else
                    if (context == Context 
                        || context == Context_History 
                        || context == "doctor_self" || context == "doctor_self_event_form" 
                        || context == "MVDExamination"
                        || context == "TreatmentRoom"
                        || context == "rehab_doctor_self") 
                    {
                        // Questionnaires are matched by exact entity name. A questionnaire entity
                        // that is not listed leaves form null.
                        if (obj is ANKETA)
                        {
                            switch (obj.Description.Name)
                            {
                                case ROUTE_MAP._Entity:
                                    form = new RouteMapForm();
                                    break;
                                case UNDERAGE_EXAMINATION._Entity:
                                    form = new UnderageExaminationForm();
                                    break;
                                case ROUTE_MAP_F131U._Entity:
                                    form = new RouteMapF131uForm();
                                    break;
                                case ROUTE_MAP_F131U_V2._Entity:
                                    form = new RouteMapF131uV2Form();
                                    break;
                                case ROUTE_MAP_SPORT._Entity:
                                    form = new RouteMapSportForm();
                                    break;
                                case ROUTE_MAP_REABILITATION._Entity:
                                    form = new RouteMapReabilitationForm();
                                    break;
                                case ROUTE_MAP_REPRODUCTIVE._Entity:
                                    form = new RouteMapReproductiveForm();
                                    break;
                            }
                        }
                        else
                        if (obj is EXAMINATION_DIAGNOSIS_BEFORE)
                        {
                            // The diagnosis-before, diagnosis-after, underage-document and
                            // sports-research records each map to exactly one form with no
                            // preparation.
                            form = new ExaminationDiagnosisBeforeForm();
                        }
                        else
                        if (obj is EXAMINATION_DIAGNOSIS_AFTER)
                        {
                            form = new ExaminationDiagnosisAfterForm();
                        }
                        else
                        if (obj is UNDERAGE_EXAMINATION_DOC)
                        {
                            form = new UnderageExaminationDocForm();
                        }
                        else
                        if (obj is SPORTS_FUNCTIONAL_RESEARCH)
                        {
                            form = new SportsFunctionalResearchForm();
                        }
                        else
                        if (obj is AMBULANCE_EVENT)
                        {
                            // Event subtypes are tested in order, and the first match wins. A type
                            // that passes more than one test gets the earlier form.
                            if (obj is CONSCRIPT_CONSULTATION_EVENT)
                            {
                                form = new ConscriptEventDORDERELForm();
                            }
                            else if (obj is TRAUMATOLOGY_CONSULTATION_EVENT)
                            {
                                form = new TraumatologyConsultationEventForm();
                            }
                            else
                            if (obj is EMERGENCY_EVENT)
                            {
                                // "Post" and "Division" are direct casts, so a value of the wrong
                                // type throws. Null values are passed on to the form as null.
                                form = new MedicalCardForm((POST)process.GetParameterValue("Post"), (DIVISION)process.GetParameterValue("Division"));
                            }
                            else
                            if (obj is SPORT_EXAMINATION_BASE)
                            {
                                form = new SportsExaminationBaseForm(false);
                            }
                            else
                            if (obj is EXAMINATION_BASE)
                            {
                                // context cannot be null here, because the enclosing test needs
                                // one of the listed strings. CompareTo is therefore called on a
                                // real string. MVD examinations open the examination-document
                                // choice form.
                                if (context.CompareTo("MVDExamination") == 0)
                                {
                                    // выбор списка осмотров
                                    form = new ExaminationDocsChoiceForm();
                                }
                                else
                                {
                                    // isRehab is true only when the "isRehab" parameter holds a
                                    // bool true. Any other value, or none, leaves it false.
                                    bool isRehab = false;
                                    if (process.GetParameterValue("isRehab") is bool)
                                    {
                                        isRehab = (bool)process.GetParameterValue("isRehab");
                                    }
                                    // The first argument is true whenever "FillServices" is
                                    // present with any value. NoDirection is true when the LPU's
                                    // default event type index equals the description index of
                                    // TREATMENT_EVENT.
                                    form = new ExaminationEventForm(process.GetParameterValue("FillServices") != null, isRehab);
                                    ((ExaminationEventForm)form).NoDirection = LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index;
                                }
                            }
                            else
                            if (obj is CONSULTATION_EVENT || obj is AIR_MEDICAL_SERVICE_EVENT)
                            {
                                form = new EventDORDERELForm();

                            }
                            else if (obj is SPORTS_MEDICAL_EVENT)
                            {
                                form = new SportsMedicalEventForm();
                            }
                            else
                            {
                                // Vaccination events are found with "as". A new one is prefilled
                                // by PrefillVaccinationEvent before its form is built.
                                VACCINATION_EVENT vaccinationEvent = obj as VACCINATION_EVENT;

                                if (vaccinationEvent != null)
                                {
                                    if (vaccinationEvent.IsNew)
                                    {
                                        PrefillVaccinationEvent(vaccinationEvent);
                                    }
                                    form = new VaccinationEventForm();
                                }
                                else
                                if (obj is TREATMENT_EVENT || obj is MENTAL_INSPECTION_EVENT)
                                {
                                    form = new EventDORDERELForm(true);
                                }
                                else if (obj is EMERGENCY_CALL_EVENT)
                                {
                                    form = new EmergencyCallEventForm();
                                }
                                else if (obj is MOTHERHOOD_EVENT)
                                {
                                    form = new MotherhoodEventForm();
                                }
                            }

                            // This runs after the subtype choice, even when no form was picked. A
                            // new event with no event date gets today's date.
                            if (obj.IsNew && ((AMBULANCE_EVENT)obj).EventDate.IsNull)
                            {
                                ((AMBULANCE_EVENT)obj).EventDate.Value = LocalConfiguration.GetDateTime().Date;
                            }
                        }
                        else
                        if (obj.Description.Name == "AKUZ.DIRECTION_BASE")
                        {
                            form = new AmbulanceDirectionToHospitalisationForm();
                        }
                        else
                        if (obj is ENTRY_TO_DOCTOR_INSPECTION || obj is ENTRY_TO_DOCTOR_INSPECTION_RE 
                            || obj is ENTRY_TO_MEDSERVICE || obj is SICK_CALL_ACCEPT_LINK 
                            || obj is ENTRY_TO_TELECONSULTATION || obj is ENTRY_DISPANSERISATION)
                        {
                            // Every type listed above is cast to ENTRY_AMBULANCE.
                            OperatorClientModule.OpenEntry((ENTRY_AMBULANCE)obj, process, context, _enumHolder.Get<EnumHolder>());
                        }
                        else
                        if (obj is CLINIC_EXAMINATION_ENTRY)
                        {
                            CLINIC_EXAMINATION_ENTRY clinicEntry = (CLINIC_EXAMINATION_ENTRY)obj;
                            clinicEntry.FetchAttributes = new PathsCollection();
                            clinicEntry.FetchAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sichExaminationType));
                            clinicEntry.FetchAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase));
                            clinicEntry.FetchAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.sipAmbulanceCard));
                            clinicEntry.FetchAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaBirthday));
                            clinicEntry.Fetch(false);

                            if (clinicEntry.ClinicExaminationItem.ExaminationBase == null)
                            {
                                // The patient is read through the already fetched path from the
                                // entry to the item to the patient.
                                var patient = (PATIENT)clinicEntry.GetAttribute(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sipPatient));
                                var ambCard = patient.GetAttribute(new Path(PATIENT.sipAmbulanceCard)) as AMBULANCE_CARD;
                                // With no card in this LPU, the patient's name, birthday and both
                                // addresses are fetched for a yes/no question. Any answer other
                                // than Yes ends the handling.
                                if (ambCard == null)
                                {
                                    patient.FetchAttributes = new PathsCollection(PATIENT.siacFIO);
                                    patient.FetchAttributes.Add(new Path(PATIENT.siaBirthday));
                                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                                    patient.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                                    patient.Fetch(false);
                                    // The registration-address line is added only when
                                    // BaseObject.Equals finds the real and legal address objects
                                    // different.
                                    if (MessageBox.Show("ФИО: " + patient.cFIO +
                                        "\r\nДата рождения: " + patient.Birthday.Value.ToLongDateString() +
                                        "\r\nАдрес:\r\n" + patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress) +
                                        (BaseObject.Equals(patient.AddressReal, patient.AddressLegal) ? string.Empty : ("\r\nАдрес по прописке:\r\n" + patient.GetAttributeAsString(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress)))) +
                                        "\r\n\r\nУ выбранного пациента нет амбулаторной карты в данной МО." +
                                        "\r\nСоздать амбулаторную карту?", "Поиск амбулаторной карты",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Yes runs CreateAmbulanceCardProcess synchronously with
                                        // the patient ID and the main LPU's code. The card is read
                                        // from the "AmbulanceCard" result.
                                        Process p = new Process("CreateAmbulanceCardProcess");
                                        p.SetParameterValue("patient_id", patient.PatientID.Value);
                                        p.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                                        ambCard = (AMBULANCE_CARD)p.Run()["AmbulanceCard"];
                                        // The card returned by the process is added to the
                                        // patient's cards. The patient's Apartment then gives the
                                        // instance of the card that belongs to that Apartment, and
                                        // that instance is used from here on.
                                        patient.AmbulanceCards.Add(ambCard);
                                        ambCard = (AMBULANCE_CARD)patient.Apartment[ambCard];
                                    }
                                    else return;
                                }

                                // The first condition is a Between test on the route-map type,
                                // using the MedicalRecordExamination and VaccinationExamination
                                // choice values as its two bounds.
                                Criteria criteria = new Criteria();
                                criteria.Add(new Criterion(
                                            new Path(EXAMINATION_TYPE.sichRouteMapType),
                                            new LexemList(
                                                new ChoiceOperand(
                                                    (int)RouteMapType.MedicalRecordExamination, "AKUZ.EXAMINATION_TYPE", "RouteMapType"),
                                                new ChoiceOperand(
                                                    (int)RouteMapType.VaccinationExamination, "AKUZ.EXAMINATION_TYPE", "RouteMapType")),
                                                CriterionOperator.Between));

                                // The examination type code must equal the item's code, and the
                                // type must be valid today: DateBegin on or before today, and
                                // DateEnd either null or on or after today.
                                criteria.Add(new Criterion(new Path(EXAMINATION_TYPE.sichExaminationType), new ConstOperand(clinicEntry.ClinicExaminationItem.ExaminationType.Value)));
                                DateTime currentDate = LocalConfiguration.GetDateTime().Date;
                                criteria.Add(new Criterion(new Path(EXAMINATION_TYPE.siaDateBegin), new ConstOperand(currentDate), CriterionOperator.LessOrEqual));
                                // criteria2 is an OR group nested in the AND criteria, so only the
                                // end-date test has two alternatives.
                                Criteria criteria2 = new Criteria(ConditionType.Or);
                                criteria2.Add(new Criterion(new Path(EXAMINATION_TYPE.siaDateEnd), new ConstOperand(null)));
                                criteria2.Add(new Criterion(new Path(EXAMINATION_TYPE.siaDateEnd), new ConstOperand(currentDate), CriterionOperator.GreaterOrEqual));
                                criteria.Add(criteria2);
                                Query query = new Query("AKUZ.EXAMINATION_TYPE", criteria);
                                // Top = 2 is enough to tell whether there is exactly one match.
                                // With one match it is used directly. With zero or several, the
                                // user picks from a modal list filtered by the same condition.
                                // Cancelling the list ends the handling without opening anything.
                                query.Top = 2;
                                QueryResult qr = query.Run();

                                EXAMINATION_TYPE type = null;
                                if (qr.Count == 1)
                                {
                                    // A single match skips the list. For example, two valid types
                                    // for the code lead to the modal list.
                                    type = (EXAMINATION_TYPE)qr[0];
                                }
                                else
                                {
                                    // The modal list shows the same filtered set as the query by
                                    // reusing its Condition and ReturnAttributes. It allows one
                                    // selection only and does not save its list state.
                                    StandardListFormParameters p = new StandardListFormParameters();
                                    p.Entity = "AKUZ.EXAMINATION_TYPE";
                                    p.Caption = "Выберите вид медосмотра";
                                    p.FetchAttributes = query.ReturnAttributes;
                                    p.HiddenFilterLexem = query.Condition;
                                    p.MultiSelect = false;
                                    p.SaveListState = false;

                                    type = OpenListProcess.OpenListModal(p) as EXAMINATION_TYPE;
                                    if (type == null)
                                        return;
                                }

                                // The examination is created with a null Apartment argument. The
                                // current post is then taken through GetTheSame in the
                                // examination's own Apartment.
                                EXAMINATION_BASE examinationBase = EXAMINATION_BASE.GetInstance(true, null);
                                examinationBase.Post = LocalConfiguration.CurrentPost.GetTheSame(examinationBase.Apartment);
                                examinationBase.AmbulanceCard = ambCard;
                                examinationBase.ExaminationType = type;

                                // The item and the examination are linked both ways before the
                                // examination's form is opened.
                                clinicEntry.ClinicExaminationItem.ExaminationBase = examinationBase;
                                examinationBase.ClinicExaminationItem = clinicEntry.ClinicExaminationItem;

                                // The child process reuses the current context and sets
                                // FillServices. The EXAMINATION_BASE handling above reads any
                                // non-null FillServices as true.
                                Process p2 = OpenFormProcess.Create(examinationBase, true, context);
                                p2.SetParameterValue("FillServices", true);
                                process.Add(p2);
                            }
                        }
                        else
                        if (obj is MEDICAL_EXAMINATION)
                        {
                            // Examinations in doctor contexts. An extra fetch path loads the main
                            // examination when the object is a repeat examination. The optional
                            // "entry" is read with "as" and may be null.
                            ENTRY_AMBULANCE entryAmbulance = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                            MEDICAL_EXAMINATION medicalExamination = (MEDICAL_EXAMINATION)obj;
                            medicalExamination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain));
                            medicalExamination.Fetch(false);

                            // A missing ticket number becomes -1. A value that is not an int
                            // throws at the unboxing cast. IsTeleconsultation defaults to false in
                            // the same way.
                            int ticketNumber = (int)(process.GetParameterValue("TicketNumber") ?? -1);
                            var isTeleconsultation = (bool)(process.GetParameterValue("IsTeleconsultation") ?? false);
                            // The form receives the module itself through its constructor. Because
                            // Data is set here, the closing step leaves Data and SchemaComponent
                            // unchanged.
                            form = new DoctorInspectCardFormNew(this, ticketNumber, entryAmbulance, isTeleconsultation);
                            // A repeat examination binds the form to its main examination, so the
                            // repeat's own data is not what the form shows.
                            if (obj is MEDICAL_EXAMINATION_RE mehr) {
                                form.Data = mehr.MedicalExaminationMain;
                            } else {
                                form.Data = obj;
                            }

                            // IsDirty, when present, must be a bool. If it is true, the form
                            // starts in the changed state.
                            bool isDirty = false;
                            if (process.GetParameterValue("IsDirty") != null)
                                isDirty = (bool)process.GetParameterValue("IsDirty");

                            if (isDirty)
                                form.SetDirty();
                        }
                        else
                        if (obj is DOCTOR_INSPECTION)
                        {
                            ENTRY_AMBULANCE entryAmbulance = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                            DOCTOR_VISIT doctorVisit = (DOCTOR_VISIT)obj;
                            doctorVisit.FetchAttributes = new PathsCollection(DOCTOR_VISIT.sipMedicalExamination);
                            doctorVisit.FetchAttributes.Add(VISIT.siaVisitDate);
                            doctorVisit.FetchAttributes.Add(VISIT.sipPost);
                            doctorVisit.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits));
                            doctorVisit.Fetch(false);

                            // A visit with no examination gets a new main examination in its own
                            // Apartment. The examination is added to the event's records, and the
                            // visit's date and post are copied onto it.
                            if (doctorVisit.MedicalExamination == null)
                            {
                                doctorVisit.MedicalExamination = (MEDICAL_EXAMINATION)MEDICAL_EXAMINATION_MAIN.GetInstance(true, doctorVisit.Apartment);
                                doctorVisit.AmbulanceEvent.AmbulanceRecords.Add(doctorVisit.MedicalExamination);
                                doctorVisit.MedicalExamination.ExaminationDate.Value = doctorVisit.VisitDate.Value;
                                doctorVisit.PostingDate.Value = doctorVisit.VisitDate.Value;
                                doctorVisit.MedicalExamination.Post = doctorVisit.Post;
                            }

                            // Same ticket-number default of -1 as above, but the teleconsultation
                            // flag is always false, and the form is bound to the visit's
                            // examination.
                            int ticketNumber = (int)(process.GetParameterValue("TicketNumber") ?? -1);
                            form = new DoctorInspectCardFormNew(this, ticketNumber, entryAmbulance, false);
                            form.Data = doctorVisit.MedicalExamination;

                            bool isDirty = false;
                            if (process.GetParameterValue("IsDirty") != null)
                                isDirty = (bool)process.GetParameterValue("IsDirty");

                            if (isDirty)
                                form.SetDirty();
                        }
                        else
                        if (obj is ROUTE_TO_DOCTOR_INSPECTION)
                        {
                            // Route records to a doctor in doctor contexts. The common selector is
                            // turned on by any non-empty "CommonSelectorUsage" string.
                            form = new RouteToDoctorInspectionForm();
                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                        }
                        else if (obj is RVC19_CONTACT)
                        {
                            form = new Rvc19ContactForm();
                        }
                        else
                        if (obj is RVC19_DOCUMENT)
                        {
                            form = new Rvc19DocumentForm();
                        }
                        else
                        if (obj is DIAGNOSTICS_RESULTS)
                        {
                            DIAGNOSTICS_RESULTS diag = (DIAGNOSTICS_RESULTS)obj;

                            if (diag.IsNew && diag.PostingDate.IsNull)
                            {
                                diag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                            }

                            ENTRY_AMBULANCE entryAmbulance = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                            EVENT_SERVICE service = process.GetParameter("service") as EVENT_SERVICE;
                            // The services list is read from process data, not from parameters.
                            // The single "service" comes from a parameter.
                            var services = process.GetDataValue("services") as List<RESEARCH>;
                            form = DiagnosticsClientModule.OpenDiagnosticsResults(diag, entryAmbulance, services, context, this, service);
                        }
                        else
                        if (obj is ROUTE_TO_DIAGNOSTICS)
                        {
                            ROUTE_TO_DIAGNOSTICS rtd = (ROUTE_TO_DIAGNOSTICS)obj;
                            rtd.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                            rtd.Fetch(false);

                            // A new route with no event opens AmbulanceCardEditForm synchronously
                            // again and again, as long as each run returns a card. When a run
                            // returns no card, the handling ends with no route form.
                            if (rtd.IsNew && rtd.AmbulanceEvent == null)
                            {
                                AMBULANCE_CARD newCard;
                                do
                                {
                                    var patientSearchProcess = OpenFormProcess.Create(new AmbulanceCardEditForm(context, context) { SchemaComponent = this }, true);
                                    // The result of Run is read by indexing it with the process
                                    // itself and casting to AMBULANCE_CARD. Any other value counts
                                    // as null and ends the loop.
                                    newCard = patientSearchProcess.Run()[patientSearchProcess] as AMBULANCE_CARD;
                                }
                                while (newCard != null);
                                return;
                            }

                            // A caller can supply a ready form through
                            // "CreateForm_SendPointExchangeCDAForm". Otherwise a
                            // RouteToDiagnosticsForm is built.
                            form = process.GetParameterValue("CreateForm_SendPointExchangeCDAForm") as IForm;

                            if(form == null)
                            {
                                 form = new RouteToDiagnosticsForm();
                                ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                    ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                            }
                            else
                            if(LocalConfiguration.PointExchange != null)
                            {
                                var routeRecord = (ROUTE_TO_DIAGNOSTICS)obj;
                                // FetchAttributes is replaced so this fetch loads only the
                                // clinical-document link before the null check.
                                routeRecord.FetchAttributes = new PathsCollection(ROUTE_RECORD.sipPointExchangeClinicaldocument);
                                routeRecord.Fetch(false);
                                if(routeRecord.PointExchangeClinicaldocument == null)
                                {
                                    routeRecord.PointExchangeClinicaldocument = LocalConfiguration.PointExchange;
                                }
                            }

                        }
                    }
                    else
                    if (context == "viewfiles" && obj is ROUTE_RECORD)
                    {
                        form = new RouteRecordFilesForm();
                    }
                    else
                    if(context == "doctor_operator" && obj is AMBULANCE_DOCTOR_INSPECTION)
                    {
                        ENTRY_TO_DOCTOR_INSPECTION entry = process.GetParameterValue("entry") as ENTRY_TO_DOCTOR_INSPECTION;
                        DOCTOR_VISIT doctorVisit = (DOCTOR_VISIT)obj;
                        doctorVisit.FetchAttributes = new PathsCollection(VISIT.sipAmbulanceEvent);
                        doctorVisit.Fetch(false);
                        // An EXAMINATION_BASE event opens the edit form when the default event
                        // type index equals CONSULTATION_EVENT's index. It opens the operator form
                        // when that index equals TREATMENT_EVENT's. With any other default it
                        // opens nothing.
                        if (doctorVisit.AmbulanceEvent is CONSULTATION_EVENT || (doctorVisit.AmbulanceEvent is EXAMINATION_BASE && LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index))
                        {
                            form = new AmbulanceDoctorInspectionEditForm(entry);
                        }
                        else
                        if (doctorVisit.AmbulanceEvent is TREATMENT_EVENT || doctorVisit.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT
                            || doctorVisit.AmbulanceEvent is EMERGENCY_CALL_EVENT || doctorVisit.AmbulanceEvent is SPORTS_MEDICAL_EVENT
                            || (doctorVisit.AmbulanceEvent is EXAMINATION_BASE && LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index))
                        {
                            form = new AmbulanceInspectionOperatorFormUZ(entry);
                        }
                    }
                    else
                    if (context == "unsigned_records")
                    {
                        if (obj is MEDICAL_EXAMINATION)
                        {
                            // The current post's division ID and one timestamp are read once and
                            // passed to the form.
                            var currentDivision = LocalConfiguration.CurrentPost.Division.DivisionID.Value;
                            var currentPost = LocalConfiguration.CurrentPost;
                            var currentDateTime = LocalConfiguration.GetDateTime();
                            form = new MainExaminationForm(currentPost ?? LocalConfiguration.CurrentPost, currentDivision, false, currentDateTime);
                            form.ForceReadOnly = true;
                            process.SetParameterValue("ForceModal", true);
                        }
                    }
                    else
                    if (obj is MEDICAL_EXAMINATION)
                    {
                        if (context == "lanletia")
                        {
                            POST post = (POST)process.GetParameterValue("CurrentPost");
                            // The symptoms text comes from process data. "CurrentPost" is a direct
                            // cast, with the configured current post used when it is null.
                            form = new LanletiaForm(process.GetDataValue("symptoms") as string, post ?? LocalConfiguration.CurrentPost);
                        }
                        else
                        if (context == "doctor_examination" || context == "paid_lite_service_doctor" || context == "paid_service_doctor" || context == "councilGoal" || context == "examination_addins" || context == "open_old_form" || context == "protocol_edit")
                        {
                            // The nullable cast lets a missing tabIndex become 0. A value of any
                            // other type throws.
                            int tab = (int?)process.GetParameter("tabIndex") ?? 0;
                            // New and existing examinations follow similar paths. New ones also
                            // handle "paid_lite_service_doctor" under the new-form setting and
                            // apply predefined protocol attributes.
                            if (obj.IsNew)
                            {
                                // UseNewMedicalExaminationForm is the switch between
                                // protocol-driven forms and the classic examination form.
                                if (UseNewMedicalExaminationForm)
                                {
                                    if (context == "open_old_form")
                                    {
                                        form = new AmbulanceMedicalExaminationForm(tab);
                                    }
                                    else if (context == "councilGoal")
                                    {
                                        form = new CouncilInputForm();
                                    }
                                    else if (context == "examination_addins")
                                    {
                                        form = new CdaMedicalExaminationAddinsForm();
                                    }
                                    else if (context == "paid_lite_service_doctor")
                                    {
                                        form = new IdustrialMedicalExaminationForm();
                                    }
                                    else
                                    {
                                        // Looks up examination protocols for the main LPU that are
                                        // marked as main (value 1) and whose end date is not
                                        // before now.
                                        Query query = new Query("AKUZ.PROPERTY_PROTOCOL_EXAMINATION");
                                        Criteria criteria = new Criteria();
                                        criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                        criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaIsMainProtocol), new ConstOperand(1)));
                                        criteria.Add(new Criterion(PROPERTY_PROTOCOL_BASE.siaEndDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
                                        query.Condition = criteria;
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                                        QueryResult result = query.Run();

                                        List<PROPERTY_PROTOCOL_EXAMINATION> matchingProtocols = new List<PROPERTY_PROTOCOL_EXAMINATION>();
                                        // Each protocol with a non-null Lexem is parsed from XML
                                        // and evaluated against the examination. Only a bool true
                                        // counts as a match. Null lexems, false results and
                                        // non-bool results are all skipped.
                                        foreach (PROPERTY_PROTOCOL_EXAMINATION lexicon in result)
                                        {
                                            if (!lexicon.Lexem.IsNull)
                                            {
                                                ILexem lexeme = LexemProcessor.ParseXml(lexicon.Lexem.Value);

                                                // FetchAttributes is replaced on every pass, so each
                                                // fetch loads exactly the attributes the current
                                                // lexeme needs before it is evaluated.
                                                obj.FetchAttributes = new PathsCollection();
                                                obj.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexeme, null));
                                                obj.Fetch(false);

                                                object value = lexeme.Evaluate(obj, null);
                                                if (value is bool && (bool)value)
                                                {
                                                    matchingProtocols.Add(lexicon);
                                                }
                                            }
                                        }

                                        bool protocolProcessed = false;
                                        if (matchingProtocols.Count > 0)
                                        {
                                            // Only the first match is used, in the order the query
                                            // returned them. Its designer, predefined attributes
                                            // and protocol forms, with their designers and open
                                            // contexts, are fetched next.
                                            PROPERTY_PROTOCOL_EXAMINATION ppe = matchingProtocols[0];
                                            ppe.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
                                            ppe.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.sicPropertyPredefinedAttributess);
                                            ppe.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolFormss, PROPERTY_PROTOCOL_FORMS.siaDesigner));
                                            ppe.FetchAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sicPropertyProtocolFormss, PROPERTY_PROTOCOL_FORMS.siaOpenContext));
                                            ppe.Fetch(false);
                                            // Predefined attributes are passed to
                                            // SetPredefinedAttributes on the new examination only
                                            // when the protocol defines at least one.
                                            if (ppe.PropertyPredefinedAttributess.Count > 0)
                                            {
                                                ppe.SetPredefinedAttributes(obj);
                                            }
                                            string designer = ppe.Designer.Value;
                                            // Protocol forms are copied into a list for
                                            // ProtocolForm. When there are none, the form gets
                                            // null instead of an empty list.
                                            if (ppe.PropertyProtocolFormss.Count > 0)
                                            {
                                                List<PROPERTY_PROTOCOL_FORMS> lst = new List<PROPERTY_PROTOCOL_FORMS>();
                                                foreach (PROPERTY_PROTOCOL_FORMS item in ppe.PropertyProtocolFormss)
                                                {
                                                    lst.Add(item);
                                                }
                                                form = new ProtocolForm(designer, lst);
                                            }
                                            else
                                            {
                                                form = new ProtocolForm(designer, null);
                                            }

                                            // Data and SchemaComponent are set here, so the
                                            // closing step does not set them again.
                                            form.Data = obj;
                                            form.SchemaComponent = this;
                                            protocolProcessed = true;
                                        }
                                        // With no matching protocol, the classic examination form
                                        // opens at the requested tab.
                                        if (!protocolProcessed)
                                        {
                                            form = new AmbulanceMedicalExaminationForm(tab);
                                        }

                                    }
                                }
                                else
                                if (context == "paid_lite_service_doctor")
                                {
                                    form = new IdustrialMedicalExaminationForm();
                                }
                                else
                                {
                                    form = new AmbulanceMedicalExaminationForm(tab);
                                }
                            }
                            else
                            {
                                ((MEDICAL_EXAMINATION)obj).FetchAttributes.Add(MEDICAL_EXAMINATION.siaExaminationDate);
                                ((MEDICAL_EXAMINATION)obj).Fetch(false);

                                // Existing examinations handle only three special contexts.
                                // "paid_lite_service_doctor" is not among them here, so under the
                                // new-form setting it goes through the protocol search.
                                if (UseNewMedicalExaminationForm)
                                {
                                    if (context == "open_old_form")
                                    {
                                        form = new AmbulanceMedicalExaminationForm(tab);
                                    }
                                    else if (context == "councilGoal")
                                    {
                                        form = new CouncilInputForm();
                                    }
                                    else if (context == "examination_addins")
                                    {
                                        form = new CdaMedicalExaminationAddinsForm();
                                    }
                                    else
                                    {
                                        Query query = new Query("AKUZ.PROPERTY_PROTOCOL_EXAMINATION");
                                        Criteria criteria = new Criteria();
                                        criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                                        criteria.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaIsMainProtocol), new ConstOperand(1)));
                                        criteria.Add(new Criterion(PROPERTY_PROTOCOL_BASE.siaEndDate, new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.GreaterOrEqual));
                                        query.Condition = criteria;
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                                        query.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
                                        QueryResult result = query.Run();

                                        List<PROPERTY_PROTOCOL_EXAMINATION> matchingProtocols = new List<PROPERTY_PROTOCOL_EXAMINATION>();

                                        // The same lexeme evaluation as for new examinations: each
                                        // non-null lexeme is fetched for, evaluated, and kept only
                                        // on a bool true.
                                        foreach (PROPERTY_PROTOCOL_EXAMINATION lexicon in result)
                                        {
                                            if (!lexicon.Lexem.IsNull)
                                            {
                                                ILexem lexeme = LexemProcessor.ParseXml(lexicon.Lexem.Value);

                                                obj.FetchAttributes = new PathsCollection();
                                                obj.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexeme, null));
                                                obj.Fetch(false);

                                                object value = lexeme.Evaluate(obj, null);
                                                if (value is bool && (bool)value)
                                                {
                                                    matchingProtocols.Add(lexicon);
                                                }
                                            }
                                        }

                                        bool protocolProcessed = false;
                                        if (matchingProtocols.Count > 0)
                                        {
                                            // For existing records only the designer is fetched.
                                            // ProtocolForm gets no forms list, and predefined
                                            // attributes are not applied.
                                            PROPERTY_PROTOCOL_EXAMINATION ppe = matchingProtocols[0];
                                            ppe.FetchAttributes.Add(PROPERTY_PROTOCOL_BASE.siaDesigner);
                                            ppe.Fetch(false);
                                            form = new ProtocolForm(ppe.Designer.Value, null);

                                            form.Data = obj;
                                            form.SchemaComponent = this;
                                            protocolProcessed = true;
                                        }
                                        if (!protocolProcessed)
                                        {
                                            // With no matching protocol, the existing examination
                                            // opens in the classic form at the requested tab.
                                            form = new AmbulanceMedicalExaminationForm(tab);
                                        }

                                    }
                                }
                                else
                                if (context == "paid_lite_service_doctor")
                                {
                                    form = new IdustrialMedicalExaminationForm();
                                }
                                else
                                {

                                    form = new AmbulanceMedicalExaminationForm(tab);
                                }
                            }
                        }
                    }
                    else
                    if (context == "visit_records_list" && obj is AMBULANCE_EVENT)
                    {
                        form = new AmbulanceRecordsListEditForm();
                    }
                    else
                    if (context == "OTHER_INSPECTIONS" && obj is AMBULANCE_DOCTOR_INSPECTION)
                    {
                        form = new OtherInspectionForm();
                    }
                    else
                    if (context == "indicator_panel" && obj is ENTRY_PRE)
                    {
                        ENTRY_PRE ep = (ENTRY_PRE)obj;
                        ep.FetchAttributes = new PathsCollection(ENTRY_BASE.sichEntryKind);
                        ep.Fetch(false);
                        if (ep.EntryKind.Value == (int)EntryKind.DoctorRepeatedInspection || ep.EntryKind.Value == (int)EntryKind.MedSerivce)
                        {
                            form = new EntryPreDocForm();
                        }
                        else
                        {
                            form = new EntryPreForm();
                        }

                        // Both pre-entry forms are forced modal.
                        process.SetParameterValue("ForceModal", true);
                    }
                    else
                    if ((context == Context || context == "doctorform" || context == "AddPayRoute") && obj is ROUTE_TO_DOCTOR_INSPECTION)
                    {
                        form = new RouteToDoctorInspectionForm();
                        if (process.GetParameterValue("ForceReadOnly") is bool)
                        {
                            form.ForceReadOnly = (bool)process.GetParameterValue("ForceReadOnly");
                        }
                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                            ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                    }
                    else
                    if (context == "doctorform" || (context == "AmbulanceCardCommon" && obj is DIAGNOSTICS_RESULTS || context == Context && obj is ROUTE_TO_DIAGNOSTICS))
                    {
                        // Exact entity names select the form. Names not listed leave form null.
                        switch (obj.Description.Name)
                        {
                            case CONSULTANT_LIST._Entity:
                                // Both consultant-list forms get the examination from the "ME"
                                // data value, which is null if absent or of another type.
                                form = new ConsultantListForm(process.GetDataValue("ME") as MEDICAL_EXAMINATION);
                                break;
                            case REFERRAL_SIMPLE._Entity:
                                form = new ReferralSimpleForm(process.GetDataValue("ME") as MEDICAL_EXAMINATION);
                                break;
                            case CONSULTANT_LIST_SERVICE._Entity:
                                form = new ConsultantListServiceInputForm();
                                break;
                            case CONSULTANT_LIST_COMMISSION._Entity:
                                form = new ConsultantListCommissionAddForm();
                                break;
                            // This is the same diagnostics-route handling as the one in the
                            // general doctor branch. The only difference is that there is no
                            // return after the card-edit loop, so execution reaches the closing
                            // step with form still null.
                            case ROUTE_TO_DIAGNOSTICS._Entity:
                                {
                                    ROUTE_TO_DIAGNOSTICS rtd = (ROUTE_TO_DIAGNOSTICS)obj;
                                    rtd.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                                    rtd.Fetch(false);
                                    if (rtd.IsNew && rtd.AmbulanceEvent == null)
                                    {
                                        Process chProcess;
                                        AMBULANCE_CARD newCard;
                                        do
                                        {
                                            chProcess = OpenFormProcess.Create(new AmbulanceCardEditForm(context, context) { SchemaComponent = this }, true);
                                            // The loop ends only when a run returns no card. Each
                                            // pass creates a new card-edit form and a new process.
                                            newCard = chProcess.Run()[chProcess] as AMBULANCE_CARD;
                                        }
                                        while (newCard != null);
                                    }
                                    else
                                    {
                                        // A caller-supplied form is used as it is. When
                                        // PointExchange is configured, it only fills the route's
                                        // empty clinical-document link.
                                        form = process.GetParameterValue("CreateForm_SendPointExchangeCDAForm") as IForm;
                                        if(form == null)
                                        {
                                            form = new RouteToDiagnosticsForm();
                                            ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                                ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                        }
                                        else
                                        if (LocalConfiguration.PointExchange != null)
                                        {
                                            var routeRecord = (ROUTE_TO_DIAGNOSTICS)obj;
                                            routeRecord.FetchAttributes = new PathsCollection(ROUTE_RECORD.sipPointExchangeClinicaldocument);
                                            routeRecord.Fetch(false);
                                            if (routeRecord.PointExchangeClinicaldocument == null)
                                            {
                                                routeRecord.PointExchangeClinicaldocument = LocalConfiguration.PointExchange;
                                            }
                                        }
                                    }
                                }
                                break;
                            // All of these diagnostic entity names are treated as
                            // DIAGNOSTICS_RESULTS: a new record gets today's posting date, and the
                            // form comes from OpenDiagnosticsResults.
                            case PREGNANT_DIAGNOSTICS._Entity:
                            case HEMODIALYSIS_RECORD._Entity:
                            case DIAGNOSTICS_RESULTS._Entity:
                            case HITECH_DIAGNOSTICS._Entity:
                            case CARDIO_DIAGNOSTICS._Entity:
                            case HOLTER_DIAGNOSTICS._Entity:
                            case X_RAY_DIAGNOSTICS._Entity:
                            case ARMIS_DIAGNOSTICS._Entity:
                            case DIAGNOSTICS_RESULTS_HISTOLOGICAL._Entity:
                                {
                                    DIAGNOSTICS_RESULTS diag = (DIAGNOSTICS_RESULTS)obj;

                                    if (diag.IsNew && diag.PostingDate.IsNull)
                                    {
                                        diag.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                                    }

                                    // The entry is a parameter read with "as", the services list
                                    // is process data, and the single service is a parameter. Each
                                    // may be null.
                                    ENTRY_AMBULANCE entryAmbulance = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                                    EVENT_SERVICE service = process.GetParameter("service") as EVENT_SERVICE;
                                    var services = process.GetDataValue("services") as List<RESEARCH>;
                                    form = DiagnosticsClientModule.OpenDiagnosticsResults(diag, entryAmbulance, services, context, this, service);
                                }
                                break;
                            case CANCEL_DIAGNOSTICS._Entity:
                                form = new CancelDiagnosticsForm();
                                break;
                            // Risk-group diagnostics: a new record with no risk group gets a
                            // default one before PrgDiagnosticsForm2 opens.
                            case PRG_DIAGNOSTICS._Entity:
                                {
                                    var prd = (PRG_DIAGNOSTICS)obj;

                                    if (prd.IsNew)
                                    {
                                        ((PRG_DIAGNOSTICS)obj).FetchAttributes = new PathsCollection(PRG_DIAGNOSTICS.sipPrgRiskGroupDictionary);
                                        prd.Fetch(false);
                                        if (prd.PrgRiskGroupDictionary == null)
                                        {
                                            // The default comes from the first dictionary row
                                            // ordered by code (Top = 1). The query runs once, and
                                            // its result stays in the prgDict0QR field for later
                                            // calls.
                                            if (prgDict0QR == null)
                                            {
                                                var query = new Query(PRG_RISK_GROUP_DICTIONARY._Entity);
                                                query.Top = 1;
                                                query.AddLexemToOrderBy(PRG_RISK_GROUP_DICTIONARY.siaCode);

                                                prgDict0QR = query.Run(); 
                                            }

                                            // An empty dictionary leaves the risk group null, and
                                            // the form still opens.
                                            if (prgDict0QR.Count > 0)
                                                prd.PrgRiskGroupDictionary = (PRG_RISK_GROUP_DICTIONARY)prgDict0QR[0];
                                         }
                                    }

                                    form = new PrgDiagnosticsForm2();
                                    // "isOpened" is set on the process every time this form is
                                    // chosen, for new and existing records alike.
                                    process.SetParameterValue("isOpened", true);
                                }
                                break;
                        }
                    }
                    else if (context == "EventMed")
                    {
                        // Event medicaments get the examination from the "MedicalExamination"
                        // parameter, which is null if absent or of another type.
                        form = new EventMedicamentsForm(process.GetParameter("MedicalExamination") as MEDICAL_EXAMINATION);
                    }
                    else
                    if(context == "route_remote_entry" && obj is ROUTE_TO_DOCTOR_INSPECTION && process.GetHeadProcess().GetDataValue("RouteRecord") == null)
                    {
                        form = new RouteRecordForm();
                        process.GetHeadProcess().SetDataValue("RouteRecord", "RouteRecord");
                    }
                    else
                    if (obj is CLINICAL_RECOMMENDATION)
                    {
                        // Clinical recommendations open read-only, and only in the module,
                        // "doctor_self" or "doctor_examination" contexts.
                        if (context == Context || context == "doctor_self" || context == "doctor_examination")
                        {
                            form = new ClinicalRecommendationForm();
                            form.ForceReadOnly = true;
                        }
                    }
                    // Common closing step: a chosen form is opened through a new COMMAND_OPEN_FORM
                    // child process.
                    if (form != null)
                    {
                        // Only forms whose Data is still empty get the object and this module as
                        // their schema component. Forms already bound by a branch keep their own
                        // settings.
                        if (form.Data == null)
                        {
                            form.Data = obj;
                            form.SchemaComponent = this;
                        }
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
                else
                if (process.Name == "DeleteEntryProcess")
                {
                    if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                    {
                        // 03.06.2020
                        // Удаление отменяет вызов. Отмену нужно делать через сброс таких записей
                        if(process.Object is SICK_CALL_ACCEPT_LINK)
                        {
                            MessageBox.Show("Удаление данной записи невозможно! Воспользуйтесь отменой вызова.", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            process.StopProcessing = true;
                            return;
                        }

                        // OK stores the marker, the Doctor delete place, the reason text and its
                        // type. Any other result stops processing.
                        DeleteReasonForm dlg = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                            process.SetParameterValue("DeletePlace", (int)ENTRY_BASE.OperatorEntryPlace.Doctor);
                            process.SetParameterValue("DeleteReason", dlg.ReasonTextBox.Text);
                            process.SetParameterValue("TypeDeleteReason", dlg.TypeDeleteReason);
                        }
                        else
                        {
                            process.StopProcessing = true;
                        }
                        // The dialog is disposed after either answer.
                        dlg.Dispose();
                    }
                    // Every deletion path returns here, so no later stage code runs for this
                    // process.
                    return;
                }
                else
                if (process.Name == "viewCDADocument")
                {
                    process.SendOnServer = false;
                    string context = process.GetDataValue("Context") as string;
                    if (context == Context || context == "doctorform" || context == "telemedicine_consultant" || context == "telemedicine_doctor")
                    {
                        ViewCDADocumentForm vcf;
                        // A BaseObject on the process opens the viewer for that object directly.
                        if (process.Object is PriteTra.Common.BaseObject)
                        {
                            vcf = new ViewCDADocumentForm((PriteTra.Common.BaseObject)process.Object);
                            vcf.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(vcf, true));
                            return;
                        }

                        // Otherwise "isCardNote" and "id" must be present and typed. A null value
                        // throws when unboxed.
                        bool isCardNote = (bool)process.GetDataValue("isCardNote");
                        Guid id = (Guid)process.GetDataValue("id");
                        // A card note opens the viewer by its Guid.
                        if (isCardNote)
                        {
                            vcf = new ViewCDADocumentForm(id);
                            vcf.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(vcf, true));
                            return;
                        }

                        // For any other id, a route record to a doctor whose medical-record ID
                        // equals the id is looked up, with at most one row returned.
                        Query query = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
                        query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(id));
                        query.Top = 1;
                        QueryResult result = query.Run();

                        if (result.Count > 0)
                        {
                            // A found route opens in the "doctorform" context, which this method's
                            // route-to-doctor branch for that context handles. If no route is
                            // found, nothing opens.
                            process.Add(OpenFormProcess.Create((ROUTE_TO_DOCTOR_INSPECTION)result[0], true, "doctorform", true));
                        }
                    }
                }
            }
        }
    }
}
