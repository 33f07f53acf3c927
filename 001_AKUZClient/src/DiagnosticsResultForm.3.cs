/*
 * Part of the diagnostics result form: it declares which data paths the form needs, saves the
 * result, locks the form for viewing, and handles editing the linked paid-services event and
 * analysis. GetRequiredAttributes extends the base list of attribute paths, and a few of them
 * depend on module settings or on the ambulance event already loaded. The analysis link handlers
 * create or edit an ANALYSIS, write it back into DiagnosticsResult.AnalysisDiagnosticResultLink,
 * and then call SetEnabled. SetEnabled re-binds and locks TemplateSelectionControl based on
 * whether that link now holds an analysis. The delete handler clears the link and runs the same
 * refresh steps.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.DataTypes;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Operators;
using PriteTra.Processes;
using PriteTra.Processes.Base;
using PriteTra.Processes.Logic;
using PriteTra.Processes.Transactions;
using PriteTra.Processes.UI;
using static PriteTra.Expression.Query;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Dialogs;
using PriteTra.Renderer;
using PriteTra.Tools;
using PriteTra.Globalization;
using PriteTra.Globalization.Applications;
using AKUZ.Entities;
using AKUZ.Client;
using AKUZ.Common;
using STOR.Entities;
using VCLib.Client;

using VCLib.Entities;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
    public partial class DiagnosticsResultForm : AKUZDataForm
    {
		/// <summary>
		/// Получить необходимые атрибуты
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Необходимые атрибуты</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list is extended, not replaced, so paths the base form needs stay loaded.
            // Each Add call takes a chain of steps from the diagnostics result down to one
            // attribute.
            var required = base.GetRequiredAttributes(context);

            // Invoice items of the patient appointment executions are loaded only when the storage
            // client module is loaded and its write-off option is on. Otherwise these paths stay
            // out of the query.
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
            {
                required.Add(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipInvoiceItem);
            }

            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService);
            required.Add(DIAGNOSTICS_RESULTS.siaResultHasAlreadyBeenPrinted);
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink); // закладка "Анализы"
            // A StepAs step with a type name lets the path continue to attributes declared on that
            // type, here RESEARCH.sicParameters under a research typed as MEDICAL_SERVICE.
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, new StepAs("AKUZ.RESEARCH"), RESEARCH.sicParameters); // закладка "Параметры"
            required.Add(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols); // закладка "Связи"
            required.Add(DIAGNOSTICS_RESULTS.sipResearchLpu);

            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords); // закладка "Платные услуги"
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate);
            // These three paths start at the same entry ambulances of the event. They load the
            // result status, the name and the performer LPU of each entry's event service.
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu);

            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService);

            // Follows the post through division and branch up to the main LPU. The line after it
            // loads the post's worker.
            required.Add(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
            required.Add(MEDICAL_RECORD.sipPost, POST.sipWorker);
            required.Add(MEDICAL_RECORD.sipUsers);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
            // Данные о пациенте.
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday);
            required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode);
            // Loads the related medical records that are diagnostics results, for the links tab.
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS")); // Закладка "Связи". Результаты исследования
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName);
            // Печать
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.siaName);
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResultPrintTemplate, FILE.sichFileNameForm);
            // Необходимые вложенные связи для формы
            required.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaIdEHR));
            required.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRus80822SCS9L, EHR.Entities.EHR_RUS_80822SCS9L.siaNameEHR));
            required.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR));
            required.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaNameEHR));
            //Результаты диагностических исследований
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sichResearchKind);  // Для определения необходимости показать закладку "Пробирки"
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaDateBegin);
            required.Add(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaDateEnd);
            // ONK_TreatmentCase
            required.Add(DIAGNOSTICS_RESULTS.silOnkTreatmentCase);
            required.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            required.Add(DIAGNOSTICS_RESULTS.silOnkoService);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink); // Закладка "Связи"
            required.Add(DIAGNOSTICS_RESULTS.sipV006MedicalTerms, V006_MEDICAL_TERMS.siaIDUMP);
            required.Add(DIAGNOSTICS_RESULTS.sipDivision);
            // The examination type path is added when there is no result yet, when the event field
            // has no value, or when the event is an EXAMINATION_BASE. Example: a loaded result
            // whose event is some other AMBULANCE_EVENT type skips it, since StepAs to
            // EXAMINATION_BASE would not apply.
            if (DiagnosticsResult == null || 
                !DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue || 
                DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
            {
                required.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType);
            }
            // The parameters grid needs each parameter's name, unit name, norm and allowed values
            // from the research parameter. It also needs the stored string and decimal value of
            // the diagnostic parameter.
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName);
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName);
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaNorma);
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParamValues);
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue);
            required.Add(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"), DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo); //Синонимы МКБО

            //Направление (диагностическое исследование)
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTemplateContext);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType);

            // Непонятные диагностические исследования в результатах:
            // оказывается, что в ENTRY_TO_MEDSERVICE.sipResearchType ничего не записывается, а записывается всегда в ROUTE_TO_DIAGNOSTICS.sipResearch.sipResearchType
            // как следствие в результатах выводят разные диагностические исследования
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.sipResearchType);

            // Направление (диагностическое исследование) - Пробирки
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, FILE.siaName);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, ROUTE_TO_DIAGNOSTICS_FILE.sichFileType);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink, ANALYSIS_INFO_ROUTE_LINK.sipAnalysis); // Связь с анализом из направления       
                                                                                                                                                                                                                                 
            // Диагностика
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.siaExternalNumber);
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss);
            // Закладка Назначения
            required.Add(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance);

            // Форма "Печать шаблонов анализа"
            required.GetCollection(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate).Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

            // Данные для автозаполнения
            required.Add(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipParentID); // нужно для проверки при выборе шаблона
            required.Add(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection);
            // Loads the full attribute set of the linked analysis under its own path, the same way
            // as the template above. The two paths before it load the parent id checked when a
            // template is chosen, and the saved template selection.
            required.GetCollection(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis).Add(ANALYSIS.PrepareRequiredAttrs((PathsList)null));
            required.Add(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices, DIAGNOSTICS_RESULTS_DEVICE.sipPrgDevice, PRG_DEVICE.siaName);
            return required;
        }


        /// <summary>
        /// The entry is written into the result first, so base.Save stores it together with the
        /// rest of the form. With a null Entry the result keeps its current entry.
        /// </summary>
        protected override void Save()
        {
            if (Entry != null)
            {
                DiagnosticsResult.ChangeEntry(Entry);
            }
            base.Save(); 
        }

        /// <summary>
        /// Сделать форму только для просмотра.
        /// </summary>
        private void DisableForm()
        {
            // Besides the form-wide read-only flag, the files subform is locked and each listed
            // control is disabled one by one. The requires-sending checkbox is made read-only
            // instead of disabled.
            this.ForceReadOnly = true;
            FilesForm.ForceReadOnly = true;

            currentLpuRadioButton.Enabled = false;
            anotherLpuRadioButton.Enabled = false;
            EcgAddSampleButton.Enabled = false;
            EcgOpenSampleButton.Enabled = false;
            EcgOpenFileButton.Enabled = false;
            ecgListView.Enabled = false;
            AnalysisResultLinkLabel.Enabled = false;
            DeleteAnalysisLinkLabel.Enabled = false;
            parmsDataGridView.Enabled = false;
            AddDResultLinkLabel.Enabled = false;
            DelDResultLinkLabel.Enabled = false;
            RequiresSendingCheckBox.ForceReadOnly = true;
            ONKLinkLabel.Enabled = false;
            DelOnkTretCaseButton.Enabled = false;
        }

        private void NewContract_Click(object sender, EventArgs e)
        {
            // Once the event has any event services, the paid-services form is not opened at all.
            if (DiagnosticsResult.AmbulanceEvent.EventServices.Count > 0)// нельзя удалять услуги
                return;

            // The paid-services form works on the object returned by GetTheSame.
            // DiagnosticsResult.AmbulanceEvent changes only through the merge below.
            AMBULANCE_EVENT ambEvent = DiagnosticsResult.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(null);

            // The "paid_services" argument and the path to the ambulance event are passed to the
            // form process. The as cast yields null when the process returns nothing or another
            // type, and in that case nothing is merged.
            ambEvent = PriteTra.Processes.UI.OpenFormProcess.Run(ambEvent, true, "paid_services", this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)) as AMBULANCE_EVENT;

            if (ambEvent != null)
            {
                // The merge overwrites the event's values with the edited ones. The link box is
                // then refreshed and the form marked dirty.
                DiagnosticsResult.AmbulanceEvent.MergeFrom(ambEvent, MergeOverwriteMode.Overwrite, null);
                AmbulanceEventLinkBox.RefreshData();
                SetDirty();
            }
        }

        private void AnalysisResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ANALYSIS analysis = null;
            // With no analysis linked yet, a new one is built from the research's analysis
            // template. Otherwise the existing analysis is edited as a clone.
            if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
            {
                // If the research has no analysis link, analysis stays null and nothing is written
                // back. SetEnabled and the refreshes below still run.
                if (DiagnosticsResult.Research.AnalysisMedicalServiceLink != null)
                {
                    VCLib.SDProcessing.DataObject selection = null;
                    // The saved template selection is read from its XML form, version V1, only
                    // when it is not empty. Otherwise a null selection is passed to
                    // CreateAnalysisFromTemplate.
                    if (!DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.IsEmpty)
                    {
                        selection = VCLib.SDProcessing.DataObject.Deserialize(DiagnosticsResult.AnalysisDiagnosticResultLink.TemplateSelection.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1);
                    }

                    analysis = ANALYSIS.CreateAnalysisFromTemplate(DiagnosticsResult.Research.AnalysisMedicalServiceLink.AnalysisTemplate.GetTheSame<ANALYSIS_TEMPLATE>(null), selection);

                    // The form opens only when the template produced an analysis. A null from the
                    // form means nothing is stored.
                    if (analysis != null)
                    {
                        analysis = PriteTra.Processes.UI.OpenFormProcess.Run(analysis, true, this.Context, this) as ANALYSIS;
                    }
                }
            }
            else
            {
                // The form edits a clone, so the linked analysis is left as it was when the form
                // returns null.
                analysis = PriteTra.Processes.UI.OpenFormProcess.Run(DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis.Clone(), true, this.Context, this,
                    new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)) as ANALYSIS;
            }

            if (analysis != null)
            {
                // A new analysis is attached to the link. An existing one takes the edited values
                // by an overwriting merge, so the same object stays linked.
                if(DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
                {
                    DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = analysis;
                }
                else { 
                    DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis.MergeFrom(analysis, MergeOverwriteMode.Overwrite, null);
                }
                // The link's analysis field is flagged as edited on top of SetDirty. This covers
                // the merge case, where only the inner analysis object changed.
                DiagnosticsResult.AnalysisDiagnosticResultLink.Fields[ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis].WasEdited = true;
                SetDirty();
            } 

            // These refreshes run whether or not an analysis was stored, so the controls match the
            // link's current state.
            SetEnabled();
            TemplateSelectionControl.RefreshData();
            RequiresSendingCheckBox.RefreshData();
        }

        private void DeleteAnalysisLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the analysis makes SetEnabled bind the template control back to the
            // template selection attribute and unlock it.
            DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis = null;
            SetEnabled();
            TemplateSelectionControl.RefreshData();
            RequiresSendingCheckBox.RefreshData();
            SetDirty();
        } 

        /// <summary>
        /// Установить доступность данных об анализе.
        /// </summary>
        private void SetEnabled()
        {
            // With no analysis, the template control edits the link's stored template selection.
            // With one, it shows the linked analysis.
            if (DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis == null)
            {
                TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection);
            }
            else
            {
                TemplateSelectionControl.ConnectionPath = new Path(ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis);
            }
            // After the path changes, the control is connected again, re-initialised from the
            // link's object description and asked to load more data, in that order.
            Connect(TemplateSelectionControl);
            TemplateSelectionControl.InitControls(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK"));
            TemplateSelectionControl.NeedMoreData();
            // Delete is possible only when an analysis is linked, and the template control is then
            // read-only.
            DeleteAnalysisLinkLabel.Enabled = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null;
            TemplateSelectionControl.ForceReadOnly = DiagnosticsResult.AnalysisDiagnosticResultLink.Analysis != null;
            // The checkbox is the inverse of the template control. Example: with no analysis, the
            // template control is editable and the checkbox is read-only. With an analysis linked,
            // the template control is locked and the checkbox is editable.
            RequiresSendingCheckBox.ForceReadOnly = !TemplateSelectionControl.ForceReadOnly;
        }
    }
}
