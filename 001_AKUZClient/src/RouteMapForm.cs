/*
 * Binds the fields of a route-map record to the controls built in InitializeComponent and fills a
 * grid with the examination-type links of the record's ambulance event. CustomInitControls gives
 * each control a data path and then passes it to Connect. The event handlers keep derived state in
 * step with user edits. The two heredity combo boxes decide whether their text boxes can be edited
 * and clear the text when they cannot. Status edits and the fill button copy an execution date
 * from the record a link is bunched with. Height and weight edits recompute the body mass index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using VCLib.WinForms.Controls;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class RouteMapForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the form's current data object; the explicit cast throws
        /// InvalidCastException when the object at the path is not a ROUTE_MAP, and every handler
        /// below reads it without a null check.
        /// </summary>
        private ROUTE_MAP RouteMap
        {
            get { return (ROUTE_MAP)base.DataObjectAtPath; }
        }

        public RouteMapForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every binding follows the same two steps, SetDataPath first and then Connect, so a
        /// control is always connected with its path already set; keep that order when adding
        /// controls.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The post link box takes its path from MEDICAL_RECORD rather than ROUTE_MAP, unlike
            // the other scalar bindings in this method.
            this.PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(this.PostVCLibLinkBox);

            this.DispensPostLinkBox.SetDataPath(ROUTE_MAP.sipDispensPost);
            this.Connect(this.DispensPostLinkBox);

            this.ADSAKUZNumBox.SetDataPath(ROUTE_MAP.siaADSystolic);
            this.Connect(this.ADSAKUZNumBox);

            this.ADDAKUZNumBox.SetDataPath(ROUTE_MAP.siaADDiastolic);
            this.Connect(this.ADDAKUZNumBox);

            this.AntihypertensiveTherapyDbcCheckBox.SetDataPath(ROUTE_MAP.siaAntihypertensiveTherapy);
            this.Connect(this.AntihypertensiveTherapyDbcCheckBox);

            this.WeightAKUZNumBox.SetDataPath(ROUTE_MAP.siaWeight);
            this.Connect(this.WeightAKUZNumBox);

            this.HeightAKUZNumBox.SetDataPath(ROUTE_MAP.siaHeight);
            this.Connect(this.HeightAKUZNumBox);

            this.WaistCircumferenceAKUZNumBox.SetDataPath(ROUTE_MAP.siaWaistCircumference);
            this.Connect(this.WaistCircumferenceAKUZNumBox);

            this.TotalCholesterolAKUZNumBox.SetDataPath(ROUTE_MAP.siaTotalCholesterol);
            this.Connect(this.TotalCholesterolAKUZNumBox);

            this.LipidLoweringTherapyDbcCheckBox.SetDataPath(ROUTE_MAP.siaLipidLoweringTherapy);
            this.Connect(this.LipidLoweringTherapyDbcCheckBox);

            this.GlucoseAKUZNumBox.SetDataPath(ROUTE_MAP.siaGlucose);
            this.Connect(this.GlucoseAKUZNumBox);

            this.HypoglycemicTherapyDbcCheckBox.SetDataPath(ROUTE_MAP.siaHypoglycemicTherapy);
            this.Connect(this.HypoglycemicTherapyDbcCheckBox);

            this.IndepthPreventiveCounselingDbcComboBoxTbl.SetDataPath(ROUTE_MAP.sichIndepthPreventiveCounseling);
            this.Connect(this.IndepthPreventiveCounselingDbcComboBoxTbl);

            this.SchoolPatientDbcComboBoxTbl.SetDataPath(ROUTE_MAP.sichSchoolPatient);
            this.Connect(this.SchoolPatientDbcComboBoxTbl);

            this.CardiovascularRiskDbcComboBoxTbl.SetDataPath(ROUTE_MAP.sichCardiovascularRisk);
            this.Connect(this.CardiovascularRiskDbcComboBoxTbl);

            this.CardiovascularRiskAccuratelyAKUZNumBox.SetDataPath(ROUTE_MAP.siaCardiovascularRiskAccurately);
            this.Connect(this.CardiovascularRiskAccuratelyAKUZNumBox);

            this.SpaTreatmentDbcCheckBox.SetDataPath(ROUTE_MAP.siaSpaTreatment);
            this.Connect(this.SpaTreatmentDbcCheckBox);

            this.AdditionalInspectionDbcCheckBox.SetDataPath(ROUTE_MAP.siaAdditionalInspection);
            this.Connect(this.AdditionalInspectionDbcCheckBox);

            this.ClinicalSupervisionDbcCheckBox.SetDataPath(ROUTE_MAP.siaClinicalSupervision);
            this.Connect(this.ClinicalSupervisionDbcCheckBox);

            this.TypeInspectionDbcComboBoxTbl.SetDataPath(ROUTE_MAP.sichTypeInspection);
            this.Connect(this.TypeInspectionDbcComboBoxTbl);

            #region Виды, формы и объемы медицинской помощи пациенту
            // The grid rows come from the ambulance event, stepped as AKUZ.EXAMINATION_BASE, and
            // then its ExaminationTypeLinks collection, so every column path below is relative to
            // an EXAMINATION_TYPE_LINK.
            AppointmentsDataGrid.SetDataPath(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks));

            #region Столбец Код

            // The code cell is chosen by a nested Case. It uses the medical service's code when
            // the criterion on the medical-service link, compared with a null constant, holds.
            // Otherwise it uses the speciality's code when the matching speciality criterion
            // holds. The inner Case has no Else branch of its own.
            int codeColumnIndex = AppointmentsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Case()
                        .If(
                            new Criterion(
                            EXAMINATION_TYPE_LINK.sipMedicalService,
                            new ConstOperand(EXAMINATION_TYPE_LINK.sipMedicalService, null), true),
                            new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode))
                        .Else(
                            new Case()
                                .If(
                                    new Criterion(
                                    EXAMINATION_TYPE_LINK.sipSpeciality,
                                    new ConstOperand(EXAMINATION_TYPE_LINK.sipSpeciality, null), true),
                                    new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaCode)))
                , typeof(DbcTextBox))
                {
                    HeaderText = "Код",
                    MinimumWidth = 80,
                    Width = 80,
                    ReadOnly = true
                }
            );
            #endregion

            #region Названия
            // Same two-level choice as the code column, but it reads the Name attribute of the
            // medical service or of the speciality.
            int NameColumnIndex = AppointmentsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(
                    new Case()
                        .If(
                            new Criterion(
                            EXAMINATION_TYPE_LINK.sipMedicalService,
                            new ConstOperand(EXAMINATION_TYPE_LINK.sipMedicalService, null), true),
                            new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName))
                        .Else(
                            new Case()
                                .If(
                                    new Criterion(
                                    EXAMINATION_TYPE_LINK.sipSpeciality,
                                    new ConstOperand(EXAMINATION_TYPE_LINK.sipSpeciality, null), true),
                                    new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaName)))
                , typeof(DbcTextBox))
                {
                    HeaderText = "Наименование",
                    MinimumWidth = 440,
                    ReadOnly = true
                }
            );
            #endregion

            #region Состояние
            // The status cell edits with a DbcComboBoxTbl. The init delegate subscribes
            // status_OnEdited when the grid creates the editing control, and the detach delegate
            // removes it. Removing with a new delegate instance still works because C# delegates
            // compare equal when target and method match, so handlers do not pile up on reused
            // editors.
            int StatusColumnIndex = AppointmentsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(EXAMINATION_TYPE_LINK.sichStatus, typeof(DbcComboBoxTbl),
                    new DbcDataGridView.InitializeDataControl(
                            (dc) => (dc as DbcComboBoxTbl).OnEdited += new EventHandler(status_OnEdited)
                        ),
                    new DbcDataGridView.DetachDataControl(
                            (dc) => (dc as DbcComboBoxTbl).OnEdited -= new EventHandler(status_OnEdited)
                        )
                    )
                {
                    HeaderText = "Состояние",
                    MinimumWidth = 100
                }
            );
            #endregion

            #region Дата
            // The same ExecutionDate path is passed as both path arguments; SetBunch and
            // status_OnEdited write this attribute, so the date shown here changes when a status
            // is edited or the fill button is used.
            int ExecutationoOfNameColumnIndex = AppointmentsDataGrid.Columns.Add(
                new DbcDataGridViewColumn(new Path(EXAMINATION_TYPE_LINK.siaExecutionDate), new Path(EXAMINATION_TYPE_LINK.siaExecutionDate), typeof(VCLibDateBox))
                {
                    HeaderText = "Дата",
                    MinimumWidth = 70
                }
            );
            #endregion

            #region Должность 

            // The criterion compares the bunched service with a base-object operand of type
            // AKUZ.DIAGNOSTICS_RESULTS.
            Criteria post_case = new Criteria();
            post_case.Add(new Criterion(new Path(EXAMINATION_TYPE_LINK.sipcBunchService), new BaseObjectOperand("AKUZ.DIAGNOSTICS_RESULTS"), true));

            // When that criterion holds, the post shown is the display name of the service's
            // MEDICAL_RECORD post. In every other case it is the display name of the bunched
            // visit's post. The column is read-only, so it only displays the value.
            Case mcase2 = new Case().If(post_case, new Path(EXAMINATION_TYPE_LINK.sipcBunchService, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            mcase2.Else(new Path(EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost, BaseObject.SSDisplayName));
            int postColumnIndex = AppointmentsDataGrid.Columns.Add(new CustomDataGridViewColumn(mcase2, typeof(CustomComboBox2)) { HeaderText = "Должность", MinimumWidth = 300, ReadOnly = true });
            #endregion

            // The grid is connected only after all five columns have been added, following the
            // same path-then-Connect order as the other controls.
            this.Connect(AppointmentsDataGrid);

            #endregion
            
            this.SuspectStenocardiaDbcCheckBox.SetDataPath(ROUTE_MAP.siaSuspectStenocardia);
            this.Connect(this.SuspectStenocardiaDbcCheckBox);

            this.DuplexScanningBrachiocephalicDbcCheckBox.SetDataPath(ROUTE_MAP.siaDuplexScanningBrachiocephalic);
            this.Connect(this.DuplexScanningBrachiocephalicDbcCheckBox);

            this.StatementPreventiveCounselingDbcCheckBox.SetDataPath(ROUTE_MAP.siaStatementPreventiveCounseling);
            this.Connect(this.StatementPreventiveCounselingDbcCheckBox);

            this.SuspectedPulmonaryDiseaseDbcCheckBox.SetDataPath(ROUTE_MAP.siaSuspectedPulmonaryDisease);
            this.Connect(this.SuspectedPulmonaryDiseaseDbcCheckBox);

            this.StatementEsophagogastroduodenoscopyDbcCheckBox.SetDataPath(ROUTE_MAP.siaStatementEsophagogastroduodenoscopy);
            this.Connect(this.StatementEsophagogastroduodenoscopyDbcCheckBox);

            this.StatementConsultationSecondPhaseDbcCheckBox.SetDataPath(ROUTE_MAP.siaStatementConsultationSecondPhase);
            this.Connect(this.StatementConsultationSecondPhaseDbcCheckBox);

            this.StatementConsultationOutsideDbcCheckBox.SetDataPath(ROUTE_MAP.siaStatementConsultationOutside);
            this.Connect(this.StatementConsultationOutsideDbcCheckBox);

            this.SmokingDbcCheckBox.SetDataPath(ROUTE_MAP.siaSmoking);
            this.Connect(this.SmokingDbcCheckBox);

            this.RiskAlcoholDbcCheckBox.SetDataPath(ROUTE_MAP.siaRiskAlcohol);
            this.Connect(this.RiskAlcoholDbcCheckBox);

            this.AlcoholDependenceDbcCheckBox.SetDataPath(ROUTE_MAP.siaAlcoholDependence);
            this.Connect(this.AlcoholDependenceDbcCheckBox);

            this.LowPhysicalActivityDbcCheckBox.SetDataPath(ROUTE_MAP.siaLowPhysicalActivity);
            this.Connect(this.LowPhysicalActivityDbcCheckBox);

            this.PoorNutritionDbcCheckBox.SetDataPath(ROUTE_MAP.siaPoorNutrition);
            this.Connect(this.PoorNutritionDbcCheckBox);

            // Each heredity combo box is paired with a free-text attribute below; whether that
            // text box can be edited is decided in the two OnEdited handlers, not here.
            this.HistoryCirculatorySystemComboBox.SetDataPath(ROUTE_MAP.sichHistoryCirculatorySystem);
            this.Connect(this.HistoryCirculatorySystemComboBox);

            this.BurdeningMalignancyComboBox.SetDataPath(ROUTE_MAP.sichHistoryMalignancy);
            this.Connect(this.BurdeningMalignancyComboBox);

            this.HistoryCirculatorySystemTextBox.SetDataPath(ROUTE_MAP.siaBurdeningHistoryCirculatorySystem);
            this.Connect(this.HistoryCirculatorySystemTextBox);

            this.BurdeningMalignancyTextBox.SetDataPath(ROUTE_MAP.siaBurdeningHistoryMalignancy);
            this.Connect(this.BurdeningMalignancyTextBox);

            this.NarcoticRiskCheckBox.SetDataPath(ROUTE_MAP.siaNarcoticRisk);
            this.Connect(this.NarcoticRiskCheckBox);

            this.StressCheckBox.SetDataPath(ROUTE_MAP.siaStress);
            this.Connect(this.StressCheckBox);

            this.IschemicProblemSuspectedDbcCheckBox.SetDataPath(ROUTE_MAP.siaIschemicProblemSuspected);
            this.Connect(this.IschemicProblemSuspectedDbcCheckBox);

            this.GroupPreventiveCounselingDbcCheckBox.SetDataPath(ROUTE_MAP.siaGroupPreventiveCounseling);
            this.Connect(this.GroupPreventiveCounselingDbcCheckBox);

            this.BriefPreventionCounselingDbcCheckBox.SetDataPath(ROUTE_MAP.siaBriefPreventionCounseling);
            this.Connect(this.BriefPreventionCounselingDbcCheckBox);

            // The BMI box is read-only in the designer; its value is only written by
            // HeightOrWeight_Changed.
            this.BMITextBox.SetDataPath(ROUTE_MAP.siaBodyMassIndex);
            this.Connect(this.BMITextBox);
        }

        #region Перегрузка запросов полей
        
        /// <summary>
        /// Extends the base attribute set with paths under each examination-type link. These are
        /// the status and type, the service posting date, the visit date, the procedure start date
        /// and procedure post name, and the resource services of the doctor-inspection posts.
        /// Status, type and the three dates are what SetBunch and the status column read.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection path = base.GetRequiredAttributes(context);

            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichType));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, AMBULANCE_CARD_RECORD.siaPostingDate));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.siaVisitDate));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure, TREATMENT_RECORD.siaDataBegin));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            path.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));

            return path;
        }
        #endregion



        /// <summary>
        /// Both heredity handlers run before the base refresh, so the text boxes' read-only state
        /// is set first. Any burdening text whose combo value is not 0 is also set to null before
        /// the form redraws, which means refreshing can change the data object.
        /// </summary>
        public override void RefreshData()
        {
            HistoryCirculatorySystemComboBox_OnEdited(this, new EventArgs());
            BurdeningMalignancyComboBox_OnEdited(this, new EventArgs());
            base.RefreshData();
        }
        
        #region event HistoryCirculatorySystemComboBox_OnEdited
        /// <summary>
        /// The text box becomes editable only when the combo value is present and equals 0. Any
        /// other value, including null, makes the box read-only and nulls the stored text. For
        /// example, a value of 0 leaves the typed text intact, while a value of 1 discards it. Only
        /// the text box is refreshed afterwards.
        /// </summary>
        private void HistoryCirculatorySystemComboBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteMap.HistoryCirculatorySystem.IsNull == false &&
                RouteMap.HistoryCirculatorySystem.Value == 0)
            {
                HistoryCirculatorySystemTextBox.ForceReadOnly = false;
            }
            else
            {
                HistoryCirculatorySystemTextBox.ForceReadOnly = true;
                RouteMap.BurdeningHistoryCirculatorySystem.IsNull = true;
            }
            HistoryCirculatorySystemTextBox.RefreshData();
        }
        #endregion

        #region event BurdeningMalignancyComboBox_OnEdited
        /// <summary>
        /// Mirrors the circulatory-system handler for the malignancy pair: a non-null 0 enables the
        /// text box, any other value locks it and nulls BurdeningHistoryMalignancy.
        /// </summary>
        private void BurdeningMalignancyComboBox_OnEdited(object sender, EventArgs e)
        {
            if (RouteMap.HistoryMalignancy.IsNull == false &&
                RouteMap.HistoryMalignancy.Value == 0)
            {
                BurdeningMalignancyTextBox.ForceReadOnly = false;
            }
            else
            {
                BurdeningMalignancyTextBox.ForceReadOnly = true;
                RouteMap.BurdeningHistoryMalignancy.IsNull = true;
            }
            BurdeningMalignancyTextBox.RefreshData();
        }
        #endregion

        #region обработчик status_OnEdited - обработчик события OnEdited для свойства Status ExaminationTypeLInk
        /// <summary>
        /// обработчик события OnEdited для свойства Status ExaminationTypeLInk
        /// </summary>
        private void status_OnEdited(object sender, EventArgs e)
        {
            // The edited row is taken from the grid's selected object. When it is not an
            // EXAMINATION_TYPE_LINK, the handler does nothing.
            EXAMINATION_TYPE_LINK etl = AppointmentsDataGrid.SelectedObject as EXAMINATION_TYPE_LINK;
            if (etl != null)
            {
                // When SetBunch finds a bunched record, the date is overwritten from it whatever
                // status was picked. Without one, the date is cleared only when the new status is
                // New, and any other status keeps the existing date.
                if (SetBunch(etl) == false)
                {
                    if (etl.Status.Value == EXAMINATION_TYPE_LINK.ExaminationStatus.New)
                    {
                        etl.ExecutionDate.IsNull = true;
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Copies an execution date into the link from the record it is bunched with and returns
        /// true only when a date was written. Speciality links prefer the bunched visit's date over
        /// the service posting date. MedicalService links try the service first and then the visit.
        /// Procedure links use only the procedure start date. Any other type returns false without
        /// touching the date. Being public and static, it needs no form instance.
        /// </summary>
        public static bool SetBunch(EXAMINATION_TYPE_LINK etl)
        {
            bool bResult = false;
            if (etl.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality)
            {
                if ((etl.cBunchVisit) != null)
                {
                    bResult = true;
                    // The "as" casts yield null when the bunched object is not of the named type,
                    // so the following member access would throw rather than return false.
                    etl.ExecutionDate.Value = (etl.cBunchVisit as VISIT).VisitDate.Value;
                }
                else if ((etl.cBunchService) != null)
                {
                    bResult = true;
                    etl.ExecutionDate.Value = (etl.cBunchService as AMBULANCE_CARD_RECORD).PostingDate.Value;
                }
            }
            else if (etl.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService)
            {
                if (etl.cBunchService != null)
                {
                    bResult = true;
                    etl.ExecutionDate.Value = (etl.cBunchService as AMBULANCE_CARD_RECORD).PostingDate.Value;
                }
                else if ((etl.cBunchVisit) != null)
                {
                    bResult = true;
                    etl.ExecutionDate.Value = (etl.cBunchVisit as VISIT).VisitDate.Value;
                }
            }
            else if (etl.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Procedure)
            {
                if ((etl.cProcedure) != null)
                {
                    bResult = true;
                    etl.ExecutionDate.Value = (etl.cProcedure as TREATMENT_RECORD).DataBegin.Value;
                }
            }
            return bResult;
        }

        /// <summary>
        /// For every link of the event, the status is set to Executed and kept only if SetBunch can
        /// supply a date. Otherwise the previous status is restored. Example: with three links, two
        /// of them bunched, two end up Executed with copied dates. The third goes back to its old
        /// status and sets bModify.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            bool bModify = false;
            // The explicit cast throws InvalidCastException when the route map's ambulance event
            // is not an EXAMINATION_BASE.
            foreach (EXAMINATION_TYPE_LINK etl in ((EXAMINATION_BASE)RouteMap.AmbulanceEvent).ExaminationTypeLinks)
            {
                
                // The old status is saved before it is overwritten so it can be written back when
                // no bunched record exists.
                int status = etl.Status.Value;
                etl.Status.Value = EXAMINATION_TYPE_LINK.ExaminationStatus.Executed;
                if (SetBunch(etl) == false)
                {
                    bModify = true;
                    etl.Status.Value = status;
                }

            }
            // The grid refresh and SetDirty run only when bModify is true, which happens only when
            // at least one link had no bunch; when every link received a date, neither call is
            // made.
            if (bModify)
            {
                AppointmentsDataGrid.RefreshData();
                this.SetDirty();
            }
        }

        /// <summary>
        /// Wired in the designer to TextChanged of both the height and weight boxes. It reads the
        /// bound ROUTE_MAP values rather than the box text.
        /// </summary>
        private void HeightOrWeight_Changed(object sender, EventArgs e)
        {
            // The index is cleared first, so it stays null whenever either input is missing or the
            // height works out to zero. No stale value is left behind.
            RouteMap.BodyMassIndex.IsNull = true;
            if (RouteMap.Height.IsNull == false &&
                RouteMap.Weight.IsNull == false)
            {
                // Height divided by 100 gives metres for a height entered in centimetres.
                decimal x = RouteMap.Height.Value / 100;
                // A zero height would make the divisor zero and throw DivideByZeroException on
                // decimal division, so the index is left null instead.
                if (x != 0)
                {
                    decimal y = RouteMap.Weight.Value;
                    // For example, x = 1.7 and weight 68 give 68 / 2.89 ≈ 23.53. The quotient is
                    // stored without rounding.
                    RouteMap.BodyMassIndex.Value = y / (x * x);
                }
            }
                // The BMI box is refreshed in every case, so it shows either the new value or an
                // empty field after the clear above.
                BMITextBox.RefreshData();
        }

    }
}
