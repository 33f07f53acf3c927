/*
 * Polyclinic version of the doctor's examination bottom panel. It binds the diagnosis, visit
 * place, next-visit date, result and outcome controls to the examination and keeps the
 * examination's diagnosis in step with its episode data (MEDICAL_EXAMINATION_DATA). A main
 * examination with no clinical diagnosis date gets the editable MKB and diagnosis group; every
 * other case gets a read-only rich-text summary built by SetSummonDiagosis. GetRequiredAttributes
 * declares the paths that the other methods read, so a new navigation in them needs a matching
 * path there. The result and outcome lists are narrowed by hidden filters from
 * ResultIshodCriteria, and IsValid rejects a stored choice that the current filter no longer
 * allows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Client;
using PriteTra.Runtime;
using PriteTra.Description;
using VCLib.Entities.TableInterfaces;
using VCLib.Entities;
using AKUZ.Entities;
using System.Data.OleDb;
using VCLib.Client;
using VCLib.Client.DBAccess;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using VCLib.CDAGenerator.Common;
using VCLib.Reporting.Common;
using VMP.Entities;
using System.ComponentModel;
using System.Linq;
using static AKUZ.Entities.LocalConstUtils;
using AKUZ.Common;
using System.Globalization;
namespace AKUZ.Client
{
    /// <summary>
    /// The form is used for both MEDICAL_EXAMINATION_MAIN and MEDICAL_EXAMINATION_RE examinations,
    /// and most methods branch on which of the two MedicalExamination holds.
    /// </summary>
    public class PolyclinicBottomExaminationForm : AKUZ.Client.BottomExaminationForm
    {
        public PolyclinicBottomExaminationForm()
            : base()
        {
            // The designer layout has to exist before the flag is set and before any later binding
            // in CustomInitControls touches the controls.
            InitializeComponent();
            canChangeDiagnosis = true;
        }

        #region Свойства

        /// <summary>
        /// The caption is the same fixed text whatever the context or examination type.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Осмотр врача";
            }
        }

        #endregion Свойства

        #region Переопределенные методы

        /// <summary>
        /// Binds controls to data paths after the base binding. The three diagnosis controls are
        /// bound only for a main examination, through a StepAs cast into its
        /// MEDICAL_EXAMINATION_DATA. A re-examination leaves them unbound and shows the summary
        /// text box instead.
        /// </summary>
        override protected void CustomInitControls()
        {
            base.CustomInitControls();

            // For a re-examination this check fails, so mkbCodeLinkBox, DiagnosisTextBox and
            // DiagnosisDescrTextBox get no data path here.
            if (MedicalExamination is MEDICAL_EXAMINATION_MAIN)
            {
                // The path reaches the episode data's Mkb and not the examination's own Mkb, so an
                // edit lands in MEDICAL_EXAMINATION_DATA. SetInExaminations later copies it into
                // the examination.
                mkbCodeLinkBox.SetDataPath(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaMkb));

                Connect(mkbCodeLinkBox);

                DiagnosisTextBox.SetDataPath(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDiagnosis));
                Connect(DiagnosisTextBox);

                DiagnosisDescrTextBox.SetDataPath(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDescr));
                Connect(DiagnosisDescrTextBox);

            }

            // Visit place, next-visit date, result and outcome are bound for both examination
            // types. Visit place and the result and outcome links go through the examination's
            // doctor visit.
            VisitPlaceComboBox.SetDataPath(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sichVisitLocation));
            Connect(VisitPlaceComboBox);

            NextVisitDateBox.SetDataPath(new Path(MEDICAL_EXAMINATION.siaNextVisitDate));
            Connect(NextVisitDateBox);

            ResultLinkBox.SetDataPath(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipRslt));
            // A fresh FetchAttributes collection is assigned so that the link box loads exactly
            // the name and id columns of the chosen V009_RESULT.
            ResultLinkBox.FetchAttributes = new PathsCollection();

            ResultLinkBox.FetchAttributes.Add(new Path(V009_RESULT.siaRMPNAME));
            ResultLinkBox.FetchAttributes.Add(new Path(V009_RESULT.siaIDRMP));
            Connect(ResultLinkBox);

            // The outcome link is built the same way as the result link, loading the V012_OUTCOME
            // name and id columns.
            IshodLinkBox.SetDataPath(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipIshod));

            IshodLinkBox.FetchAttributes = new PathsCollection();
            IshodLinkBox.FetchAttributes.Add(new Path(V012_OUTCOME.siaIZNAME));
            IshodLinkBox.FetchAttributes.Add(new Path(V012_OUTCOME.siaIDIZ));

            Connect(IshodLinkBox);
        }


        /// <summary>
        /// Extends the base list of attributes to prefetch so that the later reads do not fail for
        /// lack of loaded data. Examples are Post.Division.Branch.Category in ResultIshodCriteria,
        /// the card's records in RefreshDispInits and the associated and transferred diseases in
        /// SetSummonDiagosis. Each path is added twice in effect, once through a
        /// MEDICAL_EXAMINATION_RE cast via its main examination and once through a
        /// MEDICAL_EXAMINATION_MAIN cast, so both examination types are covered.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);

            // The ambulance card is needed by CheckMKB and AddFromAnamnesisWinUIButton_Click,
            // which read MedicalExamination.AmbulanceEvent.AmbulanceCard.
            attrs.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));

            // The branch category is read in ResultIshodCriteria to choose the medical-terms code
            // for both filters.
            attrs.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));


            // These paths serve a re-examination, where the data is reached through
            // MedicalExaminationMain. They cover the fields read by SetSummonDiagosis,
            // SetDiagnosisButton_Click and ResultIshodCriteria, such as the clinical diagnosis
            // date, visit purpose and sickness mode.
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_RECORD.sipPost));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaMkb));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDiagnosis));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDescr));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipVisitPurpose));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipSicknessMode, VCLib.Entities.ENUMS.siaName));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationTime));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCheckUpStatusBegin, VCLib.Entities.ENUMS.siaCode));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, VCLib.Entities.ENUMS.siaCode));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            // The examination date and time are read by RefreshDispInits and ResultIshodCriteria
            // when filtering by date.
            attrs.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
            attrs.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
            // These paths load every DISPANSERISATION_INIT among the card's records, together with
            // its end record's posting date, MKB group, MKB, check-up group and status.
            // RefreshDispInits and getDispanserisationInit read exactly these.
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipDispMkbGroup));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaMkb));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipCheckUpGroup));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipCheckUpStatusBegin));
            attrs.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.DISPANSERISATION_INIT"), AMBULANCE_CARD_RECORD.siaPostingDate));
            // These diseases feed the complication, accompanying and transferred lines of the
            // summary text.
            attrs.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
            attrs.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
            attrs.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
            attrs.Add(new Path(MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb));
            attrs.Add(new Path(MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaDiagnosis));


            // This block mirrors the re-examination paths for a main examination, adding TNMS,
            // which is appended to the diagnosis text when an MKB code is chosen.
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_RECORD.sipPost));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCheckUpStatusBegin, VCLib.Entities.ENUMS.siaCode));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, VCLib.Entities.ENUMS.siaCode));

            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));


            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaTNMS));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationTime));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaMkb));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDiagnosis));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDescr));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipVisitPurpose));
            attrs.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipSicknessMode, VCLib.Entities.ENUMS.siaName));


            // The caller receives the base collection with all of these additions.
            return attrs;
        }
        #region Разложить документ в случае ЕМД
        /// <summary>
        /// Builds the electronic document for a card note in three stages. First, an optional
        /// trigger lexem is evaluated against the ambulance card record. Second, an optional
        /// conversion lexem copies data from that record into the CDA document. Third, the document
        /// is created from the template. Returns true only when the trigger evaluates to boolean
        /// false, which means no document is made. Every other path returns false.
        /// </summary>
        protected override bool DegenerateCda(CARD_NOTE cn)
        {
            // The template fields, the CDA document and the ambulance card record must be loaded
            // before any lexem is parsed, because the messages below and the evaluation context
            // read them.
            cn.FetchAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaTriggerLexem));
            cn.FetchAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipConvertionFromEntity));
            cn.FetchAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaLexem));
            cn.FetchAttributes.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
            cn.FetchAttributes.Add(new Path(cn.silCdaDocument));
            cn.FetchAttributes.Add(new Path(CARD_NOTE.sipAmbulanceCardRecord));
            cn.Fetch();

            // With no trigger lexem the note always goes on to conversion and creation.
            if (cn.EmdrTemplate.TriggerLexem.Value != null)
            {
                Lexem TriggerLexem = null;

                // Errors in each of the three trigger steps are only traced and never thrown, so a
                // broken trigger does not stop the document from being built.
                try
                {
                    TriggerLexem = LexemProcessor.Parse(cn.EmdrTemplate.TriggerLexem.Value);
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine("Ошибка парсинга триггерной лексемы для объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                }
                try
                {
                    PathsCollection paths = new PathsCollection();
                    paths.Add(LexemProcessor.GetRequiredAttributes(TriggerLexem, null));
                    // The record's fetch list is replaced with the attributes that the trigger
                    // lexem reports it needs, so evaluating it does not read unloaded fields.
                    cn.AmbulanceCardRecord.FetchAttributes = paths;
                    cn.AmbulanceCardRecord.Fetch();
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine("Ошибка фетча необходимых атрибутов триггерной лексемы объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                }
                try
                {
                    // Evaluation runs inside an ObjectDescriptionContext created from
                    // ObjectDescriptionHelper.CurrentSet, and the using block disposes it even
                    // when evaluation throws.
                    using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                    {
                        Hashtable Context = new Hashtable();
                        object r = TriggerLexem.Evaluate(cn.AmbulanceCardRecord, Context);
                        // Only a boolean false stops processing. A non-boolean result or true
                        // falls through to the conversion stage.
                        if (r is bool)
                        {
                            if (!(bool)r)
                                return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    TraceWrapper.WriteLine("Ошибка выполнения триггерной лексемы объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                }
            }

            // The conversion stage is skipped when the template's Lexem is empty. Unlike the
            // trigger stage, each failure here is thrown as a new Exception, which stops the
            // method before document creation.
            if (!cn.EmdrTemplate.Lexem.IsEmpty)
            {
                Lexem ConvertLexem = null;

                try
                {
                    ConvertLexem = LexemProcessor.Parse(cn.EmdrTemplate.Lexem.Value);
                }
                catch (Exception e)
                {
                    throw new Exception("Ошибка парсинга лексемы превращения объектов для объекта " + cn.EmdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + e.Message);
                }
                try
                {
                    // The card note's fetch list is replaced with the conversion lexem's required
                    // attributes before the note is fetched again.
                    PathsCollection paths = new PathsCollection();
                    paths.Add(LexemProcessor.GetRequiredAttributes(ConvertLexem, null));
                    cn.FetchAttributes = paths;
                    cn.Fetch();
                }
                catch (Exception e)
                {
                    throw new Exception("Ошибка фетча необходимых атрибутов лексемы превращения объектов", e);
                }
                try
                {
                    using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                    {
                        Hashtable Context = new Hashtable();
                        // The lexem reads its source as the variable "from" (the ambulance card
                        // record) and its target as "to" (the CDA document). Both are pushed into
                        // the same Hashtable context that is passed to Evaluate.
                        new VariableLexem("from").PushValue(Context, cn.AmbulanceCardRecord);
                        new VariableLexem("to").PushValue(Context, cn.CdaDocument);
                        ConvertLexem.Evaluate(cn, Context);
                    }
                }
                catch (Exception e)
                {
                    throw new Exception("Ошибка выполнения лексемы превращения объектов", e);
                }
            }

            try
            {
                // A failure at creation is stored on the note rather than thrown, so the caller
                // still gets false and can read ErrorDocMessage.
                EMDRClientModule.CreateDocumentFromTemplate(cn, cn.EmdrTemplate, false, null, true,true);
            }
            catch (Exception ex)
            {
                // The file is cleared so that no partly built document stays attached, and the
                // full exception text, including its stack trace, is kept as the error message.
                cn.CardNoteFile = null;
                cn.ErrorDocMessage.Value = ex.ToString();
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Sets up the view after the base load: it loads the dispensary records, chooses the
        /// editable or summary layout and shows the result, outcome and next-visit fields only in
        /// certain contexts.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer no examination is available, so the data-dependent setup below is
            // skipped.
            if (DesignMode)
                return;
            // Both buttons follow ForceReadOnly here. RefreshData later narrows
            // AddFromAnamnesisWinUIButton further for a main examination.
            AddFromAnamnesisWinUIButton.Enabled = SetDiagnosisButton.Enabled = !ForceReadOnly;

            // allDispInits has to be filled before any MKB edit, because getDispanserisationInit
            // iterates over it.
            RefreshDispInits();

            // Only a main examination whose episode data has no clinical diagnosis date gets the
            // editable group. A re-examination, or a main examination with a date already set,
            // gets the read-only summary.
            if (MedicalExamination is MEDICAL_EXAMINATION_MAIN && ((MEDICAL_EXAMINATION_MAIN)MedicalExamination).MedicalExaminationData.SetDTClinicalDiagnosis.IsNull)
            {
                ExaminationReGroupBox.Visible = false;
                ExaminationmainGroupBox.Visible = true;
            }
            else
            {
                ExaminationReGroupBox.Visible = true;
                ExaminationmainGroupBox.Visible = false;
                // The button is moved into the summary text box because its original parent panel
                // lies inside the hidden group box, so this keeps it reachable in the summary
                // layout.
                SetDiagnosisButton.Parent = SummonDiagnosisRichTextBox;
                SetSummonDiagosis();
            }

            //Контексты поликлиники, в которых поля "Результат" и "Исход" доступны
            bool polyclinicContext = BottomExaminationForm.PolyclinicContexts.Contains(Context);

            // The result and outcome fields and their labels are visible only when Context is one
            // of BottomExaminationForm.PolyclinicContexts.
            ResultLinkBox.Visible = label9.Visible = IshodLinkBox.Visible = label10.Visible = polyclinicContext;
            // The next-visit date is shown only in the two obstetrics polyclinic workspaces named
            // here.
            NextVisitDateBox.Visible = NextVisitLabel.Visible = (Context == "ObstetricsPolyclinicWorkspace" || Context == "ObstetricsPolyclinicNurseWorkspace");
        }

        #region RefreshData

        /// <summary>
        /// Refreshes the bound controls through the base class, then updates the state that depends
        /// on the diagnosis. It is called from RefreshDispInits, the MKB and anamnesis handlers and
        /// the diagnosis button.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            // ExaminationBox is marked printable on every refresh.
            ExaminationBox.Printable = true;

            // The result and outcome filters are built once, on the first refresh. After that they
            // are rebuilt only on selection and in IsValid.
            if (firstRefresh)
            {
                ResultIshodCriteria();
                firstRefresh = false;
            }

            // For a main examination the diagnosis editors stay enabled only until the clinical
            // diagnosis date is set, after which the diagnosis can no longer be typed in.
            var main = MedicalExamination as MEDICAL_EXAMINATION_MAIN;
            if (main != null)
            {
                mkbCodeLinkBox.Enabled = DiagnosisTextBox.Enabled = DiagnosisDescrTextBox.Enabled =
                    main.MedicalExaminationData.SetDTClinicalDiagnosis.IsNull;
                // This overrides the value set in OnLoad: the anamnesis button also needs an unset
                // clinical diagnosis date, not only ForceReadOnly being off.
                AddFromAnamnesisWinUIButton.Enabled = main.MedicalExaminationData.SetDTClinicalDiagnosis.IsNull && !ForceReadOnly;
            }
            else
            {
                // A re-examination has no editors, so its summary text is rebuilt instead to
                // reflect the current diseases.
                SetSummonDiagosis();
            }
        }

        #endregion RefreshData

        #region IsValid

        /// <summary>
        /// Checks the result and outcome choices against the current filters, then records the
        /// dispensary fields for a main examination before the base validation runs.
        /// </summary>
        public override bool IsValid()
        {
            // The filters are rebuilt first, because the examination date, visit purpose or post
            // may have changed since they were last built.
            ResultIshodCriteria();

            V009_RESULT res = ResultLinkBox.SelectedObject as V009_RESULT;

            // An empty result choice passes this check; only a selected V009_RESULT is validated.
            if (res != null && ResultLinkBox.SelectedObject is V009_RESULT)
            {
                // The query runs with the same HiddenFilter the link box uses. A value stored
                // earlier that the current filter excludes makes the form invalid and shows a
                // message.
                Query query = new Query("AKUZ.V009_RESULT");
                query.Condition = ResultLinkBox.HiddenFilter;

                QueryResult result = query.Run();
                // A null query result is treated as a pass.
                if (result != null && !result.Contains(res))
                {
                    MessageBox.Show("Некорректный результат осмотра, выберите другое значение", "Результат осмотра", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // The outcome gets the same check against the V012_OUTCOME filter.
            V012_OUTCOME res2 = IshodLinkBox.SelectedObject as V012_OUTCOME;

            if (res2 != null && IshodLinkBox.SelectedObject is V012_OUTCOME)
            {
                Query query = new Query("AKUZ.V012_OUTCOME");
                query.Condition = IshodLinkBox.HiddenFilter;

                QueryResult result = query.Run();
                if (result != null && !result.Contains(res2))
                {
                    MessageBox.Show("Некорректный исход осмотра, выберите другое значение", "Исход осмотра", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // The dispensary fields are written into the episode data using its own Mkb, so they
            // match the diagnosis being saved.
            var main = MedicalExamination as MEDICAL_EXAMINATION_MAIN;
            if (main != null)
            {
                // The call is made only for a main examination; a re-examination goes straight to
                // base validation.
                ArmExtension.SetDispInitFieldsInMEData(main.MedicalExaminationData, main.MedicalExaminationData.Mkb.Value, this);
            }

            return base.IsValid();
        }

        #endregion IsValid

        #region SetDiagnosisButton_Click

        /// <summary>
        /// Opens the episode data (MEDICAL_EXAMINATION_DATA) in its own form, then reconciles the
        /// result with this form. Depending on whether the data was new and what the dialog
        /// returned, it merges back the old main examination and marks this form dirty, or saves
        /// and reloads, or refreshes only.
        /// </summary>
        private void SetDiagnosisButton_Click(object sender, EventArgs e)
        {
            // For a re-examination the main examination is taken through MedicalExaminationMain;
            // otherwise MedicalExamination itself is cast to main.
            MEDICAL_EXAMINATION_MAIN main = ((MedicalExamination as MEDICAL_EXAMINATION_RE)?.MedicalExaminationMain ?? MedicalExamination as MEDICAL_EXAMINATION_MAIN);
            // The clone taken before the dialog is the merge source used afterwards and supplies
            // the episode id for the check on cancel.
            MEDICAL_EXAMINATION_MAIN oldMain = (MEDICAL_EXAMINATION_MAIN)main.Clone();
            
            
            MEDICAL_EXAMINATION_DATA data = main.MedicalExaminationData;
            
            // The new-or-existing state is captured before the dialog, because the dialog may save
            // the data and change it.
            bool isDataNew = data.IsNew;
            // The dispensary fields are filled from the examination's Mkb before the form opens,
            // so the user sees them there.
            ArmExtension.SetDispInitFieldsInMEData(data, MedicalExamination.Mkb.Value, this);
            // The last argument is whether the current post differs from the post stored on the
            // data.
            Process openFormProcess = OpenFormProcess.Create(data, true, Context, this, null, CurrentPost != data.GetAttribute(MEDICAL_RECORD.sipPost));
            openFormProcess.SetParameterValue("CurrentPost", CurrentPost);
            openFormProcess.SetParameterValue("CurrentDate", CurrentDateTime);
           
            // The process result is looked up by the process itself. A null value sends control to
            // the else branch further down.
            data = openFormProcess.Run()[openFormProcess] as MEDICAL_EXAMINATION_DATA;
            if (data != null)
            {
                // Three outcomes apply to a non-null result. New data that is still unsaved is
                // merged and marked dirty. New data that the dialog saved is saved again with
                // Merge and this form's object is reloaded from the database. Existing data is
                // merged only if the user modified it.
                if (isDataNew)
                {
                    if (data.IsNew)
                    {
                        // мержим
                        main.MergeFrom(oldMain, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        RefreshData();
                    }
                    else
                    {
                        // The data already has a key, so the form reloads its DataObject by
                        // primary key to pick up the stored episode data.
                        ArmExtension.ArmSave(data, ArmExtension.ArmSaveMode.Merge);
                        DataObject = MEDICAL_EXAMINATION_MAIN.GetInstance(DataObject.PrimaryKey);
                        DoRefresh();
                    }
                }
                else
                {
                    // Unchanged existing data needs no action, and the form is left clean.
                    if (data.IsModified())
                    {
                        // мержим
                        main.MergeFrom(oldMain, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        RefreshData();
                    }

                }
            }
            else
            {
                // When the dialog returns nothing for data that had been new, the database is
                // queried for an episode with the old id (Top = 1). If one exists, the data was
                // stored anyway, so the form refreshes.
                if (isDataNew)
                {
                    Query innerQuery1 = new Query("AKUZ.MEDICAL_EXAMINATION_DATA");
                    innerQuery1.Condition = new Criterion(new Path(MEDICAL_EPISODE.siaMedicalEpisodeID), (ConstOperand)oldMain.MedicalExaminationData.MedicalEpisodeID.Value);
                    innerQuery1.Top = 1;

                    if (innerQuery1.Run().Count > 0)
                        DoRefresh();
                }
            }
        }

        /// <summary>
        /// Copies the episode data's Mkb, Diagnosis and Descr into the examination itself, taking
        /// the data from the main examination directly or through a re-examination's main
        /// examination.
        /// </summary>
        private void SetInExaminations()
        {
            MEDICAL_EXAMINATION_DATA data = null;
            if (MedicalExamination is MEDICAL_EXAMINATION_MAIN)
            {
                data = (MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData;
            }
            else if (MedicalExamination is MEDICAL_EXAMINATION_RE)
            {
                data = (MedicalExamination as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
            }

            // If the examination is of neither type, data stays null and nothing is copied.
            if (data != null)
            {
                MedicalExamination.Mkb.Value = data.Mkb.Value;
                MedicalExamination.Diagnosis.Value = data.Diagnosis.Value;
                // A null description is stored as an empty string, while Mkb and Diagnosis are
                // copied as they are.
                MedicalExamination.Descr.Value = data.Descr.IsNull ? string.Empty : data.Descr.Value;
            }
        }
        #endregion

        /// <summary>
        /// Runs when the user edits the MKB code. It warns about a recently closed case with the
        /// same code, copies group and status from a matching dispensary record, rewrites the
        /// diagnosis text from the MKB name, clears trauma fields for non-trauma codes and pushes
        /// everything into the examination.
        /// </summary>
        private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            //получить группы дисп наблюдения из которых взяты inits
            DISPANSERISATION_INIT getDispanserisationInit(MKB mkb1)
            {
                // Returns the first record in allDispInits whose MKB group equals the group of the
                // chosen code. A record's group is its DispMkbGroup, or is derived from its own
                // Mkb when that is null. The result is null when the code has no group or nothing
                // matches.
                DISPANSERISATION_INIT res = null;
                DISP_MKB_GROUP mkbGroup = MKB.MyDispGroup(mkb1.MCBCode.Value);

                foreach (DISPANSERISATION_INIT di in allDispInits)
                {
                    DISP_MKB_GROUP dmkbgroup = di.DispMkbGroup ?? MKB.MyDispGroup(di.Mkb.Value);
               
                    
                    if (dmkbgroup != null && mkbGroup != null && mkbGroup.Equals(dmkbgroup))
                        return di;
                   
                }
                return res;
            }
            // Clearing the code leaves a null selection, and then nothing below changes.
            MKB mkb = (MKB)mkbCodeLinkBox.SelectedObject;

            // The data is taken from a main examination, the only type whose MKB box is bound in
            // CustomInitControls.
            MEDICAL_EXAMINATION_DATA data = ((MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData);

            if (mkb != null)
            {
                // CheckMKB only warns; the edit below goes ahead whatever the user answers.
                CheckMKB(mkb);
                // A matching record supplies the check-up group, the begin status and its posting
                // date as the data's check-up entry date.
                DISPANSERISATION_INIT di = getDispanserisationInit(mkb);
                if (di != null)
                {
                    data.CheckUpGroup = di.CheckUpGroup;
                    data.CheckUpStatus = di.CheckUpStatusBegin;
                    data.CheckUpDateIn.Value = di.PostingDate.Value;
                }
                // Both the description and the diagnosis are overwritten with the MKB name,
                // discarding any typed text.
                data.Descr.Value = mkb.Name.Value;
                data.Diagnosis.Value = mkb.Name.Value;
                // A non-empty TNMS is appended after a dot. For example, the name "Name" with TNMS
                // "T1" gives the diagnosis "Name.T1", while the description stays "Name".
                if (!data.TNMS.IsNull && !data.TNMS.IsEmpty)
                {
                    data.Diagnosis.Value = data.Diagnosis.Value + "." + data.TNMS.Value;
                }
                DiagnosisTextBox.RefreshData();
                DiagnosisDescrTextBox.RefreshData();

                // Trauma fields are kept only for codes starting with S or T, in either case. For
                // example, "S72.0" keeps them, while "J06" or an empty code clears the trauma
                // type, trauma and external cause.
                if (!(mkb.MCBCode.Value.Equals(string.Empty) ? false : mkb.MCBCode.Value.StartsWith("S", true, CultureInfo.InvariantCulture) || mkb.MCBCode.Value.StartsWith("T", true, CultureInfo.InvariantCulture)))
                {
                    data.SetAttribute(new Path(MEDICAL_EXAMINATION_DATA.sichTraumaType), null);
                    data.Trauma = null;
                    data.ExternalCause.Value = null;
                }

                // The form is marked dirty and refreshed before SetInExaminations, so the enabled
                // state is recomputed and the examination then receives the new code and text.
                SetDirty();
                RefreshData();
                SetInExaminations();
            }
        }

        /// <summary>
        /// Looks for an episode on the same ambulance card with the same MKB code whose last
        /// examination was more than 14 days before the current date. It then shows a warning with
        /// that examination's date.
        /// </summary>
        private void CheckMKB(MKB mkb)
        {
            // This assumes the examination's event and card are loaded; GetRequiredAttributes adds
            // the card path.
            var card = MedicalExamination.AmbulanceEvent.AmbulanceCard;
            var query = new Query("AKUZ.MEDICAL_EXAMINATION_DATA");
            // There are five conditions. The outcome record is compared with null and the visit
            // purpose code with 7, both with the third argument true. The card id must match, the
            // MKB code must equal the chosen code, and the last examination date must be earlier
            // than CurrentDateTime minus 14 days.
            query.Condition = new Criteria()
                {
                    new Criterion(new Path(MEDICAL_EPISODE.sipOutcomeRecord), new ConstOperand((ConstOperand)null), true),
                    new Criterion(new Path(MEDICAL_EPISODE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(card.AmbulanceCardID.Value)),
                    new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose, VISIT_PURPOSE.siaCode), (ConstOperand)7, true),
                    new Criterion(new Path(MEDICAL_EPISODE.siaMkb), new ConstOperand(mkb.MCBCode.Value)),
                    new Criterion(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(CurrentDateTime.AddDays(-14)), CriterionOperator.Less)
                };
            // Only the last examination date is returned, and Top = 1 stops after the first match,
            // which is enough for the warning.
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            query.Top = 1;

            QueryResult result = query.Run();
            // The date is formatted as dd.MM.yyyy in front of the message text. The OK/Cancel
            // answer is not read.
            if (result.Count > 0)
                MessageBox.Show((result[0] as MEDICAL_EXAMINATION_DATA).LastMedicalExamination.ExaminationDate.Value.ToString("dd.MM.yyyy") + " уже был закрыт случай с диагнозом " + mkb.MCBCode.Value,
                "Предупреждение", MessageBoxButtons.OKCancel);
        }

        #region SetSummonDiagosis
        /// <summary>
        /// Rebuilds the read-only diagnosis summary. It shows the main or preliminary diagnosis,
        /// the sickness mode, then the complications, accompanying and transferred diseases, each
        /// line only when it has text.
        /// </summary>
        private void SetSummonDiagosis()
        {
            // The episode data is taken from a re-examination's main examination first, then from
            // a main examination. If neither gives data, a single error line is shown and nothing
            // else.
            var data = ((MedicalExamination as MEDICAL_EXAMINATION_RE)?.MedicalExaminationMain?.MedicalExaminationData)
                ?? ((MedicalExamination as MEDICAL_EXAMINATION_MAIN)?.MedicalExaminationData);
            if (data == null)
            {
                SummonDiagnosisRichTextBox.Text = string.Empty;
                SummonDiagnosisRichTextBox.AppendText("Ошибка работы с данными о случае обращения ", Color.DarkRed, FontStyle.Bold);

                return;
            }

            // Layout is suspended while the box is cleared and refilled, and resumed at the end.
            SummonDiagnosisRichTextBox.SuspendLayout();

            SummonDiagnosisRichTextBox.Text = string.Empty;

            // предварительный диагноз
            if (data.SetDTClinicalDiagnosis.IsNull)
            {
                SummonDiagnosisRichTextBox.AppendText("Предварительный диагноз: ", Color.DarkRed, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendText((MedicalExamination.Mkb.IsNull ? "..." : MedicalExamination.Mkb.Value)
                    + ". " + (MedicalExamination.Diagnosis.IsNull ? "" : MedicalExamination.Diagnosis.Value),
                    Color.DarkRed, FontStyle.Regular);
            }
            else // основной диагноз
            {
                SummonDiagnosisRichTextBox.AppendText("Основное заболевание: ", Color.Black, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendText((MedicalExamination.Mkb.IsNull ? "..." : MedicalExamination.Mkb.Value)
                    + ". " + (MedicalExamination.Diagnosis.IsNull ? "" : MedicalExamination.Diagnosis.Value),
                    Color.Black, FontStyle.Regular);
            }

            #region характер 
            // The sickness mode goes on the same line as the diagnosis. When it is not set, a
            // placeholder is shown in dark blue.
            if (data.SicknessMode == null)
            {
                SummonDiagnosisRichTextBox.AppendLine(" (Характер заболевания не определен)", Color.DarkBlue, FontStyle.Regular);
            }
            else
            {
                SummonDiagnosisRichTextBox.AppendLine(" (" + data.SicknessMode.Name.Value + ")", Color.Black, FontStyle.Regular);
            }
            #endregion

            #region остальное
            // Each disease is added as "code. text", with "..." for a missing code and an empty
            // text for a missing diagnosis. The header for a line is written only when its string
            // is non-empty.
            string accdiagnostr = string.Empty;
            string complications = string.Empty;
            string otherdiagnostr = string.Empty;
            // прочие диагнозы
            foreach (ASSOCIATED_DISEASE ad in MedicalExamination.AssociatedDiseases)
            {
                // Only the Accompanying and Complication types are collected; any other type value
                // is ignored.
                switch (ad.TypeDisease.Value)
                {
                    case (int)ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Accompanying:
                        {
                            accdiagnostr += (ad.Mkb.IsNull ? "..." : ad.Mkb.Value) + ". " + (ad.Diagnosis.IsNull ? "" : ad.Diagnosis.Value);
                            break;
                        }
                    case (int)ASSOCIATED_DISEASE.ASSOCIATED_DISEASE_TYPE.Complication:
                        {
                            complications += (ad.Mkb.IsNull ? "..." : ad.Mkb.Value) + ". " + (ad.Diagnosis.IsNull ? "" : ad.Diagnosis.Value);
                            break;
                        }
                }
            }

            // Transferred diseases are read through their DiagnosisHistory, which
            // GetRequiredAttributes prefetches for Mkb and Diagnosis.
            foreach (TRANSFERRED_DISEASE td in MedicalExamination.TransferredDiseases)
            {
                otherdiagnostr += (td.DiagnosisHistory.Mkb.IsNull ? "..." : td.DiagnosisHistory.Mkb.Value) + ". " + (td.DiagnosisHistory.Diagnosis.IsNull ? "" : td.DiagnosisHistory.Diagnosis.Value);

            }

            // The lines are written in a fixed order: complication, then accompanying, then
            // transferred.
            if (!complications.Equals(string.Empty))
            {
                SummonDiagnosisRichTextBox.AppendText("Осложнение: ", Color.Black, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendLine(complications, Color.Black, FontStyle.Regular);
            }

            if (!accdiagnostr.Equals(string.Empty))
            {
                SummonDiagnosisRichTextBox.AppendText("Сопутствующее заболевание: ", Color.Black, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendLine(accdiagnostr, Color.Black, FontStyle.Regular);
            }

            if (!otherdiagnostr.Equals(string.Empty))
            {
                SummonDiagnosisRichTextBox.AppendText("Перенесенное заболевание: ", Color.Black, FontStyle.Bold);
                SummonDiagnosisRichTextBox.AppendLine(otherdiagnostr, Color.Black, FontStyle.Regular);
            }
            #endregion

            // Layout resumes only on this path; the early return for missing data exits before
            // layout is suspended.
            SummonDiagnosisRichTextBox.ResumeLayout();
        }
        #endregion

        #region обновление списка осей в случае выбора 

        /// <summary>
        /// Rebuilds allDispInits from the card's records, keeping DISPANSERISATION_INIT entries
        /// that are still open or that end within the examination-to-current-date window. For
        /// example, with an examination on day 10 and a current date of day 20, an end on day 15 is
        /// kept, while an end on day 5 or day 25 is dropped.
        /// </summary>
        private void RefreshDispInits()
        {
            // The list is replaced on each call, so records removed from the card do not linger.
            allDispInits = new List<DISPANSERISATION_INIT>();
            foreach (BaseObject bo in MedicalExamination.AmbulanceEvent.AmbulanceCard.AmbulanceRecords)
            {
                DISPANSERISATION_INIT di = bo as DISPANSERISATION_INIT;
                if (di != null)
                {
                    // The outer condition admits open records and records ending after the
                    // examination date. The inner condition then adds the upper limit of the
                    // current date.
                    if (di.DispanserisationEnd == null || di.DispanserisationEnd.PostingDate.Date > MedicalExamination.ExaminationDate.Date)
                    {
                        // Reached only when the outer check passed; with an end record present,
                        // the record is added when its end date is after the examination date
                        // and not after the current date.
                        if (di.DispanserisationEnd == null || (di.DispanserisationEnd.PostingDate.Date > MedicalExamination.ExaminationDate.Date) && !(di.DispanserisationEnd.PostingDate.Date > CurrentDateTime))
                        {
                            allDispInits.Add(di);
                        }
                    }
                }
            }
            // The method ends with RefreshData, so calling it also refreshes the form.
            RefreshData();
        }
        #endregion

        #region Добавить из анамнеза
        /// <summary>
        /// Lets the user pick an earlier record from the patient's archive and copies its MKB code
        /// and diagnosis into the episode data. It accepts a DIAGNOSIS, a MEDICAL_EXAMINATION or a
        /// DIAGNOSTICS_RESULTS object.
        /// </summary>
        private void AddFromAnamnesisWinUIButton_Click(object sender, EventArgs e)
        {
            AMBULANCE_CARD card = MedicalExamination.AmbulanceEvent.AmbulanceCard;
            MEDICAL_EXAMINATION_DATA data = (MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData;

            if (card != null)
            {
                // The archive is limited to AMBULANCE_CARD_RECORD types, sorted by MKB, and must
                // return the chosen object.
                var ArchiveForm = new PatientArxiveForm(new List<string>() { "AKUZ.AMBULANCE_CARD_RECORD" }, PatientArxiveForm.ArchiveSort.Mkb) { NeedReturnObject = true };
                ArchiveForm.SchemaComponent = this.GetSchemaComponent();
                // With a current post the archive is initialised for that post and the card's
                // patient. Otherwise it is initialised for the local LPU_MAIN and the patient.
                if (CurrentPost != null)
                {
                    ArchiveForm.Init(CurrentPost);
                    ArchiveForm.Patient = card.Patient;
                }
                else
                {
                    ArchiveForm.Init((LPU_MAIN)LocalConfiguration.LpuMain, card.Patient);
                }
                // A cancelled or empty choice gives null, and nothing is changed.
                BaseObject resbo = OpenFormProcess.Run(ArchiveForm, true, true) as BaseObject;

                string mkb = String.Empty;
                string diagnosis = string.Empty;

                if (resbo != null)
                {
                    // The DIAGNOSIS check uses the entity's inheritance, so subtypes of
                    // AKUZ.DIAGNOSIS are accepted too.
                    if (BaseObject.IsInheritedFrom("AKUZ.DIAGNOSIS", resbo.KernelId.Entity))
                    {
                        DIAGNOSIS dr = resbo as DIAGNOSIS;
                        dr.FetchAttributes.Add(new Path(DIAGNOSIS.siaMkb));
                        dr.FetchAttributes.Add(new Path(DIAGNOSIS.siaDiagnosis));
                        dr.Fetch();
                        if (!dr.Mkb.IsNull)
                        {
                            mkb = dr.Mkb.Value;
                        }
                        if (!dr.Diagnosis.IsNull)
                        {
                            diagnosis = dr.Diagnosis.Value;
                        }
                    }

                    // A MEDICAL_EXAMINATION is checked after DIAGNOSIS, so its non-null code and
                    // diagnosis win when an object matches both. DIAGNOSTICS_RESULTS is tried only
                    // when it is not an examination.
                    MEDICAL_EXAMINATION me = resbo as MEDICAL_EXAMINATION;
                    if (me != null)
                    {
                        me.FetchAttributes = new PathsCollection();
                        me.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                        me.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
                        me.Fetch();
                        if (!me.Mkb.IsNull)
                        {
                            mkb = me.Mkb.Value;
                        }
                        if (!me.Diagnosis.IsNull)
                        {
                            diagnosis = me.Diagnosis.Value;
                        }
                    }
                    else
                    {
                        DIAGNOSTICS_RESULTS dr1 = resbo as DIAGNOSTICS_RESULTS;
                        if (dr1 != null)
                        {
                            dr1.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaMkb);
                            dr1.FetchAttributes.Add(DIAGNOSTICS_RESULTS.siaDiagnosis);
                            dr1.Fetch();
                            if (!dr1.Mkb.IsNull)
                            {
                                mkb = dr1.Mkb.Value;
                            }
                            if (!dr1.Diagnosis.IsNull)
                            {
                                diagnosis = dr1.Diagnosis.Value;
                            }
                        }
                    }
                    // Nothing is written unless a code was found; a found diagnosis without a code
                    // is ignored.
                    if (!mkb.Equals(""))
                    {
                        data.Mkb.Value = mkb;
                        data.Diagnosis.Value = diagnosis;
                        data.Descr.Value = diagnosis;

                        // As in the MKB handler, a non-empty TNMS is appended after a dot to the
                        // diagnosis but not to the description.
                        if (!data.TNMS.IsEmpty)
                        {
                            data.Diagnosis.Value = data.Diagnosis.Value + "." + data.TNMS.Value;
                        }

                        // Only the description box is refreshed explicitly; the RefreshData call
                        // after SetDirty updates the rest.
                        DiagnosisDescrTextBox.RefreshData();
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// On leaving the diagnosis box, the typed episode diagnosis is copied into the
        /// examination's own Diagnosis, which the summary text and the saved examination read.
        /// </summary>
        private void DiagnosisTextBox_Leave(object sender, EventArgs e)
        {
            MedicalExamination.Diagnosis.Value = (MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData.Diagnosis.Value;
        }

        /// <summary>
        /// Выставляем критерии для результата и исхода осмотра
        /// </summary>
        protected void ResultIshodCriteria()
        {
            // Filters are dated by the examination date, or by the current date when no
            // examination date is set.
            DateTime expDate = !MedicalExamination.ExaminationDate.IsNull ?
                MedicalExamination.ExaminationDate.Value : CurrentDateTime;
            Criteria result = new Criteria();
            Criteria ishod = new Criteria();

            // Data comes from the main examination, or from a re-examination's main examination.
            MEDICAL_EXAMINATION_DATA data = MedicalExamination is MEDICAL_EXAMINATION_MAIN
                ? (MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData
                : (MedicalExamination as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
            // Without a visit purpose, no purpose-based result condition is added.
            if (data?.VisitPurpose != null)
            {
                // This OR gives two ways to pass. A result passes if an AVAILABLE_VISIT_RESULT row
                // links the visit purpose to a result with the same IDRMP, compared with the outer
                // query through OwnerQueryLevel 1. It also passes if the purpose has no such rows
                // at all, so a purpose with no configured results allows every result.
                result.Add(new Criteria(ConditionType.Or) 
                    // пустые результаты разрешены для цели приема
                    {new CriterionExists() 
                        { EntityName = "AKUZ.AVAILABLE_VISIT_RESULT",
                          Condition = new Criteria() 
                            { new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipVisitPurpose), new BaseObjectOperand(data.VisitPurpose, null)),
                              new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipV009Result, V009_RESULT.siaIDRMP), new Path(V009_RESULT.siaIDRMP) { OwnerQueryLevel = 1}) 
                            }
                        },
                         new CriterionExists()  
                                {   Not = true,
                                    EntityName = "AKUZ.AVAILABLE_VISIT_RESULT",
                                    Condition = new Criterion(new Path(AVAILABLE_VISIT_RESULT.sipVisitPurpose), new BaseObjectOperand(data.VisitPurpose, null))
                                }
                    });
            }


            // фильтруем результаты осмотра и исход осмотра по условию использования, если пост дневного стационара
            if (MedicalExamination.Post.Division.Branch.Category.Value == 5)
            {
                // The outcome and result filters both match the medical-terms IDUMP chosen by the
                // branch category: 4 for category 5, and 3 otherwise.
                ishod.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));

                result.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));
            }
            else
            {
                ishod.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));

                result.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
            }
            // Both criteria and the date are then passed to DoctorClientModule.RsltIshodCriteria
            // before they are applied.
            DoctorClientModule.RsltIshodCriteria(result, ishod, expDate); 
            

            // The hidden filters limit what the link boxes offer, and IsValid runs the same
            // filters as queries.
            ResultLinkBox.HiddenFilter = result;
            IshodLinkBox.HiddenFilter = ishod;
        }

        /// <summary>
        /// Shared by the result and outcome link boxes, so both filters are rebuilt from the
        /// current examination state just before either list is shown.
        /// </summary>
        private void ResultComboBox_OnSelecting(object sender, EventArgs e)
        {
            ResultIshodCriteria();
        }
        #region new Initialize
        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The two diagnosis group boxes fill MainPanel in the same place, and
        /// OnLoad shows only one of them. The bottom panel holds the next-visit date, result and
        /// outcome. It also wires the handlers: mkbCodeLinkBox.OnEdited, DiagnosisTextBox.Leave,
        /// both button clicks, and OnSelecting of both link boxes to one handler.
        /// DiagnosisDescrTextBox is made read-only here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label33 = new System.Windows.Forms.Label();
            this.ExaminationmainGroupBox = new System.Windows.Forms.GroupBox();
            this.MKBPanel = new System.Windows.Forms.Panel();
            this.AddFromAnamnesisWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDescrTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SetDiagnosisButton = new VCLib.WinForms.Controls.WinUIButton();
            this.label8 = new System.Windows.Forms.Label();
            this.VisitPlaceComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ExaminationReGroupBox = new System.Windows.Forms.GroupBox();
            this.SummonDiagnosisRichTextBox = new System.Windows.Forms.RichTextBox();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NextVisitDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.NextVisitLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.ExtraTempListBorderPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.MainTempListPanel.SuspendLayout();
            this.mainTopPanel.SuspendLayout();
            this.ScrollablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.ExaminationmainGroupBox.SuspendLayout();
            this.MKBPanel.SuspendLayout();
            this.ExaminationReGroupBox.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ExaminationmainGroupBox);
            this.MainPanel.Controls.Add(this.ExaminationReGroupBox);
            this.MainPanel.Size = new System.Drawing.Size(1148, 100);
            this.MainPanel.Controls.SetChildIndex(this.ExaminationReGroupBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.ExaminationmainGroupBox, 0);
            this.MainPanel.Controls.SetChildIndex(this.ExtraTempListBorderPanel, 0);
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(1148, 68);
            // 
            // MainTempListPanel
            // 
            this.MainTempListPanel.Controls.Add(this.label8);
            this.MainTempListPanel.Controls.Add(this.VisitPlaceComboBox);
            this.MainTempListPanel.Size = new System.Drawing.Size(1148, 32);
            this.MainTempListPanel.Controls.SetChildIndex(this.BreathFrequenceBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label22, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialLowPressureBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label2, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label20, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.TemperatureNumBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.SaturationNumBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.HeartRetractionFrequenceBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialHighPressureBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label25, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label26, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label4, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label21, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label5, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label24, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.VisitPlaceComboBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label8, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label23, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label3, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label18, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.OpenExtraParamsButton, 0);
            this.label5.TabIndex = 0;
            this.label4.TabIndex = 1;
            this.ArterialHighPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HeartRetractionFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SaturationNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TemperatureNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ArterialLowPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BreathFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mainTopPanel
            // 
            this.mainTopPanel.Size = new System.Drawing.Size(1148, 36);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.Size = new System.Drawing.Size(789, 21);
            // 
            // LanletiaButton
            // 
            this.LanletiaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LanletiaButton.Location = new System.Drawing.Point(1026, 9);
            this.LanletiaButton.Size = new System.Drawing.Size(96, 25);
            // 
            // Arxivbutton
            // 
            this.Arxivbutton.Location = new System.Drawing.Point(868, 9);
            this.Arxivbutton.Size = new System.Drawing.Size(158, 25);
            // 
            // ScrollablePanel
            // 
            this.ScrollablePanel.Size = new System.Drawing.Size(1148, 168);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label33.Location = new System.Drawing.Point(8, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 15);
            this.label33.TabIndex = 79;
            this.label33.Text = "Состояние";
            // 
            // ExaminationmainGroupBox
            // 
            this.ExaminationmainGroupBox.Controls.Add(this.MKBPanel);
            this.ExaminationmainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExaminationmainGroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ExaminationmainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.ExaminationmainGroupBox.Name = "ExaminationmainGroupBox";
            this.ExaminationmainGroupBox.Size = new System.Drawing.Size(1148, 100);
            this.ExaminationmainGroupBox.TabIndex = 74;
            this.ExaminationmainGroupBox.TabStop = false;
            this.ExaminationmainGroupBox.Text = "Диагноз";
            // 
            // MKBPanel
            // 
            this.MKBPanel.Controls.Add(this.AddFromAnamnesisWinUIButton);
            this.MKBPanel.Controls.Add(this.DiagnosisTextBox);
            this.MKBPanel.Controls.Add(this.DiagnosisDescrTextBox);
            this.MKBPanel.Controls.Add(this.mkbCodeLinkBox);
            this.MKBPanel.Controls.Add(this.label6);
            this.MKBPanel.Controls.Add(this.label7);
            this.MKBPanel.Controls.Add(this.SetDiagnosisButton);
            this.MKBPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MKBPanel.Location = new System.Drawing.Point(3, 19);
            this.MKBPanel.Name = "MKBPanel";
            this.MKBPanel.Size = new System.Drawing.Size(1142, 78);
            this.MKBPanel.TabIndex = 78;
            // 
            // AddFromAnamnesisWinUIButton
            // 
            this.AddFromAnamnesisWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.AddFromAnamnesisWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.AddFromAnamnesisWinUIButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddFromAnamnesisWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.AddFromAnamnesisWinUIButton.Border = true;
            this.AddFromAnamnesisWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.AddFromAnamnesisWinUIButton.BorderSize = 1F;
            this.AddFromAnamnesisWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.AddFromAnamnesisWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.AddFromAnamnesisWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.AddFromAnamnesisWinUIButton.FocusedBorder = false;
            this.AddFromAnamnesisWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.AddFromAnamnesisWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.AddFromAnamnesisWinUIButton.Location = new System.Drawing.Point(727, 4);
            this.AddFromAnamnesisWinUIButton.Name = "AddFromAnamnesisWinUIButton";
            this.AddFromAnamnesisWinUIButton.Radius = 4;
            this.AddFromAnamnesisWinUIButton.Size = new System.Drawing.Size(155, 23);
            this.AddFromAnamnesisWinUIButton.TabIndex = 140;
            this.AddFromAnamnesisWinUIButton.Text = "Добавить из анамнеза";
            this.AddFromAnamnesisWinUIButton.UseVisualStyleBackColor = false;
            this.AddFromAnamnesisWinUIButton.Click += new System.EventHandler(this.AddFromAnamnesisWinUIButton_Click);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(96, 33);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(1039, 42);
            this.DiagnosisTextBox.TabIndex = 143;
            this.DiagnosisTextBox.Leave += new System.EventHandler(this.DiagnosisTextBox_Leave);
            // 
            // DiagnosisDescrTextBox
            // 
            this.DiagnosisDescrTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDescrTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDescrTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DiagnosisDescrTextBox.ForceReadOnly = true;
            this.DiagnosisDescrTextBox.Location = new System.Drawing.Point(255, 4);
            this.DiagnosisDescrTextBox.Name = "DiagnosisDescrTextBox";
            this.DiagnosisDescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisDescrTextBox.Size = new System.Drawing.Size(466, 23);
            this.DiagnosisDescrTextBox.TabIndex = 141;
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(96, 4);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(153, 23);
            this.mkbCodeLinkBox.TabIndex = 0;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label6.Location = new System.Drawing.Point(5, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 15);
            this.label6.TabIndex = 142;
            this.label6.Text = "Диагноз";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label7.Location = new System.Drawing.Point(5, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 139;
            this.label7.Text = "Код МКБ";
            // 
            // SetDiagnosisButton
            // 
            this.SetDiagnosisButton.ActionBackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.SetDiagnosisButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.SetDiagnosisButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SetDiagnosisButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.SetDiagnosisButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SetDiagnosisButton.Border = true;
            this.SetDiagnosisButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.SetDiagnosisButton.BorderSize = 1F;
            this.SetDiagnosisButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SetDiagnosisButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.SetDiagnosisButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.SetDiagnosisButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.SetDiagnosisButton.FocusedBorder = false;
            this.SetDiagnosisButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SetDiagnosisButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.SetDiagnosisButton.Image = global::AKUZ.Client.Properties.Resources.personal;
            this.SetDiagnosisButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SetDiagnosisButton.Location = new System.Drawing.Point(888, 3);
            this.SetDiagnosisButton.Name = "SetDiagnosisButton";
            this.SetDiagnosisButton.Radius = 4;
            this.SetDiagnosisButton.Size = new System.Drawing.Size(232, 23);
            this.SetDiagnosisButton.TabIndex = 147;
            this.SetDiagnosisButton.Text = "Данные о текущем диагнозе";
            this.SetDiagnosisButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SetDiagnosisButton.UseVisualStyleBackColor = false;
            this.SetDiagnosisButton.Click += new System.EventHandler(this.SetDiagnosisButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label8.Location = new System.Drawing.Point(821, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 15);
            this.label8.TabIndex = 145;
            this.label8.Text = "Место осмотра";
            // 
            // VisitPlaceComboBox
            // 
            this.VisitPlaceComboBox.ChoiceAttributeMode = true;
            this.VisitPlaceComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.VisitPlaceComboBox.FormattingEnabled = true;
            this.VisitPlaceComboBox.Location = new System.Drawing.Point(916, 5);
            this.VisitPlaceComboBox.Name = "VisitPlaceComboBox";
            this.VisitPlaceComboBox.Size = new System.Drawing.Size(207, 23);
            this.VisitPlaceComboBox.TabIndex = 146;
            this.VisitPlaceComboBox.TabStop = false;
            // 
            // ExaminationReGroupBox
            // 
            this.ExaminationReGroupBox.Controls.Add(this.SummonDiagnosisRichTextBox);
            this.ExaminationReGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExaminationReGroupBox.Location = new System.Drawing.Point(0, 0);
            this.ExaminationReGroupBox.Name = "ExaminationReGroupBox";
            this.ExaminationReGroupBox.Padding = new System.Windows.Forms.Padding(10);
            this.ExaminationReGroupBox.Size = new System.Drawing.Size(1148, 100);
            this.ExaminationReGroupBox.TabIndex = 148;
            this.ExaminationReGroupBox.TabStop = false;
            this.ExaminationReGroupBox.Text = "Диагноз";
            // 
            // SummonDiagnosisRichTextBox
            // 
            this.SummonDiagnosisRichTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SummonDiagnosisRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SummonDiagnosisRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SummonDiagnosisRichTextBox.Location = new System.Drawing.Point(10, 23);
            this.SummonDiagnosisRichTextBox.Name = "SummonDiagnosisRichTextBox";
            this.SummonDiagnosisRichTextBox.ReadOnly = true;
            this.SummonDiagnosisRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.SummonDiagnosisRichTextBox.Size = new System.Drawing.Size(1128, 67);
            this.SummonDiagnosisRichTextBox.TabIndex = 7;
            this.SummonDiagnosisRichTextBox.Text = "";
            // 
            // bottomPanel
            // 
            this.bottomPanel.AutoScroll = true;
            this.bottomPanel.BackColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.Controls.Add(this.IshodLinkBox);
            this.bottomPanel.Controls.Add(this.NextVisitDateBox);
            this.bottomPanel.Controls.Add(this.ResultLinkBox);
            this.bottomPanel.Controls.Add(this.label9);
            this.bottomPanel.Controls.Add(this.NextVisitLabel);
            this.bottomPanel.Controls.Add(this.label10);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 168);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1148, 32);
            this.bottomPanel.TabIndex = 149;
            // 
            // IshodLinkBox
            // 
            this.IshodLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IshodLinkBox.EnteredText = "";
            this.IshodLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.IshodLinkBox.Location = new System.Drawing.Point(923, 6);
            this.IshodLinkBox.Name = "IshodLinkBox";
            this.IshodLinkBox.Size = new System.Drawing.Size(200, 20);
            this.IshodLinkBox.TabIndex = 81;
            this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultComboBox_OnSelecting);
            // 
            // NextVisitDateBox
            // 
            this.NextVisitDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NextVisitDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NextVisitDateBox.Location = new System.Drawing.Point(140, 6);
            this.NextVisitDateBox.Name = "NextVisitDateBox";
            this.NextVisitDateBox.Size = new System.Drawing.Size(147, 23);
            this.NextVisitDateBox.TabIndex = 75;
            // 
            // ResultLinkBox
            // 
            this.ResultLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ResultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultLinkBox.EnteredText = "";
            this.ResultLinkBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ResultLinkBox.Location = new System.Drawing.Point(630, 6);
            this.ResultLinkBox.Name = "ResultLinkBox";
            this.ResultLinkBox.Size = new System.Drawing.Size(232, 20);
            this.ResultLinkBox.TabIndex = 80;
            this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultComboBox_OnSelecting);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(564, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 78;
            this.label9.Text = "Результат";
            // 
            // NextVisitLabel
            // 
            this.NextVisitLabel.AutoSize = true;
            this.NextVisitLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.NextVisitLabel.Location = new System.Drawing.Point(3, 9);
            this.NextVisitLabel.Name = "NextVisitLabel";
            this.NextVisitLabel.Size = new System.Drawing.Size(131, 15);
            this.NextVisitLabel.TabIndex = 74;
            this.NextVisitLabel.Text = "Дата следующей явки:";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label10.Location = new System.Drawing.Point(868, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 15);
            this.label10.TabIndex = 79;
            this.label10.Text = "Исход";
            // 
            // PolyclinicBottomExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bottomPanel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "PolyclinicBottomExaminationForm";
            this.Size = new System.Drawing.Size(1148, 200);
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.ScrollablePanel, 0);
            this.MainPanel.ResumeLayout(false);
            this.ExtraTempListBorderPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.MainTempListPanel.ResumeLayout(false);
            this.MainTempListPanel.PerformLayout();
            this.mainTopPanel.ResumeLayout(false);
            this.mainTopPanel.PerformLayout();
            this.ScrollablePanel.ResumeLayout(false);
            this.ScrollablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ExaminationmainGroupBox.ResumeLayout(false);
            this.MKBPanel.ResumeLayout(false);
            this.MKBPanel.PerformLayout();
            this.ExaminationReGroupBox.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Container disposed in Dispose when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;
        Label label33;
        GroupBox ExaminationmainGroupBox;
        Panel MKBPanel;
        PriteTra.UI.DbcTextBox DiagnosisTextBox;
        PriteTra.UI.DbcTextBox DiagnosisDescrTextBox;
        PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
        private Label label6;
        private Label label7;
        GroupBox ExaminationReGroupBox;
        /// <summary>
        /// Read-only summary shown for re-examinations and for main examinations with a clinical
        /// diagnosis date; in that layout it also hosts SetDiagnosisButton.
        /// </summary>
        RichTextBox SummonDiagnosisRichTextBox;
        VCLib.WinForms.Controls.WinUIButton SetDiagnosisButton;
        protected Label label8;
        protected PriteTra.UI.DbcComboBoxTbl VisitPlaceComboBox;
        private WinUIButton AddFromAnamnesisWinUIButton;
        /// <summary>
        /// Public, so code outside the form can reach the panel that holds the result, outcome and
        /// next-visit controls.
        /// </summary>
        public Panel bottomPanel;

        protected bool canChangeDiagnosis = true;
        /// <summary>
        /// The outcome and result link boxes are protected so derived forms can reach them; their
        /// HiddenFilter is set only by ResultIshodCriteria.
        /// </summary>
        protected PriteTra.UI.VCLibLinkBox IshodLinkBox;
        private PriteTra.UI.VCLibDateBox NextVisitDateBox;
        protected PriteTra.UI.VCLibLinkBox ResultLinkBox;
        protected Label label9;
        private Label NextVisitLabel;
        protected Label label10;


        /// <summary>
        /// Список осей, находящихся в стадии оформления, нужен для определения группы диспсубучета
        /// </summary>
        private List<DISPANSERISATION_INIT> allDispInits;
        /// <summary>
        /// Первый вызов RefreshData
        /// </summary>
        private bool firstRefresh = true;
        #endregion
        #endregion Переопределенные методы
    }
}
