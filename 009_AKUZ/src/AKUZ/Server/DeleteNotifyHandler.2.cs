/*
 * Runs checks and follow-up work around delete processes on server objects. Before a "Delete", the
 * deleted object is routed to per-type handling in two passes: first a chain of runtime type
 * tests, then a switch on the name of the object's root description. Each route can call a
 * handler, abort the process with a message, or throw. Before a "KERNEL_DELETE" of an inspection
 * outcome, the related doctor visits are tied to the process. After the "Delete" of an event, its
 * linked emergency ambulance record is detached, or the deletion is aborted. Any exception raised
 * in the before-stage is rethrown as one client-facing error naming the object's description.
 */
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.LowLevel;
using PriteTra.Expression;

using System;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using EHR.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Контроллер для обработки удаления
    /// </summary>
    internal partial class DeleteNotifyHandler : BaseHandler
    {
        /// <summary>
        /// Метод, оповещающий о процессе
        /// </summary>
        /// <param name="stage">стадия</param>
        /// <param name="process">процесс</param>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Local helper called only from the default branch of the switch, so it runs only for
            // objects whose root name has no case of its own. It acts only on
            // CDA_DIAGNOSIS_PATHOLOGY. For that type it passes the object, the
            // CDA_DIAGNOSIS_PATHOLOGY.sipCdaDiagnosis path constant and the current process (here
            // named b) to SetDependency. Any other object, or a null one, passes through
            // untouched.
            void SetDeleteProcessDependency(BaseObject bo, Process b)
            {
                // The pattern match both tests and casts, so SetDependency receives the typed
                // object. A null bo fails the test and is skipped.
                if (bo is CDA_DIAGNOSIS_PATHOLOGY cdaDiagnosisPathology)
                    SetDependency(cdaDiagnosisPathology, CDA_DIAGNOSIS_PATHOLOGY.sipCdaDiagnosis, b);
            }

            // Before-stage work needs a BaseObject payload. A process whose Object is anything
            // else gets no handling from this method, and neither does any stage value other than
            // Before and After. For example, a Before notification on a Delete whose Object is not
            // a BaseObject does nothing here.
            if (stage == NotifyStage.Before && process.Object is BaseObject)
            {
                // The as-cast cannot give null because the is-test in the condition above has just
                // passed. The variable is declared outside the try so the catch can still use the
                // object's description in its message.
                var currentObj =  process.Object as BaseObject;
                // One try covers both the Delete and the KERNEL_DELETE branch. Exceptions from
                // handlers, from Fetch, and from throw statements written directly in a case all
                // land in the single catch below and are rethrown as a ClientInformationException.
                try
                {
                    #region "Удаление объектов..."
                    // Deletion is recognised only by the exact process name string. For a Delete,
                    // the type chain and the switch both run for the same object, one after the
                    // other. One object can therefore get a type-specific handler from the chain
                    // and also a root-name handler or the default handling from the switch.
                    if (process.Name == "Delete")
                    {
                        // At most one of these else-if branches fires, and they are tried in the
                        // listed order. Because is also matches subclasses, if one listed type
                        // derives from another listed after it, the later handler never runs for
                        // that object. An object that matches none of them goes straight on to the
                        // switch.
                        if (currentObj is AMBULANCE_CARD_RECORD)
                            AMBULANCE_CARD_RECORD_Notify(process);
                        else if (currentObj is MDK_POST)
                            MDK_POST_Notify(process);
                        else if (currentObj is REHABILITATION_TARGET)
                            REHABILITATION_TARGET_Notify(process);
                        else if (currentObj is REHABILITATION_TASK)
                            REHABILITATION_TASK_Notify(process);
                        else if (currentObj is MKF_DIAGNOSIS_ELEMENT)
                            MKF_DIAGNOSIS_ELEMENT_Notify(process);
                        else if (currentObj is EVENT_REHABILITATION_CARD)
                            EVENT_REHABILITATION_CARD_Notify(process);
                        else if (currentObj is PHASE_REHABILITATION)
                            PHASE_REHABILITATION_Notify(process);
                        else if (currentObj is MKF_DIAGNOSIS)
                            MKF_DIAGNOSIS_Notify(process);
                        else if (currentObj is CDA_DOCUMENT)
                            CDA_DOCUMENT_Notify(process);


                        // The switch keys on the root description's name, not on the object's own
                        // class, so every descendant of a root shares one case. For example, any
                        // object whose root is AKUZ.EVENT_BASE reaches EVENT_BASE_Notify whatever
                        // its concrete type. A string switch compares ordinally and is
                        // case-sensitive, so a root name that differs only in casing falls through
                        // to default.
                        switch (currentObj.Description.RootDescription.Name)
                        {
                            // Each handler call here passes only the process, and no return value
                            // is used. A handler reads the object being deleted from the process
                            // and reports refusal through the process or by throwing.
                            case "AKUZ.CDA_DICTONARY_BASE":
                                CDA_DICTONARY_BASE_Notify(process);
                                break;
                            case "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD":
                                MOVEMENTS_DIVISION_REANIMATION_CARD_Notify(process);
                                break;
                            case "AKUZ.CDA_DOCUMENTED_EVENT_INFO":
                                CDA_DOCUMENTED_EVENT_INFO_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_EPISODE":
                                MEDICAL_EPISODE_Notify(process);
                                break;
                            case "AKUZ.PROPERTY_PROTOCOL_BASE":
                                PROPERTY_PROTOCOL_BASE_Notify(process);
                                break;
                            case "AKUZ.DIVISION_LINK_STRUCTURE_BED":
                                // Deleting a DIVISION_LINK_STRUCTURE_BED is refused outright with
                                // process.Abort. The message tells the user to set a closing date
                                // instead. No handler is consulted for this root.
                                process.Abort("Удаление профиля койки в отделении запрещено. Установите дату закрытия");
                                break;
                            case "AKUZ.AMOUNT_BED":
                                AMOUNT_BED_Notify(process);
                                break;
                            case "AKUZ.REGISTER":
                                REGISTER_Notify(process);
                                break;
                            case "AKUZ.REGISTER_ITEM":
                                REGISTER_ITEM_Notify(process);
                                break;
                            case "AKUZ.HOSPITAL_REESTR":
                                HOSPITAL_REESTR_Notify(process);
                                break;
                            case "AKUZ.HOSPITAL_REESTR_ITEM":
                                HOSPITAL_REESTR_ITEM_Notify(process);
                                break;
                            case "AKUZ.PLANNED_OPERATION":
                                PLANNED_OPERATION_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_CERTIFICATE_PROLONGATION":
                                MEDICAL_CERTIFICATE_PROLONGATION_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_RECORD":
                                MEDICAL_RECORD_Notify(process);
                                break;
                            case "AKUZ.VISIT":
                                VISIT_Notify(process);
                                break;
                            case "AKUZ.EVENT_BASE":
                                EVENT_BASE_Notify(process);
                                break;
                            case "AKUZ.RECIPE_BASE":
                                // Objects rooted at RECIPE_BASE are never deleted here; the
                                // message tells the user to reject the recipe instead. The throw
                                // sits inside the try, so the catch below wraps it. The user sees
                                // this text after the generic server-side delete prefix, with the
                                // catch's caption and Warning icon rather than the caption and
                                // Error icon given here.
                                throw new ClientInformationException("Выписанные рецепты нельзя удалять. Пользуйтесь отбраковкой.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                            case "AKUZ.ENTRY_BASE":
                                // ENTRY_BASE objects may be deleted only when the process returned
                                // by GetHeadProcess carries a non-null DeleteEntryProcess
                                // parameter. Only the parameter's presence counts; its value is
                                // never inspected. The lookup goes to the head process, not to
                                // this process, so a parameter set only on the current process
                                // does not count. Without the parameter the process is aborted.
                                if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                                {
                                    process.Abort("Удаление записи запрещено.");
                                }
                                break;
                            case "AKUZ.MOVEMENT":
                                MOVEMENT_Notify(process);
                                break;
                            // For AMBULANCE_CARD the only step is clearing
                            // SkipDublicateControlReason on the object being deleted. No handler
                            // runs and the delete is not blocked. The direct cast relies on every
                            // object with this root name being an AMBULANCE_CARD. If one were not,
                            // the InvalidCastException would be wrapped by the catch below.
                            case "AKUZ.AMBULANCE_CARD":
                                ((AMBULANCE_CARD)currentObj).SkipDublicateControlReason = null;
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_ITEM":
                                WARRANTY_PROGRAM_ITEM_Notify(process);
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_GROUP":
                                WARRANTY_PROGRAM_GROUP_Notify(process);
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_MO_FILTER":
                                WARRANTY_PROGRAM_MO_FILTER_Notify(process);
                                break;
                            case "AKUZ.RESOURCE_SCHEDULE":
                                RESOURCE_SCHEDULE_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK":
                                MEDICAL_SERVICE_PRG_DEVICE_LINK_Notify(process);
                                break;
                            case "AKUZ.DEVICE_SCHEDULE_LIST":
                                DEVICE_SCHEDULE_LIST_Notify(process);
                                break;
                            case "AKUZ.DEVICE_SCHEDULE":
                                DEVICE_SCHEDULE_Notify(process);
                                break;
                            case "AKUZ.RESOURCE_QUOTA_LINK":
                                RESOURCE_QUOTA_LINK_Notify(process);
                                break;
                            // WORK_SCHEDULE_ITEM and WORK_SCHEDULE share one label. Both are
                            // refused with the same abort message, which points the user to the
                            // form for creating and deleting work schedules.
                            case "AKUZ.WORK_SCHEDULE_ITEM":
                            case "AKUZ.WORK_SCHEDULE":
                                process.Abort("Удаление рабочего расписания невозможно. Воспользуйтесь формой создания/удаления рабочего расписания.");
                                break;
                            case "AKUZ.DIRECTION_BASE":
                                DIRECTION_BASE_Notify(process);
                                break;
                            case "AKUZ.PRESCRIPTION":
                                PRESCRIPTION_Notify(process);
                                break;
                            case "AKUZ.DRUG_DEMAND":
                                DRUG_DEMAND_Notify(process);
                                break;
                            case "AKUZ.PHARMACY_DRUG_DEMAND":
                                PHARMACY_DRUG_DEMAND_Notify(process);
                                break;
                            case "AKUZ.SPECIAL_DRUG":
                                SPECIAL_DRUG_Notify(process);
                                break;
                            case "AKUZ.SICK_CALL_BASE":
                                // Within the SICK_CALL_BASE root, only the SICK_CALL_EMERGENCY
                                // subtype is blocked. Every other sick call passes with no extra
                                // handling. The InvalidOperationException does not escape as such:
                                // the catch below turns it into a ClientInformationException whose
                                // text ends with this message.
                                if (currentObj is SICK_CALL_EMERGENCY)
                                    throw new InvalidOperationException("Вызов из скорой удалять нельзя!");
                                break;
                            case "AKUZ.KVD_ANALYSIS":
                                KVD_ANALYSIS_Notify(process);
                                break;
                            case "AKUZ.AMBMAIN":
                                AMBMAIN_Notify(process);
                                break;
                            case "AKUZ.AMBREE":
                                AMBREE_Notify(process);
                                break;
                            case "AKUZ.HOSPITAL_BMAIN":
                                HOSPITAL_BMAIN_Notify(process);
                                break;
                            case "AKUZ.HOSPITAL_BREE":
                                HOSPITAL_BREE_Notify(process);
                                break;
                            case "AKUZ.EVENT_SERVICE":
                                EVENT_SERVICE_Notify(process);
                                break;
                            case "AKUZ.CONTRACT":
                                CONTRACT_Notify(process);
                                break;
                            case "AKUZ.CONTRACT_PAYMENT":
                                CONTRACT_PAYMENT_Notify(process);
                                break;
                            case "AKUZ.GUARANTEE_PAY_LETTER":
                                GUARANTEE_PAY_LETTER_Notify(process);
                                break;
                            case "AKUZ.PAYMENT_BASE":
                                PAYMENT_BASE_Notify(process);
                                break;
                            case "AKUZ.NORRIRIA_REESTR":
                                NORRIRIA_REESTR_Notify(process);
                                break;
                            case "AKUZ.RENLELIX_REESTR_MAIN":
                                RENLELIX_REESTR_MAIN_Notify(process);
                                break;
                            case "AKUZ.UNLOADING_ATTACHED_HEADER":
                                UNLOADING_ATTACHED_HEADER_Notify(process);
                                break;
                            case "AKUZ.UNLOADING_ATTACHED_DATA":
                                UNLOADING_ATTACHED_DATA_Notify(process);
                                break;
                            case "AKUZ.INDICATOR_PANEL_CONTROLLER":
                                INDICATOR_PANEL_CONTROLLER_Notify(process);
                                break;
                            case "AKUZ.INDICATOR_PANEL":
                                INDICATOR_PANEL_Notify(process);
                                break;
                            case "AKUZ.INDICATOR_PANEL_LINK":
                                INDICATOR_PANEL_LINK_Notify(process);
                                break;
                            case "AKUZ.VISIT_PLACE":
                                VISIT_PLACE_Notify(process);
                                break;
                            case "AKUZ.DP_REESTR":
                                DP_REESTR_Notify(process);
                                break;
                            case "AKUZ.DP_REESTR_ITEM":
                                DP_REESTR_ITEM_Notify(process);
                                break;
                            case "AKUZ.LIST_QUALITY":
                                LIST_QUALITY_Notify(process);
                                break;
                            case "AKUZ.LEK_PR":
                                LEK_PR_Notify(process);
                                break;
                            case "AKUZ.LEK_PREP":
                                LEK_PREP_Notify(process);
                                break;
                            case "AKUZ.SAMPLE_LIST_QUALITY":
                                SAMPLE_LIST_QUALITY_Notify(process);
                                break;
                            // Each SCHET_ root has a handler of matching name, and no handler is
                            // shared among them. A new SCHET root name therefore needs its own
                            // label, or it falls to default and gets only the section and
                            // diagnosis-pathology handling there.
                            case "AKUZ.SCHET":
                                SCHET_Notify(process);
                                break;
                            case "AKUZ.SCHET_PACK":
                                SCHET_PACK_Notify(process);
                                break;
                            case "AKUZ.SCHET_ZAP":
                                SCHET_ZAP_Notify(process);
                                break;
                            case "AKUZ.SCHET_SLUCH":
                                SCHET_SLUCH_Notify(process);
                                break;
                            case "AKUZ.SCHET_ONK_USL":
                                SCHET_ONK_USL_Notify(process);
                                break;
                            case "AKUZ.SCHET_USL":
                                SCHET_USL_Notify(process);
                                break;
                            case "AKUZ.SCHET_ONK_SL":
                                SCHET_ONK_SL_Notify(process);
                                break;
                            case "AKUZ.SCHET_Z_SL":
                                SCHET_Z_SL_Notify(process);
                                break;
                            case "AKUZ.SCHET_LEK_PR_SL":
                                SCHET_LEK_PR_SL_Notify(process);
                                break;
                            case "AKUZ.WORKER_HOLIDAY":
                                WORKER_HOLIDAY_Notify(process);
                                break;
                            case "AKUZ.MOVEMENTS_SEVEN":
                                MOVEMENTS_SEVEN_Notify(process);
                                break;
                            case "AKUZ.APPOINTMENT_DICTIONARY":
                                APPOINTMENT_DICTIONARY_Notify(process);
                                break;
                            case "AKUZ.STANDART_APPOINTMENT_DICTIONARY":
                                STANDART_APPOINTMENT_DICTIONARY_Notify(process);
                                break;
                            case "AKUZ.DESTINATION":
                                DESTINATION_Notify(process);
                                break;
                            case "AKUZ.ROUTE_TO_DIAGNOSTICS_ADD_INFO":
                                ROUTE_TO_DIAGNOSTICS_ADD_INFO_Notify(process);
                                break;
                            case "AKUZ.ANALYSIS_TEMPLATE":
                                ANALYSIS_TEMPLATE_Notify(process);
                                break;
                            case "AKUZ.EXAMINATION_PATIENT":
                                EXAMINATION_PATIENT_Notify(process);
                                break;
                            case "AKUZ.EXAMINATION_ORG":
                                EXAMINATION_ORG_Notify(process);
                                break;
                            case "AKUZ.STATE_ADDRESS":
                                STATE_ADDRESS_Notify(process);
                                break;
                            case "AKUZ.TOOTH_CARD":
                                TOOTH_CARD_Notify(process);
                                break;
                            case "AKUZ.TOOTH":
                                TOOTH_Notify(process);
                                break;
                            case "AKUZ.RESOURCE_GROUP":
                                RESOURCE_GROUP_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_RECORD_RELATIONSHIP":
                                MEDICAL_RECORD_RELATIONSHIP_Notify(process);
                                break;
                            case "AKUZ.AIR_MEDICAL_SERVICE_BASE_RECORD":
                                AIR_MEDICAL_SERVICE_BASE_RECORD_Notify(process);
                                break;
                            case "AKUZ.AIR_MEDICAL_SERVICE_CALL":
                                AIR_MEDICAL_SERVICE_CALL_Notify(process);
                                break;
                            case "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL":
                                CANCEL_HOSPITALIZATION_REFERRAL_Notify(process);
                                break;
                            case "AKUZ.HOSPITALIZATION_REFERRAL":
                                HOSPITALIZATION_REFERRAL_Notify(process);
                                break;
                            case "AKUZ.REGISTRATION":
                                REGISTRATION_Notify(process);
                                break;
                            case "AKUZ.DETACH_MO_RESULT":
                                DETACH_MO_RESULT_Notify(process);
                                break;
                            case "AKUZ.BASE_DRUG_REQUEST":
                                BASE_DRUG_REQUEST_Notify(process);
                                break;
                            case "AKUZ.ROUTE_TO_DIAGNOSTICS_SAMPLES":
                                ROUTE_TO_DIAGNOSTICS_SAMPLES_Notify(process);
                                break;
                            case "AKUZ.EXAMINATION_REQUEST":
                                EXAMINATION_REQUEST_Notify(process);
                                break;
                            case "AKUZ.GROUP_VALUATION":
                                GROUP_VALUATION_Notify(process);
                                break;
                            case "AKUZ.INDIVIDUAL_VALUATION":
                                INDIVIDUAL_VALUATION_Notify(process);
                                break;
                            case "AKUZ.INDIVIDUAL_EXAM_RESULT":
                                INDIVIDUAL_EXAM_RESULT_Notify(process);
                                break;
                            case "AKUZ.IND_EXAM_RESULT_LINKER":
                                IND_EXAM_RESULT_LINKER_Notify(process);
                                break;
                            // EXAMINATION_CUSTOM has no statements of its own and falls through to
                            // the next label. Both roots therefore get
                            // BASE_EXAMINATION_WORK_FACTOR_Notify.
                            case "AKUZ.EXAMINATION_CUSTOM":
                            case "AKUZ.BASE_EXAMINATION_WORK_FACTOR":
                                BASE_EXAMINATION_WORK_FACTOR_Notify(process);
                                break;
                            case "AKUZ.BASE_CONTROLED_ROUTE":
                                BASE_CONTROLED_ROUTE_Notify(process);
                                break;
                            case "AKUZ.BASE_ROUTE_POINT":
                                BASE_ROUTE_POINT_Notify(process);
                                break;
                            case "AKUZ.ROUTE_DICTIONARY":
                                ROUTE_DICTIONARY_Notify(process);
                                break;
                            case "AKUZ.ROUTE_POINT_DICTIONARY":
                                ROUTE_POINT_DICTIONARY_Notify(process);
                                break;
                            case "AKUZ.ROUTE_POINTS_LINK":
                                ROUTE_POINTS_LINK_Notify(process);
                                break;
                            case "AKUZ.ROUTE_TEMPLATES_SET":
                                ROUTE_TEMPLATES_SET_Notify(process);
                                break;
                            case "AKUZ.ROUTE_TEMPLATE":
                                ROUTE_TEMPLATE_Notify(process);
                                break;
                            case "AKUZ.PATIENT_DRUG_DEMAND":
                                PATIENT_DRUG_DEMAND_Notify(process);
                                break;
                            case "AKUZ.EVVEVIK_DISP_PACKAGE":
                                EVVEVIK_DISP_PACKAGE_Notify(process);
                                break;
                            case "AKUZ.APPOINTMENT_PROLONGATION":
                                APPOINTMENT_PROLONGATION_Notify(process);
                                break;
                            case "AKUZ.DESTINATION_EXECUTION_DATE":
                                DESTINATION_EXECUTION_DATE_Notify(process);
                                break;
                            case "AKUZ.DESTINATION_EXECUTION_TIME":
                                DESTINATION_EXECUTION_TIME_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_SERVICE_LINK_MEDICAMENT":
                                MEDICAL_SERVICE_LINK_MEDICAMENT_Notify(process);
                                break;
                            case "AKUZ.ONK_TREATMENT_CASE":
                                ONK_TREATMENT_CASE_Notify(process);
                                break;
                            case "AKUZ.ONKO_SERVICE":
                                ONKO_SERVICE_Notify(process);
                                break;
                            case "AKUZ.EMDR_TEMPLATE":
                                EMDR_TEMPLATE_Notify(process);
                                break;
                            case "AKUZ.SIGN_ROLE":
                                SIGN_ROLE_Notify(process);
                                break;
                            case "AKUZ.EMDR_DOC_TYPE":
                                EMDR_DOC_TYPE_Notify(process);
                                break;
                            case "AKUZ.SMEV_MESSAGE":
                                SMEV_MESSAGE_Notify(process);
                                break;
                            case "AKUZ.MILK_PRODUCTS":
                                MILK_PRODUCTS_Notify(process);
                                break;
                            case "AKUZ.ADDING_EQUIPMENT":
                                ADDING_EQUIPMENT_Notify(process);
                                break;
                            case "AKUZ.PRG_DEVICE":
                                PRG_DEVICE_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_DEATH_CERTIFICATE":
                                MEDICAL_DEATH_CERTIFICATE_Notify(process);
                                break;
                            case "AKUZ.PATIENT_PARENTS":
                                PATIENT_PARENTS_Notify(process);
                                break;
                            case "AKUZ.BSK_REGISTER_RECORDS":
                                BSK_REGISTER_RECORDS_Notify(process);
                                break;
                            case "AKUZ.ADD_CLARIFY_QUESTIONS":
                                ADD_CLARIFY_QUESTIONS_Notify(process);
                                break;
                            case "AKUZ.CLARIFYING_QUESTION_DICTIONARY":
                                CLARIFYING_QUESTION_DICTIONARY_Notify(process);
                                break;
                            case "AKUZ.REK_EXPERTISE_PROF":
                                REK_EXPERTISE_PROF_Notify(process);
                                break;
                            case "AKUZ.NOTIFICATION_RESULT_HOSPITALISATION":
                                NOTIFICATION_RESULT_HOSPITALISATION_Notify(process);
                                break;
                            case "AKUZ.NOTIFICATION_END_HOSPITALIZATION":
                                NOTIFICATION_END_HOSPITALIZATION_Notify(process);
                                break;
                            case "AKUZ.PATIENT_BENEFITS_DIRECTION":
                                PATIENT_BENEFITS_DIRECTION_Notify(process);
                                break;
                            case "AKUZ.PULMO_HOSPITAL_MOVEMENT_CARD":
                                PULMO_HOSPITAL_MOVEMENT_CARD_Notify(process);
                                break;
                            case "AKUZ.ANESTHESIOLOGICAL_CARE_PARAMETER":
                                ANESTHESIOLOGICAL_CARE_PARAMETER_Notify(process);
                                break;
                            case "AKUZ.BSK_BENEFITS_DIRECTION_DATA":
                                BSK_BENEFITS_DIRECTION_DATA_Notify(process);
                                break;
                            case "AKUZ.WRITE_OFF_ON_PATIENT":
                                WRITE_OFF_ON_PATIENT_Notify(process);
                                break;
                            case "AKUZ.CDA_MSE_REFERRAL_PROC_RESLAB":
                                CDA_MSE_REFERRAL_PROC_RESLAB_Notify(process);
                                break;
                            case "AKUZ.CDA_MSE_REFERRAL_PROC_RESINSTR":
                                CDA_MSE_REFERRAL_PROC_RESINSTR_Notify(process);
                                break;
                            case "AKUZ.CDA_MSE_REFERRAL_GUARDIAN":
                                CDA_MSE_REFERRAL_GUARDIAN_Notify(process);
                                break;
                            case "AKUZ.CDA_MSE_REFERRAL_SOURCE_PAYMENT":
                                CDA_MSE_REFERRAL_SOURCE_PAYMENT_Notify(process);
                                break;
                            case "AKUZ.EVENT_MEMO_RECORD":
                                EVENT_MEMO_RECORD_Notify(process);
                                break;
                            case "AKUZ.MOVEMENTS_DIVISION_CARD":
                                MOVEMENTS_DIVISION_CARD_Notify(process);
                                break;
                            case "AKUZ.VACCINATION_ROUTE_BUNDLE":
                                VACCINATION_ROUTE_BUNDLE_Notify(process);
                                break;
                            case "AKUZ.VACCINATED_REGISTRY_RECORD":
                                VACCINATED_REGISTRY_RECORD_Notify(process);
                                break;
                            case "AKUZ.ICL_DEVICE_RESEARCH":
                                ICL_DEVICE_RESEARCH_Notify(process);
                                break;
                            case "AKUZ.DEST_EXECUTE_ELEMENT_STATUS":
                                DEST_EXECUTE_ELEMENT_STATUS_Notify(process);
                                break;
                            // These two roots carry the PHARM prefix instead of AKUZ. Labels hold
                            // the full qualified root name, so the prefix is part of the match and
                            // an AKUZ.BARCODE_TEMPLATE root would not land here.
                            case "PHARM.BARCODE_TEMPLATE":
                                BARCODE_TEMPLATE_Notify(process);
                                break;
                            case "PHARM.BARCODE_TEMPLATE_ATTRIBUTE":
                                BARCODE_TEMPLATE_ATTRIBUTE_Notify(process);
                                break;
                            case "AKUZ.DEST_EXECUTE_DRUG_BARCODE":
                                DEST_EXECUTE_DRUG_BARCODE_Notify(process);
                                break;
                            case "AKUZ.CHILDBIRTH_CERTIFICATE_BILL":
                                CHILDBIRTH_CERTIFICATE_BILL_Notify(process);
                                break;
                            case "AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK":
                                MOVEMENT_RESULT_LEK_PREP_LINK_Notify(process);
                                break;
                            case "AKUZ.PATIENT_MONITORING_PROGRAM_TEMPLATE":
                                PATIENT_MONITORING_PROGRAM_TEMPLATE_Notify(process);
                                break;
                            case "AKUZ.MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK":
                                MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_STAGE":
                                COVID_REGISTRY_STAGE_Notify(process);
                                break;
                            // The FRMO_ and FRMR_ labels below keep mixed case. Because matching
                            // is case-sensitive, each label must equal the root description name
                            // exactly as written, character for character.
                            case "AKUZ.FRMO_mo":
                                FRMO_mo_Notify(process);
                                break;
                            case "AKUZ.FRMO_mo_depart":
                                FRMO_mo_depart_Notify(process);
                                break;
                            case "AKUZ.FRMO_departReg":
                                FRMO_departReg_Notify(process);
                                break;
                            case "AKUZ.FRMO_departLab":
                                FRMO_departLab_Notify(process);
                                break;
                            case "AKUZ.FRMO_room":
                                FRMO_room_Notify(process);
                                break;
                            case "AKUZ.FRMO_serviceLocality":
                                FRMO_serviceLocality_Notify(process);
                                break;
                            case "AKUZ.FRMO_departBuildings":
                                FRMO_departBuildings_Notify(process);
                                break;
                            case "AKUZ.FRMO_departAmbulance":
                                FRMO_departAmbulance_Notify(process);
                                break;
                            case "AKUZ.FRMO_departHospital":
                                FRMO_departHospital_Notify(process);
                                break;
                            case "AKUZ.FRMO_hospitalSubdivision":
                                FRMO_hospitalSubdivision_Notify(process);
                                break;
                            case "AKUZ.FRMO_building":
                                FRMO_building_Notify(process);
                                break;
                            case "AKUZ.FRMO_buildingAddress":
                                FRMO_buildingAddress_Notify(process);
                                break;
                            case "AKUZ.FRMO_floor":
                                FRMO_floor_Notify(process);
                                break;
                            case "AKUZ.FRMO_territorialDepart":
                                FRMO_territorialDepart_Notify(process);
                                break;
                            case "AKUZ.FRMO_moAddress":
                                FRMO_moAddress_Notify(process);
                                break;
                            case "AKUZ.FRMO_airAmbulance":
                                FRMO_airAmbulance_Notify(process);
                                break;
                            case "AKUZ.FRMO_mobileDeparts":
                                FRMO_mobileDeparts_Notify(process);
                                break;
                            case "AKUZ.FRMO_sites":
                                FRMO_sites_Notify(process);
                                break;
                            case "AKUZ.FRMO_mo_staff":
                                FRMO_mo_staff_Notify(process);
                                break;
                            case "AKUZ.FRMO_servicesInfo":
                                FRMO_servicesInfo_Notify(process);
                                break;
                            case "AKUZ.FRMO_mo_equipment":
                                FRMO_mo_equipment_Notify(process);
                                break;
                            case "AKUZ.FRMO_equipment_building":
                                FRMO_equipment_building_Notify(process);
                                break;
                            case "AKUZ.FRMO_equipment_depart":
                                FRMO_equipment_depart_Notify(process);
                                break;
                            case "AKUZ.FRMO_siteAddress":
                                FRMO_siteAddress_Notify(process);
                                break;
                            case "AKUZ.FRMO_licenses":
                                FRMO_licenses_Notify(process);
                                break;
                            case "AKUZ.FRMO_nrPmuLicApplication":
                                FRMO_nrPmuLicApplication_Notify(process);
                                break;
                            case "AKUZ.FRMO_nrPmuLicAppobj":
                                FRMO_nrPmuLicAppobj_Notify(process);
                                break;
                            case "AKUZ.FRMO_houseGroundAddress":
                                FRMO_houseGroundAddress_Notify(process);
                                break;
                            case "AKUZ.FRMO_mo_house_ground":
                                FRMO_mo_house_ground_Notify(process);
                                break;
                            case "AKUZ.FRMO_helipadAddresses":
                                FRMO_helipadAddresses_Notify(process);
                                break;
                            case "AKUZ.FRMO_eo_depart":
                                FRMO_eo_depart_Notify(process);
                                break;
                            case "AKUZ.FRMO_educationType":
                                FRMO_educationType_Notify(process);
                                break;
                            case "AKUZ.FRMO_telemedicine":
                                FRMO_telemedicine_Notify(process);
                                break;
                            case "AKUZ.FRMR_person":
                                FRMR_person_Notify(process);
                                break;
                            case "AKUZ.FRMR_person_address":
                                FRMR_person_address_Notify(process);
                                break;
                            case "AKUZ.FRMR_person_education_common":
                                FRMR_person_education_common_Notify(process);
                                break;
                            case "AKUZ.FRMR_person_education_prof":
                                FRMR_person_education_prof_Notify(process);
                                break;
                            case "AKUZ.FRMR_person_education_accreditation":
                                FRMR_person_education_accreditation_Notify(process);
                                break;
                            case "AKUZ.FRMR_accreditationProcedure":
                                FRMR_accreditationProcedure_Notify(process);
                                break;
                            case "AKUZ.FRMR_secretaries":
                                FRMR_secretaries_Notify(process);
                                break;
                            case "AKUZ.FRMR_accreditationKey":
                                FRMR_accreditationKey_Notify(process);
                                break;
                            case "AKUZ.FRMR_person_card":
                                FRMR_person_card_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_STAGE_PPD":
                                COVID_REGISTRY_STAGE_PPD_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_STAGE_FPD":
                                COVID_REGISTRY_STAGE_FPD_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_STAGE_DEATHCERT":
                                COVID_REGISTRY_STAGE_DEATHCERT_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_FINAL_CLINICAL_DIAG":
                                COVID_REGISTRY_FINAL_CLINICAL_DIAG_Notify(process);
                                break;
                            case "AKUZ.COVID_REGISTRY_EMERGENCY_NOTICE":
                                COVID_REGISTRY_EMERGENCY_NOTICE_Notify(process);
                                break;
                            case "AKUZ.EPICRIS_SERVICE":
                                EPICRIS_SERVICE_Notify(process);
                                break;
                            case "AKUZ.VACCINATED_REGISTRY_OBSERVATION":
                                VACCINATED_REGISTRY_OBSERVATION_Notify(process);
                                break;
                            case "AKUZ.VACCINATED_PREGNANCY_INFO":
                                VACCINATED_PREGNANCY_INFO_Notify(process);
                                break;
                            case "AKUZ.TEMPERATURE_LIST_NEW":
                                TEMPERATURE_LIST_NEW_Notify(process);
                                break;
                            // VCLib.FILE is the only label with a VCLib prefix. Objects whose root
                            // is that description go to FILE_Notify.
                            case "VCLib.FILE":
                                FILE_Notify(process);
                                break;
                            case "AKUZ.MEDICAL_SERVICE_POINT_EXCHANGE_LINK":
                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK_Notify(process);
                                break;
                            case "AKUZ.MESSAGE_TO_PORTAVITA":
                                MESSAGE_TO_PORTAVITA_Notify(process);
                                break;
                            case "AKUZ.EQUEUE_TABLO":
                                EQUEUE_TABLO_Notify(process);
                                break;
                            case "AKUZ.SCHEDULE_ITEM":
                                SCHEDULE_ITEM_Notify(process);
                                break;
                            case "AKUZ.ENTRY_CHANNEL_TIME":
                                ENTRY_CHANNEL_TIME_Notify(process);
                                break;
                            case "AKUZ.RESOURCE_QUOTA":
                                RESOURCE_QUOTA_Notify(process);
                                break;
                            case "AKUZ.TOOTH_TEMPLATE":
                                TOOTH_TEMPLATE_Notify(process);
                                break;
                            case "AKUZ.KKM_SETTINGS":
                                KKM_SETTINGS_Notify(process);
                                break;
                            case "AKUZ.WAITING_LIST":
                                WAITING_LIST_Notify(process);
                                break;
                            case "AKUZ.PATIENT_MEDICATIONS_LIST":
                                PATIENT_MEDICATIONS_LIST_Notify(process);
                                break;
                            case "AKUZ.MASS_SCREENING_DATA_ARCHIVE":
                                MASS_SCREENING_DATA_ARCHIVE_Notify(process);
                                break;
                            case "AKUZ.USER_ANESTHETIC_TEMPLATE":
                                USER_ANESTHETIC_TEMPLATE_Notify(process);
                                break;
                            // The CARE_CARD_DESTINATION root is routed to
                            // CARE_CARD_INFUSION_DESTINATION_Notify. The handler name differs from
                            // the root name, so a search for the root name alone will not find its
                            // handler.
                            case "AKUZ.CARE_CARD_DESTINATION":
                                CARE_CARD_INFUSION_DESTINATION_Notify(process);
                                break;
                            case "AKUZ.CARE_CARD_MEASUREMENT":
                                CARE_CARD_MEASUREMENT_Notify(process);
                                break;
                            case "AKUZ.FIELD_OF_VISION":
                                FIELD_OF_VISION_Notify(process);
                                break;
                            default:
                                // Roots without a label reach default. The section test keys on
                                // DataName, not on the root description name. If
                                // _sectionsForDetele is null, the ?. yields null and ?? false
                                // turns it into false, so RemoveCdaDocument is skipped; it is also
                                // skipped when the name is absent. Example: with DataName present
                                // in the collection, RemoveCdaDocument(currentObj) runs first and
                                // SetDeleteProcessDependency still runs afterwards.
                                if (_sectionsForDetele?.Contains(currentObj.DataName) ?? false)
                                    RemoveCdaDocument(currentObj);
                                // Runs for every object reaching default, whether or not the CDA
                                // removal above ran. It has an effect only for
                                // CDA_DIAGNOSIS_PATHOLOGY objects.
                                SetDeleteProcessDependency(currentObj, process);
                                break;
                        }
                    }
                    
                    // This is a separate if, not an else-if, but the two process names differ, so
                    // at most one branch applies to a given notification. A KERNEL_DELETE gets
                    // neither the type chain nor the switch, only the inspection-outcome logic
                    // below.
                    if (process.Name == "KERNEL_DELETE")
                    {
                        // Only OUTCOME_OF_INSPECTION objects get KERNEL_DELETE handling. Every
                        // other object passes through with no work.
                        if (currentObj is OUTCOME_OF_INSPECTION outcomeOfInspection)
                        {
                            // FetchAttributes is replaced rather than appended to. Any fetch paths
                            // set earlier on this object are dropped, and the following Fetch uses
                            // only the path added on the next line.
                            outcomeOfInspection.FetchAttributes = new PathsCollection();
                            // The single path runs from the ambulance event, named by the
                            // AMBULANCE_CARD_RECORD.sipAmbulanceEvent constant, to that event's
                            // DoctorVisits collection. One Fetch call therefore covers both the
                            // event and its visits.
                            outcomeOfInspection.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits));
                            // Fetch is called before the loop so that AmbulanceEvent and its
                            // DoctorVisits are read through the path just set, before they are
                            // enumerated.
                            outcomeOfInspection.Fetch(false);
                            // The foreach casts each element to DOCTOR_VISIT. If AmbulanceEvent is
                            // null, dereferencing it throws, and the catch below reports the
                            // failure with the object's description. An empty DoctorVisits adds no
                            // dependency and lets the delete continue.
                            foreach (DOCTOR_VISIT vis in outcomeOfInspection.AmbulanceEvent.DoctorVisits)
                            {
                                // Registers each visit with this process under the "KERNEL_UPDATE"
                                // name, one call per visit. For example, three visits mean three
                                // SetDependencyOn calls on the same process.
                                process.SetDependencyOn("KERNEL_UPDATE", vis);
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception x)
                {
                    // The wrapper message joins a fixed prefix, the object's Description text, its
                    // Name in parentheses, "! " and the inner message. For example, description D,
                    // name N and inner text T give the prefix followed by "D (N)! T". The original
                    // exception is passed as the inner exception, so its stack and type are kept
                    // for diagnosis.
                    throw new ClientInformationException("Ошибка при удалении обьекта на сервере " + currentObj.Description.Description + " (" + currentObj.Description.Name + 
                        ")! " + x.Message, "Ошибка при удалении!", MessageBoxIcon.Warning, x);
                }
            }
            // After-stage work covers only the Delete of objects whose root is AKUZ.EVENT_BASE. It
            // lies outside the try above, so its exceptions propagate unwrapped.
            if (stage == NotifyStage.After && process.Object is BaseObject)
            {   
                // The direct cast cannot fail, because the is-test in the condition above has just
                // passed.
                BaseObject bo = (BaseObject)process.Object;
                // Unlike the before-stage switch, this test compares the root name directly, so
                // only an EVENT_BASE-rooted object deleted by a process named exactly Delete gets
                // the emergency-call follow-up.
                if (process.Name == "Delete" && bo.Description.RootDescription.Name == "AKUZ.EVENT_BASE")
                {
                    // These are chained as-casts. ece is non-null only when the deleted event is
                    // an EMERGENCY_CALL_EVENT, and in that case ae is non-null too, so
                    // ae.Apartment below needs no check of its own. Every other EVENT_BASE object
                    // leaves ece null and nothing more happens.
                    AMBULANCE_EVENT ae = bo as AMBULANCE_EVENT;
                    EMERGENCY_CALL_EVENT ece = ae as EMERGENCY_CALL_EVENT;
                    if (ece != null)
                    {
                        // Unlike the ENTRY_BASE check, this parameter is read from the current
                        // process, not from the head process. A non-null value serves as the key
                        // of the ambulance record to detach. A null value sends control to the
                        // fetch branch, which finds the link from the event itself.
                        object idea = process.GetParameterValue("EmergencyAmbulanceID");
                        if (idea != null)
                        {
                            // The record is obtained from the event's Apartment by description
                            // name and the given key, then cast directly to EMERGENCY_AMBULANCE.
                            EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)ae.Apartment.GetInstance("AKUZ.EMERGENCY_AMBULANCE", idea);
                            // The back-reference is cleared before the update process is created
                            // and run. The update then acts on an instance that no longer points
                            // at the deleted call event. Reversing the two steps would run the
                            // update with the link still set.
                            ea.EmergencyCallEvent = null;
                            KernelUpdateProcess.Create(ea).Run();
                        }
                        else
                        {
                            // A path from EmergencyAmbulance to its Post is appended to
                            // FetchAttributes, and any paths already there are kept. The next
                            // Fetch then loads the linked ambulance record together with its Post,
                            // which the two checks below read.
                            ece.FetchAttributes.Add(new Path(EMERGENCY_CALL_EVENT.silEmergencyAmbulance, EMERGENCY_AMBULANCE.sipPost));
                            ece.Fetch(false);

                            // With no linked ambulance record there is nothing to detach or guard,
                            // so Notify returns at once.
                            if (ece.EmergencyAmbulance == null) 
                                return;

                            // A linked record that already has a Post blocks the deletion with an
                            // abort message. Only a record without a Post is detached in the else
                            // branch.
                            if (ece.EmergencyAmbulance.Post != null)
                                process.Abort("В случае оформлен вызов скорой медицинской помощи! Удаление невозможно");
                            else
                            {
                                // The instance is fetched again from the Apartment by the
                                // PrimaryKey of the record just loaded, instead of using
                                // ece.EmergencyAmbulance directly. It is then detached and updated
                                // in the same way as in the parameter branch above.
                                EMERGENCY_AMBULANCE ea = (EMERGENCY_AMBULANCE)ae.Apartment.GetInstance("AKUZ.EMERGENCY_AMBULANCE", ece.EmergencyAmbulance.PrimaryKey);
                                ea.EmergencyCallEvent = null;
                                KernelUpdateProcess.Create(ea).Run();
                            }
                        }
                    }
                }
            }
        }
    }
}
