/*
 * Fills the linked-documents section of a CDA medical report from existing medical examinations or
 * diagnostic results of the same patient. Both link handlers first fetch the section's patient.
 * They then open a modal multi-select list limited to that patient and to records whose card LPU
 * either has a given preference bit set or is the current LPU. Each picked record becomes a
 * CDA_LINKDOCS_INFORMATION child carrying date, post, document kind and a plain-text note. After a
 * non-empty pick the bound list view is refreshed and the form is marked changed.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Factories;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionMedicalReportLinkdocsForm : AKUZDataForm
    {
        public CdaSectionMedicalReportLinkdocsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Typed view of the form's data object; the cast throws if the form is bound to an object
        /// of another entity.
        /// </summary>
        private CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
        {
            get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Binds the list view to the section's CdaLinkdocsInformations collection, so rows added
        /// by the handlers below appear there once it is refreshed. AddResearchLinkLabel becomes
        /// the list's add trigger; the designer wires no click handler of its own to it.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaLinkdocsInformationsDbcListView2.SetDataPath(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.sicCdaLinkdocsInformations);
            Connect(CdaLinkdocsInformationsDbcListView2);
            CdaLinkdocsInformationsDbcListView2.SetAddButton(AddResearchLinkLabel);
        }
        /// <summary>
        /// Выбор существующих осмотров
        /// </summary>
        private void SelectExistExaminationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The filter built below reads the section's patient through GetAttribute, so that
            // attribute is fetched first.
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.siaPatient));
            CdaSectionMedicalReportLinkdocs.FetchAttributes = paths;
            CdaSectionMedicalReportLinkdocs.Fetch(false);

            // The list shows the filter bar; the research list below does not set that option.
            StandardListFormParameters flp = new StandardListFormParameters();
            flp.Entity = "AKUZ.MEDICAL_EXAMINATION";
            flp.SaveListState = false;
            flp.ShowFilterBar = true;
            paths = new PathsCollection();

            // The fetch list holds every examination attribute that FillResearchesFromMedExam
            // reads: date, post, the six text fields, Mkb, Diagnosis and the packed Examination.
            paths.Add(MEDICAL_EXAMINATION.siaExaminationDate);
            paths.Add(MEDICAL_RECORD.sipPost);
            paths.Add(MEDICAL_EXAMINATION.siaComplaint);
            paths.Add(MEDICAL_EXAMINATION.siaRecomendations);
            paths.Add(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
            paths.Add(MEDICAL_EXAMINATION.siaPatientAnamnesis);
            paths.Add(MEDICAL_EXAMINATION.siaObjectiveStatus);
            paths.Add(MEDICAL_EXAMINATION.siaStatusLocale);
            paths.Add(MEDICAL_EXAMINATION.siaMkb);
            paths.Add(MEDICAL_EXAMINATION.siaDiagnosis);
            paths.Add(MEDICAL_EXAMINATION.siaExamination);

            // Under the Post path it also requests the attributes this form requires for
            // CdaLinkdocsInformations → Post. Posts copied into new rows then carry what the bound
            // list view needs.
            paths.GetCollection(MEDICAL_RECORD.sipPost).Add(
                GetRequiredAttributes(null).GetCollection(new Path(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.sicCdaLinkdocsInformations, CDA_LINKDOCS_INFORMATION.sipPost)));

            flp.FetchAttributes = paths;

            // Here the patient is matched through PATIENT.siaPatientID. GetMainFilter matches the
            // card's patient path itself.
            Criteria mainFilter = new Criteria();
            mainFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(CdaSectionMedicalReportLinkdocs.GetAttribute(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.siaPatient))));

            // OR group: a record passes if its card LPU's Preferences value, ANDed bitwise with
            // 262144, equals 262144 (that bit is set). It also passes if the card LPU's id equals
            // the CURRENT_LPU_MAIN parameter. The whole group is ANDed with the patient criterion.
            Criteria liotovominCriteria = new Criteria(ConditionType.Or);
            liotovominCriteria.Add(new Criterion(new MathOperator()
            {
                Sign = "&",
                Operand1 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences),
                Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
            }, new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"), true));
            liotovominCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
            mainFilter.Add(liotovominCriteria);
            flp.HiddenFilterLexem = mainFilter;
            // The preferred filter keeps records dated after midnight of the previous day. If the
            // local date is day D, the bound is D−1 00:00, so yesterday after midnight and all of
            // today pass.
            DateAdd preferedFilter = new DateAdd(DatePartEnum.Day, new ConstOperand(-1),
                                                 new ConstOperand(LocalConfiguration.GetDateTime().Date));
            flp.PreferedFilterLexem = new Criterion(MEDICAL_EXAMINATION.siaExaminationDate, preferedFilter,
                                                    CriterionOperator.Greater);
            QueryResult selected = OpenListProcess.OpenListModalMultiSelect(flp);

            // An empty selection leaves the section unchanged and the form not marked dirty.
            if (selected.Count > 0)
            {
                // Each picked examination adds its own row, in the order the selection returns
                // them.
                foreach (MEDICAL_EXAMINATION exam in selected)
                {
                    FillResearchesFromMedExam(exam);
                }
                // Refresh runs after all rows are added, so the view redraws once; SetDirty flags
                // the new children as unsaved changes.
                CdaLinkdocsInformationsDbcListView2.RefreshData();
                SetDirty();
            }
        }
        /// <summary>
        /// Заполнение связанных документов из осмотра
        /// </summary>
        private void FillResearchesFromMedExam(MEDICAL_EXAMINATION exam)
        {
            // AddNewChild creates the row inside the collection at once. The research path instead
            // creates it apart and adds it after filling.
            CDA_LINKDOCS_INFORMATION cLI = (CDA_LINKDOCS_INFORMATION)CdaSectionMedicalReportLinkdocs.CdaLinkdocsInformations.AddNewChild();
            cLI.DocumentCreationDate.Value = exam.ExaminationDate.Value;
            cLI.Post = exam.Post;
            // The document kind is looked up as the specialist-examination value of
            // LinkDocumentValueEnum.
            cLI.EhrRus8cjuur1fmq = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_LINKDOCS_INFORMATION", "EhrRus8cjuur1fmq", (int)LinkDocumentValueEnum.Осмотр_врача_специалиста, null) as EHR_RUS_8CJUUR1FMQ;
            StringBuilder docNote = new StringBuilder();
            // When the packed Examination text exists, it alone forms the body and the six
            // separate fields are skipped. It is unpacked, and the HTML result is reduced to plain
            // text.
            if (!exam.Examination.IsEmpty)
            {
                UnPackString uPSEexam = new UnPackString(new ConstOperand(exam.Examination.Value));
                String ex = uPSEexam.Evaluate(null, null) as String;
                docNote.Append("Осмотр:").AppendLine();
                docNote.Append(HTMLToPlainText.GetPlainText(ex)).AppendLine();
            }
            else
            {
                // Each non-empty field adds a heading line, its text and a blank line, in this
                // fixed order. An exam with only Complaint gives "Жалобы:", the complaint, then an
                // empty line.
                if (!exam.Complaint.IsEmpty)
                {
                    docNote.Append("Жалобы:").AppendLine();
                    docNote.Append(exam.Complaint.Value).AppendLine().AppendLine();
                }
                if (!exam.AnamnesisMorbi.IsEmpty)
                {
                    docNote.Append("Анамнез заболевания:").AppendLine();
                    docNote.Append(exam.AnamnesisMorbi.Value).AppendLine().AppendLine();
                }
                if (!exam.PatientAnamnesis.IsEmpty)
                {
                    docNote.Append("Анамнез жизни:").AppendLine();
                    docNote.Append(exam.PatientAnamnesis.Value).AppendLine().AppendLine();
                }
                if (!exam.ObjectiveStatus.IsEmpty)
                {
                    docNote.Append("Объективный статус:").AppendLine();
                    docNote.Append(exam.ObjectiveStatus.Value).AppendLine().AppendLine();
                }
                if (!exam.StatusLocale.IsEmpty)
                {
                    docNote.Append("Локальный статус:").AppendLine();
                    docNote.Append(exam.StatusLocale.Value).AppendLine().AppendLine();
                }
                if (!exam.Recomendations.IsEmpty)
                {
                    docNote.Append("Назначения/Рекомендации:").AppendLine();
                    docNote.Append(exam.Recomendations.Value).AppendLine().AppendLine();
                }
            }
            // The diagnosis block is added whenever Mkb is set, on either branch. It is written as
            // the Mkb code, a space, then Diagnosis.
            if (!exam.Mkb.IsEmpty)
            {
                docNote.Append("Диагноз:").AppendLine();
                docNote.Append(exam.Mkb.Value + " " + exam.Diagnosis.Value).AppendLine().AppendLine();
            }
            // The note is always assigned, so an exam with no filled fields stores an empty
            // string.
            cLI.DocumentNote.Value = docNote.ToString();
        }
        /// <summary>
        /// Выбор существующих исследований
        /// </summary>
        private void SelectExistsResearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same patient prefetch as for examinations, needed because GetMainFilter reads
            // siaPatient.
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.siaPatient));
            CdaSectionMedicalReportLinkdocs.FetchAttributes = paths;
            CdaSectionMedicalReportLinkdocs.Fetch(false);

            StandardListFormParameters flp = new StandardListFormParameters();
            flp.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            flp.SaveListState = false;
            paths = new PathsCollection();

            // Each path below is read by FillResearchesFromDiagResultsQr: result text, decision,
            // posting date, HTML result, post with display name, research kind, and every
            // attribute of the analysis root children.
            paths.Add(DIAGNOSTICS_RESULTS.siaResultDescription);
            paths.Add(DIAGNOSTICS_RESULTS.siaDecision);
            paths.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            paths.Add(DIAGNOSTICS_RESULTS.siaHtmlResult);
            paths.Add(MEDICAL_RECORD.sipPost);
            paths.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            paths.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sichResearchKind));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaRootSort));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sichValueType));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaCheckBoxValue));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativText));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaName));
            paths.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaValue));

            flp.FetchAttributes = paths;

            // Same patient and LPU restriction as the examination list, built by GetMainFilter.
            flp.HiddenFilterLexem = GetMainFilter();
            // Keeps results posted after midnight of the previous local day, the same bound as for
            // examinations.
            DateAdd preferedFilter = new DateAdd(DatePartEnum.Day, new ConstOperand(-1),
                                                 new ConstOperand(LocalConfiguration.GetDateTime().Date));
            flp.PreferedFilterLexem = new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, preferedFilter,
                                                    CriterionOperator.Greater);
            QueryResult selected = OpenListProcess.OpenListModalMultiSelect(flp);

            // Rows are added only for a non-empty pick, and the refresh and dirty flag follow the
            // whole batch.
            if (selected.Count > 0)
            {
                FillResearchesFromDiagResultsQr(selected);
                CdaLinkdocsInformationsDbcListView2.RefreshData();
                SetDirty();
            }
        }
        /// <summary>
        /// Заполнение связанных документов из результатов
        /// </summary>
        private void FillResearchesFromDiagResultsQr(QueryResult qr)
        {
            // Creates one row per selected result; the selection enumerates as
            // DIAGNOSTICS_RESULTS.
            foreach (DIAGNOSTICS_RESULTS d in qr)
            {
                // The row is created in the section's apartment, filled, and only then added to
                // the collection at the end of the loop body.
                CDA_LINKDOCS_INFORMATION cLI = (CDA_LINKDOCS_INFORMATION)CdaSectionMedicalReportLinkdocs.Apartment.GetInstance("AKUZ.CDA_LINKDOCS_INFORMATION", true);
                cLI.DocumentCreationDate.Value = d.PostingDate.Value;
                cLI.Post = d.Post;
                // ResearchKind 0 maps to a paraclinical-research result and 1 to a laboratory
                // result. A null or any other value leaves the row's document kind unset.
                if (!d.Research.ResearchKind.IsNull)
                {
                    if (d.Research.ResearchKind.Value == 0)
                    {
                        cLI.EhrRus8cjuur1fmq = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_LINKDOCS_INFORMATION", "EhrRus8cjuur1fmq", (int)LinkDocumentValueEnum.Результат_параклинического_исследования, null) as EHR_RUS_8CJUUR1FMQ;
                    }
                    else if (d.Research.ResearchKind.Value == 1)
                    {
                        cLI.EhrRus8cjuur1fmq = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_LINKDOCS_INFORMATION", "EhrRus8cjuur1fmq", (int)LinkDocumentValueEnum.Результат_лабораторного_исследования, null) as EHR_RUS_8CJUUR1FMQ;
                    }
                }

                StringBuilder docNote = new StringBuilder();
                // The indicators block is written only when the result links to an analysis. It
                // starts with a marker line and ends with one blank line.
                if (d.AnalysisDiagnosticResultLink != null && d.AnalysisDiagnosticResultLink.Analysis != null)
                {
                    docNote.Append("-----показатели-----");
                    docNote.AppendLine();
                    // Sorts the loaded RootChildren collection in place by RootSort, so indicators
                    // print in that order.
                    d.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList(ANALYSIS.siaRootSort));
                    foreach (ANALYSIS analysis in d.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                    {
                        // Each indicator is written as "name: value unit norm" on its own line, and
                        // one more line break follows after the whole
                        // block. Checkbox values print as yes or no, with null counted as no.
                        // Dictionary values print the dictionary name, or nothing when it is
                        // absent. Picture and text indicators are left out.
                        if (analysis.ValueType.Value == (short)AnalysistValueType.Checkbox)
                        {
                            docNote.Append(analysis.Name.Value);
                            docNote.Append(": ");
                            docNote.Append(!analysis.CheckBoxValue.IsNull && analysis.CheckBoxValue.Value ? "Да" : "Нет");
                            docNote.Append(" ");
                            docNote.Append(analysis.Measurement.Value);
                            docNote.Append(" ");
                            docNote.Append(analysis.NormativText.Value).AppendLine();
                        }
                        else if (analysis.ValueType.Value == (short)AnalysistValueType.Choice)
                        {
                            docNote.Append(analysis.Name.Value);
                            docNote.Append(": ");
                            docNote.Append(analysis.AnalysisDictionary?.Name.Value);
                            docNote.Append(" ");
                            docNote.Append(analysis.Measurement.Value);
                            docNote.Append(" ");
                            docNote.Append(analysis.NormativText.Value).AppendLine();
                        }
                        else if (analysis.ValueType.Value != (short)AnalysistValueType.Picture &&
                            analysis.ValueType.Value != (short)AnalysistValueType.Textbox)
                        {
                            docNote.Append(analysis.Name.Value);
                            docNote.Append(": ");
                            docNote.Append(analysis.Value.Value);
                            docNote.Append(" ");
                            docNote.Append(analysis.Measurement.Value);
                            docNote.Append(" ");
                            docNote.Append(analysis.NormativText.Value).AppendLine();
                        }
                    }
                    docNote.AppendLine();
                }
                // A non-null HTML result takes precedence: it is unpacked, reduced to plain text
                // and headed as results and conclusion. ResultDescription and Decision are then
                // ignored.
                if (!d.HtmlResult.IsNull)
                {
                    UnPackString uPSEexam = new UnPackString(new ConstOperand(d.HtmlResult.Value));
                    String ex = uPSEexam.Evaluate(null, null) as String;
                    docNote.Append("Результаты и заключение:").AppendLine();
                    docNote.Append(HTMLToPlainText.GetPlainText(ex)).AppendLine();
                }
                else
                {
                    // Without an HTML result, description and decision are each written only if
                    // non-empty. Heading and text are joined without a space, and only the
                    // description ends with a line break.
                    if (!d.ResultDescription.IsEmpty)
                    {
                        docNote.Append("Результат:");
                        docNote.Append(d.ResultDescription.Value);
                        docNote.AppendLine();
                    }
                    if (!d.Decision.IsEmpty)
                    {
                        docNote.Append("Заключение:");
                        docNote.Append(d.Decision.Value);
                    }
                }
                // An empty note leaves DocumentNote untouched, unlike the examination path.
                if (docNote.Length > 0)
                {
                    cLI.DocumentNote.Value = docNote.ToString();
                }
                CdaSectionMedicalReportLinkdocs.CdaLinkdocsInformations.Add(cLI);
            }
        }

        /// <summary>
        /// Builds the hidden filter for the research list: the card's patient equals this section's
        /// patient. That is ANDed with the OR group of "card LPU has Preferences bit 262144 set" or
        /// "card LPU id equals CURRENT_LPU_MAIN".
        /// </summary>
        private Criteria GetMainFilter()
        {
            Criteria mainFilter = new Criteria();
            // Reads siaPatient from the section, so callers must fetch that attribute before
            // calling.
            mainFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new ConstOperand(CdaSectionMedicalReportLinkdocs.GetAttribute(CDA_SECTION_MEDICAL_REPORT_LINKDOCS.siaPatient))));

            Criteria liotovominCriteria = new Criteria(ConditionType.Or);
            // Bitwise AND with 262144 compared to 262144 is true only when that bit of the card
            // LPU's Preferences is set.
            liotovominCriteria.Add(new Criterion(new MathOperator()
            {
                Sign = "&",
                Operand1 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences),
                Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
            }, new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"), true));
            liotovominCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
            mainFilter.Add(liotovominCriteria);
            return mainFilter;
        }
    }
}
