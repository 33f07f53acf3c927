/*
 * Shows and edits the examination result of an examination request, held as the form's
 * DataObjectAtPath. CustomInitControls binds the designer controls to attribute paths, and
 * GetRequiredAttributes adds further paths to the base list, including the ten worker lists.
 * RefreshData runs the base refresh with internalRefresh raised, then fills the unbound count
 * boxes from the sizes of those worker lists. Editing handlers share one pattern: clone the result
 * or request, open a named form through OpenFormProcess, merge the clone back only on a typed
 * result, then SetDirty and refresh. Calculation status changes are checked against the worker
 * counts, both when the combo box is edited and after a worker-list form is opened.
 */
using System;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Constants;
using System.Windows.Forms;
using EHR.Entities;
using VCLib.Client;
using VCLib.Constants;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class RequestResultInputForm : AKUZDataForm
    {
        /// <summary>
        /// Stays true while RefreshData runs, so CalcStatusComboBox_OnEdited ignores edit events
        /// raised by the refresh itself rather than by the user.
        /// </summary>
        bool internalRefresh = false;
        /// <summary>
        /// Calculation status captured in RefreshData; CalcStatusComboBox_OnEdited puts it back
        /// when the user picks a status below 2.
        /// </summary>
        int cstatus = 0;
        /// <summary>
        /// RequestResult
        /// </summary>
        private AKUZ.Entities.EXAMINATION_REQUEST RequestResult
        {
            get
            {
                // The cast uses `as`, so this yields null when the bound object is not an
                // EXAMINATION_REQUEST.
                return DataObjectAtPath as AKUZ.Entities.EXAMINATION_REQUEST;
            }
        }

        /// <summary>
        /// Caption of form
        /// </summary>
        public override string Caption
        {
            get { return "Ввод результатов осмотра"; }
        }

        /// <summary>
        /// Creates the designer controls and attaches their event handlers; CustomInitControls and
        /// the handlers below rely on those controls existing.
        /// </summary>
        public RequestResultInputForm()
        {
            InitializeComponent();
        }

         /// <summary>
        /// Инициализация UI контролов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each path below starts at the EXAMINATION_REQUEST. Connect then attaches the control
            // to this form. Name, description and workplace are read-only in the designer.
            RequestNameTextBox.SetDataPath(new Path(AKUZ.Entities.EXAMINATION_REQUEST.siaName));
            this.Connect(RequestNameTextBox);

            RequestDescriptionTextBox.SetDataPath(new Path(AKUZ.Entities.EXAMINATION_REQUEST.siaDescription));
            this.Connect(RequestDescriptionTextBox);


            // A two-step path: through the request's linked result to that result's creation date.
            AktCreateDateBox.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.siaCreateDate }));
            this.Connect(AktCreateDateBox);

            // Shows the display name of the request's workplace. The same path is also listed in
            // GetRequiredAttributes.
            WorkPlaceTextBox.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.sipWorkplace, BaseObject.SSDisplayName }));
            this.Connect(WorkPlaceTextBox);

            //Рекомендации предыдущего осмотра
            ((DbcListView)OldRecomendationListView).SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations }));
            ((DbcListView)OldRecomendationListView).Attributes =
            new PathsList(new Path[]
                  {
                     new Path((Step) LINK_DICTIONARY.siaRecomendationText),
                     new Path((Step) LINK_DICTIONARY.siaRecomendationDescription),
                     new Path((Step) LINK_DICTIONARY.siaExpiredDate)
                  });

            ((DbcListView)OldRecomendationListView).ViewFilter = (Criterion)new Criterion((ILexem)new Path((Step)AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION.sichRecomendationType)
                , (ILexem)new ConstOperand((object)1));
            // The three recommendation lists share one collection path and the same three columns,
            // and differ only in ViewFilter on the recommendation type. This list keeps type 1,
            // which matches the value OldRecomendationListView_OnAdd sets on new items.
            this.Connect(OldRecomendationListView);

            ((DbcListView)NewRecomendationListView).SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations }));
            ((DbcListView)NewRecomendationListView).Attributes =
            new PathsList(new Path[]
                  {
                     new Path((Step) LINK_DICTIONARY.siaRecomendationText),
                     new Path((Step) LINK_DICTIONARY.siaRecomendationDescription),
                     new Path((Step) LINK_DICTIONARY.siaExpiredDate)
                  });
            ((DbcListView)NewRecomendationListView).ViewFilter = (Criterion)new Criterion((ILexem)new Path((Step)AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION.sichRecomendationType)
                , (ILexem)new ConstOperand(2));

            // Same collection filtered to type 2, the value NewRecomendationListView_OnAdd
            // assigns, so items added there appear only in this list.
            this.Connect(((DbcListView)NewRecomendationListView));

            ((DbcListView)SanitaryLibListView).SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations }));
            ((DbcListView)SanitaryLibListView).Attributes =
            new PathsList(new Path[]
                  {
                     new Path((Step) LINK_DICTIONARY.siaRecomendationText),
                     new Path((Step) LINK_DICTIONARY.siaRecomendationDescription),
                     new Path((Step) LINK_DICTIONARY.siaExpiredDate)
                  });
            ((DbcListView)SanitaryLibListView).ViewFilter = (Criterion)new Criterion((ILexem)new Path((Step)AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION.sichRecomendationType)
                , (ILexem)new ConstOperand(3));

            // Same collection filtered to type 3, the value SanitaryLibListView_OnAdd assigns.
            this.Connect(((DbcListView)SanitaryLibListView));


            // The four worker totals live in the result's ADDDATA_PERIODICAL_EXAMINATION object.
            // In the designer these number boxes accept values from 0 to 100.
            AllWorkerCountControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaAllWorkerCount }));
            this.Connect(AllWorkerCountControl);

            AllWorkerFemaleCountControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaAllWorkerFemaleCount }));
            this.Connect(AllWorkerFemaleCountControl);

            AllWorkerCountWithHazardControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaAllWorkerCountWithHazard }));
            this.Connect(AllWorkerCountWithHazardControl);

            AllWorkerFemaleCountWithHazardControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaAllWorkerFemaleCountWithHazard }));
            this.Connect(AllWorkerFemaleCountWithHazardControl);

            // The two card counters are read-only in the designer. The status checks parse
            // CalcCardCountControl's text, so that box must hold an integer whenever those checks
            // run.
            CalcCardWithResultCounterControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaCalcCardWithResultCounter }));
            this.Connect(CalcCardWithResultCounterControl);

            CalcCardCountControl.SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, ADDDATA_PERIODICAL_EXAMINATION.siaCalcCardCount }));
            this.Connect(CalcCardCountControl);



            ((DbcLinkBox2)OccupationDoctorPostLinkBox).SetDataPath(new Path(new ILexem[] { EXAMINATION_REQUEST.silExamRequestResult, EXAM_REQUEST_RESULT.sipOccupationDoctorPost }));
            // Binds the occupational doctor post link through the result; the control is cast to
            // DbcLinkBox2 above to set its path.
            this.Connect(OccupationDoctorPostLinkBox);

            // Bound directly to the request's CalculationStatus. The designer sets DropDownList
            // style, so only listed values can be chosen, and the OnEdited handler then checks the
            // choice.
            CalcStatusComboBox.SetDataPath(new Path((Step)AKUZ.Entities.EXAMINATION_REQUEST.sichCalculationStatus));
            this.Connect(CalcStatusComboBox);
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and appends paths, so attributes the base form requires
            // are kept.
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // The ten worker lists are not bound to any control. RefreshNoDbcControls reads their
            // Count, so each must be listed here.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListFinishExam }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListNoFinishExam }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListNoExam }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListTemporaryContra }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListConstantContra }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListAdditionalExam }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListAmbulanceTherapy }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListStacionarTherapy }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListCPTherapy }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListSanatoryTherapy }));
            requiredAttributes.Add(new Path(new ILexem[] { BaseObject.SSDisplayName, }));
            // These paths reach into each group valuation's individual valuations: service code
            // and name, speciality name, sex, full name, birth date and job details.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, AKUZ.Entities.CALC_LINK_MEDICAL_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, AKUZ.Entities.CALC_LINK_MEDICAL_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, AKUZ.Entities.CALC_LINK_MEDICAL_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicMidicalServiceSpecialitys, AKUZ.Entities.MIDICAL_SERVICE_SPECIALITY.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.sipSex, VCLib.Entities.ENUMS.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.siaFIO }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.siaBirthDate }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob, AKUZ.Entities.INDIVIDUAL_JOB.siaDivision }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations, AKUZ.Entities.GROUP_VALUATION.sicIndividualValuations, AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualJob, AKUZ.Entities.INDIVIDUAL_JOB.siaOccupation }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sipWorkplace, BaseObject.SSDisplayName }));
            // Needed by RefreshData and the status handlers, which read CalculationStatus.Value.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sichCalculationStatus }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sipOrgContract, BaseObject.SSDisplayName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sipContract, BaseObject.SSDisplayName }));

            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.siaCustomIsNeed }));
            // StepAs treats the base work factor as an EXAMINATION_CUSTOM, so that type's fields
            // can be reached along the path.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.silExaminationFile }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaNeedToRegistered }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaNeedNumber }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaNumberBegin }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaNumberEnd }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaSeria }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.siaWebServiceName }));
            // Three paths continue from the custom examination's file to its name, content and
            // description.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.silExaminationFile,
               VCLib.Entities.FILE.siaName }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.silExaminationFile,
               VCLib.Entities.FILE.siaContent }));
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.sicGroupValuations,
               AKUZ.Entities.GROUP_VALUATION.sicCalcLinkWorkFactors,
               AKUZ.Entities.CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
               new StepAs("AKUZ.EXAMINATION_CUSTOM"),
               AKUZ.Entities.EXAMINATION_CUSTOM.silExaminationFile,
               VCLib.Entities.FILE.siaFileDescription }));
            // Returns the same collection the base call produced, now extended.
            return requiredAttributes;
        }
        /// <summary>
        /// Checked in RefreshData before cstatus is copied from the request's status.
        /// </summary>
        bool firstRefresh=true;
        /// <summary>
        /// Refreshes bound controls first and the unbound count boxes second, all under the
        /// internalRefresh guard.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                // Copies the status only when both the request and its CalculationStatus are
                // non-null; otherwise cstatus keeps its previous value, which starts at 0.
                if(firstRefresh)
                    if (RequestResult != null && RequestResult.CalculationStatus != null)
                    {
                        cstatus = RequestResult.CalculationStatus.Value;
                        
                    }
                // Raised before base.RefreshData, because that refresh can fire the combo box's
                // OnEdited event.
                internalRefresh = true;
                base.RefreshData();
                // Runs after the base refresh and reads RequestResult without a null check.
                RefreshNoDbcControls();
            }
            finally
            {
                // Lowered in finally, so the guard clears even when a refresh throws.
                internalRefresh = false;
            }
        }
        /// <summary>
        /// Each box shows the size of one worker list as text. For example, three children in the
        /// finished-exam list give "3". The status checks later parse these texts back with
        /// int.Parse.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            WorkerListFinishExamBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListFinishExam }))).Count.ToString();
            WorkerListNoFinishExamBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListNoFinishExam }))).Count.ToString();
            WorkerListNoExamBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListNoExam }))).Count.ToString();
            WorkerListTemporaryContraBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListTemporaryContra }))).Count.ToString();
            WorkerListConstantContraBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListConstantContra }))).Count.ToString();
            WorkerListAdditionalExamBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListAdditionalExam }))).Count.ToString();
            WorkerListAmbulanceTherapyBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListAmbulanceTherapy }))).Count.ToString();
            WorkerListStacionarTherapyBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListStacionarTherapy }))).Count.ToString();
            WorkerListCPTherapyBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListCPTherapy }))).Count.ToString();
            WorkerListSanatoryTherapyBox.Text = ((ChildList)RequestResult.GetAttribute(new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.silAdddataPeriodicalExamination, AKUZ.Entities.ADDDATA_PERIODICAL_EXAMINATION.sicWorkerListSanatoryTherapy }))).Count.ToString();


        }
        /// <summary>
        /// Вызов формы для заполнения данных о докторе
        /// </summary>
        private void DirectorInfobutton_Click(object sender, EventArgs e)
        {
            // Edits go to a clone, so the live result changes only when the dialog returns an
            // EXAM_REQUEST_RESULT. Any other return value becomes null through `as`, and nothing
            // is merged.
            AKUZ.Entities.EXAM_REQUEST_RESULT clone = (AKUZ.Entities.EXAM_REQUEST_RESULT)RequestResult.ExamRequestResult.Clone();
            clone = PriteTra.Processes.UI.OpenFormProcess.Run((object)clone, true, "DirectorInfo", (object)this, new Path((Step)AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult)) as AKUZ.Entities.EXAM_REQUEST_RESULT;
            if (clone != null)
            {
                // Overwrite-mode merge copies the clone's values onto the live result. SetDirty
                // marks the form changed, and RefreshData redraws the controls, including the
                // counts.
                RequestResult.ExamRequestResult.MergeFrom((BaseObject)clone, MergeOverwriteMode.Overwrite, (PathsCollection)null);
                SetDirty();
                RefreshData();
            }
        }

        private void OldRecomendationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new recommendation is added to the clone's collection, not to the live one. Type
            // 1 makes it pass the filter of OldRecomendationListView.
            AKUZ.Entities.EXAM_REQUEST_RESULT clone = (AKUZ.Entities.EXAM_REQUEST_RESULT)RequestResult.ExamRequestResult.Clone();
            AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION cELR = (Entities.EXAM_RESULT_LINK_RECOMENDATION)clone.ExamResultLinkRecomendations.AddNewChild();
            cELR.RecomendationType.Value = 1;
            // The dialog edits cELR inside the clone. The whole clone is merged back only when the
            // dialog returns a recommendation.
            if (PriteTra.Processes.UI.OpenFormProcess.Run((object)cELR, true, "RequestRecomendation", (object)this, new Path((Step)AKUZ.Entities.EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations)) is AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION)
            {
                RequestResult.ExamRequestResult.MergeFrom((BaseObject)clone, MergeOverwriteMode.Overwrite, (PathsCollection)null);
                SetDirty();
                RefreshData();
            }
        }

        private void NewRecomendationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same flow as the previous-inspection handler, except that the dialog gets a two-step
            // path from the request.
            AKUZ.Entities.EXAM_REQUEST_RESULT clone = (AKUZ.Entities.EXAM_REQUEST_RESULT)RequestResult.ExamRequestResult.Clone();
            AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION cELR = (Entities.EXAM_RESULT_LINK_RECOMENDATION)clone.ExamResultLinkRecomendations.AddNewChild();
            // Type 2 places the item in NewRecomendationListView.
            cELR.RecomendationType.Value = 2;
            if (PriteTra.Processes.UI.OpenFormProcess.Run((object)cELR, true, "RequestRecomendation", (object)this, new Path(new ILexem[] { AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult, AKUZ.Entities.EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations })) is AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION)
            {
                RequestResult.ExamRequestResult.MergeFrom((BaseObject)clone, MergeOverwriteMode.Overwrite, (PathsCollection)null);
                SetDirty();
                RefreshData();
            }
        }

        private void SanitaryLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Same clone, add, dialog and merge flow as the handlers above.
            AKUZ.Entities.EXAM_REQUEST_RESULT clone = (AKUZ.Entities.EXAM_REQUEST_RESULT)RequestResult.ExamRequestResult.Clone();
            AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION cELR = (Entities.EXAM_RESULT_LINK_RECOMENDATION)clone.ExamResultLinkRecomendations.AddNewChild();
            // Type 3 places the item in SanitaryLibListView.
            cELR.RecomendationType.Value = 3;
            if (PriteTra.Processes.UI.OpenFormProcess.Run((object)cELR, true, "RequestRecomendation", (object)this, new Path((Step)AKUZ.Entities.EXAM_REQUEST_RESULT.sicExamResultLinkRecomendations)) is AKUZ.Entities.EXAM_RESULT_LINK_RECOMENDATION)
            {
                RequestResult.ExamRequestResult.MergeFrom((BaseObject)clone, MergeOverwriteMode.Overwrite, (PathsCollection)null);
                SetDirty();
                RefreshData();
            }
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the documentation form on the live request itself, not on a clone.
            OpenFormProcess.Run(RequestResult, true, "PrintState_Group", this, new Path(Step.CurrentObject));
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void ListViewViewlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Twelve link labels share this handler. The clicked label's visible text is passed as
            // the form selector, so changing a label's text changes which form opens.
            string viewSelector = ((LinkLabel)sender).Text;

            // Clones the whole request, not just its result, and gives the dialog the clone's
            // result.
            AKUZ.Entities.EXAMINATION_REQUEST clone = (EXAMINATION_REQUEST)RequestResult.Clone();

            if (OpenFormProcess.Run(clone.ExamRequestResult, true, viewSelector, this, new Path((Step)AKUZ.Entities.EXAMINATION_REQUEST.silExamRequestResult)) is AKUZ.Entities.EXAM_REQUEST_RESULT)
            {
                // Merges the whole request clone back in overwrite mode.
                RequestResult.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);

                SetDirty();
            }
            // Runs even when the dialog returns nothing, so the count boxes are re-read before the
            // status check.
            RefreshData();

            // Status 4 is kept only if the card count equals either the finished count or finished
            // plus unfinished plus not-examined. For example, with 10 cards and counts 7, 2, 1,
            // the sum 7+2+1=10 matches, so the method returns. With counts 7, 2, 0 the sum is 9,
            // so the status drops to 2. int.Parse throws if any of these boxes holds non-numeric
            // text.
            if (RequestResult.CalculationStatus.Value == 4)
            {
                if (int.Parse(CalcCardCountControl.Text) == int.Parse(WorkerListFinishExamBox.Text))
                    return;
                if (int.Parse(CalcCardCountControl.Text) == int.Parse(WorkerListFinishExamBox.Text) + int.Parse(WorkerListNoFinishExamBox.Text) + int.Parse(WorkerListNoExamBox.Text))
                    return;
                // Tells the user the status was changed, then sets it to 2 and redraws the combo
                // box to show the new value.
                MessageBox.Show("Статус калькуляции переведен в \"Утверждена\"", "Изменение статуса калькуляции");
                RequestResult.CalculationStatus.Value = 2;
                this.CalcStatusComboBox.RefreshData();
            }
        }

        /// <summary>
        /// Checks a status the user picked. Below 2 is refused and the saved status restored; 4
        /// needs the same count match as in ListViewViewlabel_LinkClicked.
        /// </summary>
        private void CalcStatusComboBox_OnEdited(object sender, EventArgs e)
        {
            // Edits raised during RefreshData are skipped, so the checks only act on user choices.
            if (internalRefresh) return;
            if (RequestResult.CalculationStatus.Value < 2)
            {
                MessageBox.Show("Не разрешенные статусы для заявки", "Пользовательские дейстия");
                // Restores the status captured in RefreshData into cstatus.
                RequestResult.CalculationStatus.Value = cstatus;
                this.CalcStatusComboBox.RefreshData();
            }
            else if (RequestResult.CalculationStatus.Value == 4)
            {
                // With counts that match, the method returns at once and the status stays 4, so
                // the final combo refresh is skipped. Example: 8 cards with 8 finished returns
                // here.
                if (int.Parse(CalcCardCountControl.Text) == int.Parse(WorkerListFinishExamBox.Text))
                    return;
                if (int.Parse(CalcCardCountControl.Text) == int.Parse(WorkerListFinishExamBox.Text) + int.Parse(WorkerListNoFinishExamBox.Text) + int.Parse(WorkerListNoExamBox.Text))
                    return;
                // Counts do not match, for example 10 cards against 6+2+1=9, so the user is told
                // and the status falls back to 2.
                MessageBox.Show("Нельзя установить данный статус так как не все подлежащие работники имеют результат осмотра", "Ошибка");
                RequestResult.CalculationStatus.Value = 2;
            }

            // Redraws the combo box so it shows the value the checks left in place, whether
            // unchanged, restored or reset.
            this.CalcStatusComboBox.RefreshData();
        }
    }
}
