/*
 * Shows the current post's pregnant patients in one grid, in one of two modes chosen by two check
 * boxes that act as radio buttons: open pregnancy dispensary cards, or recent doctor visits
 * carrying pregnancy-range MKB codes. GetData first loads the post's condensed info into
 * PolyclinicARMsClientModule.Instance, which both query builders read for state and card filters.
 * GetPatientsWard then runs the query for the active mode and turns each result into a grid row.
 * Results are cached in two list fields and rebuilt only when a list is null or needRefreshList is
 * set; filter changes and saves after a double-click set that flag and refresh. Double-clicking a
 * row opens a doctor diary form and merges the returned event back.
 */
using PriteTra.Common;
using PriteTra.Expression;

#region Imports

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using VCLib.WinForms.Controls.NetGrid;
using System.Runtime.CompilerServices;
using PriteTra.UI.UserInterface;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Pattern view derived from MainPattern; it fills the inherited NetGrid, SelectedObject and
    /// Entities, and overrides GetData, RefreshPattern and SetActionEnable.
    /// </summary>
    public class PregnantPatientsPattern : MainPattern
    {
        /// <summary>
        /// Entity names assigned to Entities in the constructor; the same entity name keys the
        /// custom filter lexems and the indicator attributes in GetPatients.
        /// </summary>
        public static List<String> PatternEntities = new List<String>() { "PREGNANT_DISPANSERISATION" };

        /// <summary>
        /// Nothing is cached: each access reads and casts the ARM attribute afresh, and the
        /// DateTime and Boolean casts unbox, so a missing value throws at the point of use.
        /// </summary>
        private POST CurrentPost => (POST)GetArmAttribute("CurrentPost");
        private DateTime CurrentDate => (DateTime)GetArmAttribute("CurrentDate");
        private Boolean IsTreatingDoctor => (Boolean)GetArmAttribute("IsTreatingDoctor"); //Врач участковый
        private DateTime CurrentDateTime => (DateTime)GetArmAttribute("CurrentDateTime");

        /// <summary>
        /// Cache of PREGNANT_DISPANSERISATION results from GetPatients, reused until it is null or
        /// needRefreshList is true.
        /// </summary>
        private List<BaseObject> PregnantDispanserisationCards;
        /// <summary>
        /// Cache of MEDICAL_EXAMINATION objects from GetPregnantPatients, at most one per ambulance
        /// card.
        /// </summary>
        private List<BaseObject> PregnantPatients;
        /// <summary>
        /// While true, both query methods rebuild their lists on every call; only the two mode
        /// check box handlers set it back to false.
        /// </summary>
        private bool needRefreshList;

        private System.ComponentModel.IContainer components;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView PatientsInDispScallableListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private Panel panel1;
        private WinUICheckBox PatientsWithCAS;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader10;
        private WinUICheckBox AllDistrictsCheckBox;
        private CustomFiltersControl customFiltersControl1;
        private WinUICheckBox PatientsWinUICheckBox;
        private WinUICheckBox CardsWinUICheckBox;
        private ColumnHeader columnHeader11;

        /// <summary>
        /// Builds the designer controls, then creates NetGrid in code and wires its selection and
        /// double-click events to the handlers below. customFiltersControl1 is collapsed to zero
        /// height and the КАС box is hidden, though GetPatients still reads its Checked state.
        /// </summary>
        public PregnantPatientsPattern()
        {
            InitializeComponent();
            Entities = PatternEntities;
            customFiltersControl1.Height = 0;
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            // Column 0 holds the risk indicators; GetPatientsWard calls GenerateIndicators only
            // while this index is not -1.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
            PatientsWithCAS.Visible = false;
        }

        /// <summary>
        /// The first refresh passes false for needGetData, so no data load is requested here.
        /// Afterwards both caches are dropped and needRefreshList is set, so the next load rebuilds
        /// them with the preset filter chips in place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshPattern(false, false);
            customFiltersControl1.SetChipset(PresetFilters);
            PregnantPatients = null;
            PregnantDispanserisationCards = null;
            needRefreshList = true;
        }

        /// <summary>
        /// Order matters: the condensed post info must be stored in
        /// PolyclinicARMsClientModule.Instance.PolyclinicPost before GetPatientsWard runs, because
        /// both query builders read its CurrentStates, PatientsCardsID and Profile.
        /// </summary>
        public override void GetData()
        {
            Process PolyclinicPostInfo = new Process("GetCachedPolyclinicPostCondenseInfo");
            PolyclinicPostInfo.Object = ((RESOURCE)CurrentPost).ResourceID.Value; ;
            PolyclinicPostInfo.SetParameterValue("CurrentDate", CurrentDate);
            // Regenerate is true when Updater reports a pending update for this post and date; see
            // NeedRegenerate.
            PolyclinicPostInfo.SetParameterValue("Regenerate", NeedRegenerate());
            PolyclinicPostInfo.SetParameterValue("Context", Context);
            PolyclinicARMsClientModule.Instance.PolyclinicPost = PolyclinicPostInfo.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// After the base refresh, the search box is bound to NetGrid when
        /// PatientsInDispScallableListView has no parent, and to that list view otherwise. In the
        /// designer layout the list view is a child of this control.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (PatientsInDispScallableListView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(PatientsInDispScallableListView);
            }
        }

        /// <summary>
        /// Collects every action item of every upper menu group, plus the items each one directly
        /// includes (one level only), and enables four action types after the base has set its own
        /// states. Items nested deeper than one level are not visited.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            List<UpperMenuActions.ActionItem> actions = new List<UpperMenuActions.ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {                    
                    actions.Add(item);
                    if (item.IncludeItems != null)
                    {
                        actions.AddRange(item.IncludeItems);
                    }
                }
            }

            foreach (var item in actions)
            {
                if (item.Type == typeof(PrintOperationPlanAction)
                    || item.Type == typeof(PrintSevenFormAction)
                    || item.Type == typeof(ExecutionAppointmentAction)
                    || item.Type == typeof(SettingsDivisionAction))
                {
                    item.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds and runs the card query for Cards mode. Conditions are added to one Criteria in
        /// this order: the required dispanserisation end link, the optional КАС exists test, either
        /// the whole branch or the main LPU plus a post or registration test, and finally an OR
        /// group of custom filter lexems. Returns the cached list, or null when the filter control
        /// reports an empty lexem list; in that case the field keeps the freshly created empty
        /// list.
        /// </summary>
        List<BaseObject> GetPatients()
        {
            if (PregnantDispanserisationCards == null || needRefreshList)
            {
                PregnantDispanserisationCards = new List<BaseObject>();

                var query = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                Criteria condition = new Criteria();
                //Необходимо наличие постановки
                condition.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand("AKUZ.DISPANSERISATION_END", null, null)));
                //Фильтрация по КАС
                if (PatientsWithCAS.Checked)
                {
                    // Keeps a card only if an OBSTETRICS_RISKS_ANKETA exists for the same patient,
                    // taking the top row by posting date with the descending flag, whose siaCAS is
                    // true. OwnerQueryLevel = 1 ties the inner patient path to the outer card
                    // query.
                    condition.Add(new CriterionExists
                    {
                        OrderBy = new LexemList
                        {
                            new Path(OBSTETRICS_RISKS_ANKETA.siaPostingDate)
                        },
                        OrderByDescending = new System.Collections.ArrayList
                        {
                            true
                        },
                        Top = 1,
                        EntityName = "AKUZ.OBSTETRICS_RISKS_ANKETA",
                        Condition = new Criteria
                        {
                            new Criterion(new Path(OBSTETRICS_RISKS_ANKETA.sipPatient, PATIENT.siaPatientID), new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaPatientID) { OwnerQueryLevel = 1 }),
                            new Criterion(new Path(OBSTETRICS_RISKS_ANKETA.siaCAS), new ConstOperand(true)),
                        }
                    });                  
                }

                //Если выбраны все участки филиала
                if (AllDistrictsCheckBox.Checked)
                {
                    // All-districts mode accepts any card whose attending post belongs to a
                    // division of the current post's branch.
                    condition.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost,
                                                         RESOURCE.sipDivision,
                                                         DIVISION.sipBranch),
                                                new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch)));
                }
                else
                {
                    // Otherwise the card must belong to the branch's main LPU and then pass the
                    // post test below.
                    condition.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain),
                                                new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch.LpuMain)));

                    // When current states are known, a card also passes if the patient's
                    // registration at CurrentDate matches, checked by
                    // ArmExtension.Registrationcriterion in an OR with the attending post test.
                    // With no states, only the attending post counts.
                    if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count > 0)
                    {
                        Criteria criteria = new Criteria(ConditionType.Or);
                        criteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost)));
                        criteria.Add(ArmExtension.Registrationcriterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), CurrentDate));
                        condition.Add(criteria);
                    }
                    else
                    {
                        condition.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost)));
                    }
                }

                // Each lexem string from the custom filter chips is parsed and joined by OR, so a
                // card matching any chip passes. A null lexem list means no custom filter applies.
                var criteriaForCustomFilter = new Criteria(ConditionType.Or);
                var lessons = customFiltersControl1.GetLexems("PREGNANT_DISPANSERISATION");
                if (lessons != null)
                {
                    if (lessons.Count > 0)
                    {
                        foreach (var lexemString in lessons)
                        {
                            criteriaForCustomFilter.Add(LexemProcessor.ParseAny(lexemString));
                        }

                        condition.Add(criteriaForCustomFilter);
                    }
                    else
                    {
                        //Событий нет
                        return null;
                    }
                }

                query.Condition = condition;

                query.TempTableMode = true;

                // Attributes loaded with each card. GetPatientsWard reads the card number, patient
                // name, birthday, MKB, posting date, examination data and anketa result from them,
                // and the indicator attributes for the current division are appended last.
                query.ReturnAttributes = new PathsCollection
                {
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                    new Path(DISPANSERISATION_INIT.siaMkb),
                    new Path(AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                    new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate),
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaNextVisitDate),
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas, MEDICAL_EPISODE.sipOutcomeRecord),
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas, MEDICAL_EPISODE.siaDateIn),
                    //Дополнительные атрибуты карты
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstUSIDate),
                    new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermWeek),
                    new Path(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaChildbirthTime),
                    new Path(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaPostingDate),
                    //Дополнительные атрибуты анкеты
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaTotalScore),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaVTECRiskSum),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPERiskSum),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaEarlyGestation),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaIUIRisk),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaHemorrhagicComplications),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaFetalGrowthRisk),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPerinatalLosses),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaCAS),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaSociobiologicalRisk),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis),
                    new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPostingDate),

                    GetRequiredAttributesForIndicators("PREGNANT_DISPANSERISATION", (DIVISION)GetArmAttribute("CurrentDivision"))
                };

                // needRefreshList is not cleared here, so while it stays true every call reruns
                // the query.
                PregnantDispanserisationCards = query.Run().ToList();
            }

            return PregnantDispanserisationCards;
        }

        /// <summary>
        /// Patients mode: finds doctor visits from the last nine months that have a pregnancy-range
        /// MKB code, sit on a treatment event and were made by a post with the current post's
        /// speciality. It keeps one examination per ambulance card.
        /// </summary>
        List<BaseObject> GetPregnantPatients()
        {
            if (PregnantPatients == null || needRefreshList)
            {
                PregnantPatients = new List<BaseObject>();

                var query = new Query("AKUZ.DOCTOR_VISIT");
                Criteria condition = new Criteria();

                // OR of three code tests: the first two characters are in O1–O4, the first three
                // are in Z33–Z35, or the code is exactly Z32.1. For example, O24.4 passes through
                // its prefix O2 and Z34.0 through Z34, while Z32.0 fails all three.
                Criteria mkbCriteria = new Criteria(ConditionType.Or);
                mkbCriteria.Add(new Criterion(new SubString(new LexemList { new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb), new ConstOperand(0), new ConstOperand(2) }), new ConstOperand(new List<string> { "O1", "O2", "O3", "O4" }), CriterionOperator.In));
                mkbCriteria.Add(new Criterion(new SubString(new LexemList { new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb), new ConstOperand(0), new ConstOperand(3) }), new ConstOperand(new List<string> { "Z33", "Z34", "Z35" }), CriterionOperator.In));
                mkbCriteria.Add(new Criterion(new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb), new ConstOperand("Z32.1")));
                condition.Add(mkbCriteria);

                // The ambulance event's object type must equal the entity index of
                // AKUZ.TREATMENT_EVENT.
                condition.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index, null)));
                // The visit must be strictly after CurrentDate minus nine months. AddMonths clamps
                // to month end, so a CurrentDate of 30 November gives a bound of 28 or 29
                // February.
                condition.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(CurrentDate.AddMonths(-9)), CriterionOperator.Greater));
                condition.Add(new Criterion(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sichDispanserisationInitStatus), new ConstOperand(1), true));
                if (AllDistrictsCheckBox.Checked)
                {
                    //Если выбраны все участки филиала
                    condition.Add(new Criterion(new Path(VISIT.sipPost,
                                                         RESOURCE.sipDivision,
                                                         DIVISION.sipBranch),
                                                new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch)));
                }
                else
                {
                    // Outside all-districts mode the visit must belong to the post's patients.
                    // Above 1900 card IDs, the IN list of PatientsCardsID is replaced by two
                    // tests: the card's LPU must be the main LPU, and the patient's registration
                    // state at CurrentDate for the post profile must be in CurrentStates.
                    if (PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.Count > 1900)
                    {
                        condition.Add(new Criterion(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch.LpuMain)));
                        condition.Add(new Criterion(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList(new ConstOperand(CurrentDate), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.Profile))), REGISTRATION.sipState, STATE.siaStateID), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates), CriterionOperator.In));
                    }
                    else
                    {
                        condition.Add(new Criterion(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID), CriterionOperator.In));
                    }
                }
                // Applies in both district modes: the visit's post must share the current post's
                // speciality.
                condition.Add(new Criterion(new Path(VISIT.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(((RESOURCE)CurrentPost).Speciality)));
                query.Condition = condition;

                query.ReturnAttributes = new PathsCollection
                {
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb),
                    new Path(VISIT.siaVisitDate),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaNextVisitDate)
                };

                // Visits are sorted by visit date with the true flag, and only the first visit met
                // for each ambulance card ID is kept, so this sort order decides which examination
                // represents the card. Each result is cast to DOCTOR_VISIT, so the query must
                // return that type.
                var visits = query.Run();
                visits.Sort(new LexemList { new Path(VISIT.siaVisitDate) }, new List<bool>() { true });
                var addedCards = new Dictionary<Guid, MEDICAL_EXAMINATION>();
                foreach (BaseObject visit in visits)
                {
                    MEDICAL_EXAMINATION examination = ((DOCTOR_VISIT)visit).MedicalExamination;
                    if (!addedCards.ContainsKey(examination.AmbulanceCard.AmbulanceCardID.Value))
                    {
                        addedCards.Add(examination.AmbulanceCard.AmbulanceCardID.Value, examination);
                        PregnantPatients.Add(examination);
                    }
                }
            }

            return PregnantPatients;
        }

        /// <summary>
        /// Fills NetGrid with one row per cached object of the checked mode; when neither mode box
        /// is checked, no rows are added. Sub-items follow the column order of
        /// PatientsInDispScallableListView: empty item text for the indicator column, then card
        /// number, name, term, birthday with age, MKB, posting date, last examination, next visit,
        /// status and risks. A new column therefore needs a matching sub-item at the same position
        /// in both branches.
        /// </summary>
        private void GetPatientsWard()
        {
            PatientsInDispScallableListView.Items.Clear();

            ArmExtension.SetPreferenceNetGrid(this, PatientsInDispScallableListView);
            String Risks = "---";
            if (CardsWinUICheckBox.Checked)
            {
                GetPatients();
                foreach (PREGNANT_DISPANSERISATION obj in PregnantDispanserisationCards)
                {
                    // Reset for each card, so a risk result from the previous card does not carry
                    // over when this card has no anketa.
                    Risks = "---";

                    // Examination data are sorted by DateIn with the true flag, and entry 0
                    // supplies both the last-examination columns and the closed status below. With
                    // no entries, both show as missing.
                    obj.MedicalExaminationDatas.Sort(new PathsList(MEDICAL_EPISODE.siaDateIn), new List<bool>() { true });
                    MEDICAL_EXAMINATION MedicalExamination = obj.MedicalExaminationDatas.Count == 0 ? null : (obj.MedicalExaminationDatas[0] as MEDICAL_EXAMINATION_DATA)?.LastMedicalExamination;
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(obj.AmbulanceCard.Number.Value);
                    item.SubItems.Add(obj.AmbulanceCard.Patient.cFIO);
                    item.SubItems.Add(obj.WomensConsultation.GetCurrentPregnancyTerm(CurrentDate));
                    item.SubItems.Add(obj.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyy") + $" ({obj.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge)})");
                    item.SubItems.Add(obj.Mkb.Value);

                    // A missing posting date shows as ---, the same marker used for the other
                    // missing dates.
                    if (obj.PostingDate.IsNull)
                    {
                        item.SubItems.Add("---");
                    }
                    else
                    {
                        item.SubItems.Add(obj.PostingDate.Value.ToString("dd.MM.yyyy"));
                    }
                    if (MedicalExamination == null)
                    {
                        item.SubItems.Add("---");
                        item.SubItems.Add("---");
                    }
                    else
                    {
                        item.SubItems.Add(MedicalExamination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                        if (!MedicalExamination.NextVisitDate.IsNull)
                        {
                            item.SubItems.Add(MedicalExamination.NextVisitDate.Value.ToString("dd.MM.yyyy"));
                        }
                        else
                        {
                            item.SubItems.Add("---");
                        }
                    }
                    if (obj.MedicalExaminationDatas.Count > 0 && (obj.MedicalExaminationDatas[0] as MEDICAL_EXAMINATION_DATA)?.OutcomeRecord != null)
                    {
                        item.SubItems.Add("Случай закрыт");
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }
                    // Anketas are sorted by posting date and entry 0's result becomes the risk
                    // text. If there is no anketa, or entry 0 is not an OBSTETRICS_RISKS_ANKETA,
                    // Risks stays ---.
                    if (obj.PatientBase.ObstetricsRisksAnketas.Count > 0)
                    {
                        obj.PatientBase.ObstetricsRisksAnketas.Sort(new LexemList { new Path(OBSTETRICS_RISKS_ANKETA.siaPostingDate) }, new List<bool>() { true });
                        OBSTETRICS_RISKS_ANKETA currentAnketa = obj.PatientBase.ObstetricsRisksAnketas[0] as OBSTETRICS_RISKS_ANKETA;

                        if (currentAnketa != null)
                        {
                            Risks = currentAnketa.GetAttributeAsString(OBSTETRICS_RISKS_ANKETA.siacResult);
                        }
                    }
                    item.SubItems.Add(Risks);
                    // The card itself is the row's tag, which the selection and double-click
                    // handlers read back.
                    item.Tag = obj;
                    if (NetGrid.IndicatorColumnIndex != -1)
                    {
                        GenerateIndicators(item.Tag as BaseObject);
                    }
                    NetGrid.AddRowNetGrid(item, null, -1);
                }
            }
            else if (PatientsWinUICheckBox.Checked)
            {
                // Patients-mode rows have no pregnancy card, so the term, posting date and risk
                // columns get fixed markers. Indicators are generated for the card's ambulance
                // event, not the row object.
                GetPregnantPatients();
                foreach (MEDICAL_EXAMINATION obj in PregnantPatients)
                {
                    ListViewItem item = new ListViewItem();
                    item.SubItems.Add(obj.AmbulanceCard.Number.Value);
                    item.SubItems.Add(obj.AmbulanceCard.Patient.cFIO);
                    item.SubItems.Add("???");
                    item.SubItems.Add(obj.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyy") + $" ({obj.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge)})");
                    item.SubItems.Add(obj.Mkb.Value);
                    item.SubItems.Add("---");
                    item.SubItems.Add(obj.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                    if (!obj.NextVisitDate.IsNull)
                    {
                        item.SubItems.Add(obj.NextVisitDate.Value.ToString("dd.MM.yyyy"));
                    }
                    else
                    {
                        item.SubItems.Add("---");
                    }
                    // The closed status here comes from the examination's DoctorVisit outcome
                    // record rather than from examination data.
                    if (obj.DoctorVisit != null && obj.DoctorVisit.OutcomeRecord != null)
                    {
                        item.SubItems.Add("Случай закрыт");
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }
                    item.SubItems.Add("---");
                    item.Tag = obj;
                    if (NetGrid.IndicatorColumnIndex != -1)
                    {
                        GenerateIndicators(obj.AmbulanceCard.AmbulanceEvent);
                    }
                    NetGrid.AddRowNetGrid(item, null, -1);
                }
            }
            // Only after every row is added is the grid filled and its saved settings restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Assigning a single space first makes the second assignment a change of value, even
            // when the box text matches the previous search.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Keeps SelectedObject in step with the grid; for a card, the info panel shows its
        /// ambulance event. The refresh passes false for needGetData, so no data load is requested.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            PREGNANT_DISPANSERISATION disp;
            if ((disp = SelectedObject as PREGNANT_DISPANSERISATION) != null)
            {
                SelectedObject = disp;
                ARMMainForm.SetInfoPanel(disp.AmbulanceEvent);
            }
            RefreshPattern(false, true);
        }

        /// <summary>
        /// Card rows open the doctor diary on a clone, so edits in the form touch the copy while
        /// the original ambulance event is handed over as OriginalObject. A returned event is
        /// merged and saved, and the lists are marked stale.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            PREGNANT_DISPANSERISATION disp;
            if ((disp = SelectedObject as PREGNANT_DISPANSERISATION) != null)
            {
                PREGNANT_DISPANSERISATION dataSource = (PREGNANT_DISPANSERISATION)disp.Clone();

                ArmDataForm form = ArmExtension.CreateDoctorDiaryForm(dataSource, dataSource.AmbulanceEvent, Context, ARMMainForm, CurrentDate, CurrentPost);
                if (form != null)
                {
                    var doctorDiaryProcess = ArmExtension.CreateDoctorDiaryProcess(form, this, Context);
                    doctorDiaryProcess.SetDataValue("OriginalObject", disp.AmbulanceEvent);
                    doctorDiaryProcess.SetDataValue("WasOld", true);
                    var outputFromDoctorDiary = doctorDiaryProcess.Run()[doctorDiaryProcess] as AMBULANCE_EVENT;
                    if (outputFromDoctorDiary != null)
                    {
                        ArmExtension.ArmSave(outputFromDoctorDiary, ArmExtension.ArmSaveMode.Merge);
                        RefreshPattern();
                        needRefreshList = true;
                        RefreshPattern();
                    }
                }
            }
            else
            {
                // Examination rows also pass Form_Result as the result callback, turn off
                // NeedTodayExamination on the form, and set WasOld from whether the ambulance
                // event is new.
                MEDICAL_EXAMINATION me;
                if ((me = SelectedObject as MEDICAL_EXAMINATION) != null)
                {
                    ArmDataForm form = ArmExtension.CreateDoctorDiaryForm(me, me.AmbulanceEvent, Context, ARMMainForm, CurrentDate, CurrentPost);
                    if (form != null)
                    {
                        var doctorDiaryProcess = ArmExtension.CreateDoctorDiaryProcess(form, this, Context, new MdiFormResult(Form_Result));
                        form.SetArmAttribute("NeedTodayExamination", false);
                        doctorDiaryProcess.SetDataValue("OriginalObject", me.AmbulanceEvent);
                        doctorDiaryProcess.SetDataValue("WasOld", !me.AmbulanceEvent.IsNew);
                        var outputFromDoctorDiary = doctorDiaryProcess.Run()[doctorDiaryProcess] as AMBULANCE_EVENT;
                        if (outputFromDoctorDiary != null)
                        {
                            ArmExtension.ArmSave(outputFromDoctorDiary, ArmExtension.ArmSaveMode.Merge);
                            needRefreshList = true;
                            RefreshPattern();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Callback for the examination diary: a DataFromForm value that is an AMBULANCE_EVENT is
        /// merged and saved, then the lists are marked stale and refreshed. Any other output is
        /// ignored.
        /// </summary>
        void Form_Result(Process process, ProcessOutput processOutput)
        {
            AMBULANCE_EVENT RemedialEvent;
            if ((RemedialEvent = processOutput["DataFromForm"] as AMBULANCE_EVENT) != null)
            {
                ArmExtension.ArmSave(RemedialEvent, ArmExtension.ArmSaveMode.Merge);
                needRefreshList = true;
                RefreshPattern();
            }
        }

        /// <summary>
        /// Marks the caches stale before refreshing, so the changed КАС condition takes effect in
        /// the next card query.
        /// </summary>
        private void PatientsWithCAS_CheckedChanged(object sender, EventArgs e)
        {
            needRefreshList = true;
            RefreshPattern();
        }

        /// <summary>
        /// Marks the caches stale before refreshing, so the branch-wide or post-only condition is
        /// rebuilt in both queries.
        /// </summary>
        private void AllDistrictsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            needRefreshList = true;
            RefreshPattern();
        }

        /// <summary>
        /// The key combines Context, the fixed segment DistrictPatientsPattern, CurrentDate as
        /// dd.MM.yyyy and the post's resource ID, so it differs per post and per day. A non-null
        /// first entry in Updater's answer means regenerate; a null or empty answer means no.
        /// </summary>
        bool NeedRegenerate()
        {
            var declaration = $"{Context}/DistrictPatientsPattern/{CurrentDate:dd.MM.yyyy}/{((RESOURCE)CurrentPost).ResourceID.Value}";
            var update = Updater.Check(new[] { declaration });
            if (update != null && update.Length > 0 && update[0] != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checking one mode box clears the other, whose handler does nothing on uncheck. Cards
        /// mode re-enables КАС. needRefreshList is cleared only after the refresh, so a list cached
        /// earlier is reused unless the flag was already set.
        /// </summary>
        private void CardsWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CardsWinUICheckBox.Checked)
            {
                PatientsWinUICheckBox.Checked = false;
                PatientsWithCAS.Enabled = true;
                RefreshPattern();
                needRefreshList = false;
            }
        }

        private void PatientsWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PatientsWinUICheckBox.Checked)
            {
                CardsWinUICheckBox.Checked = false;
                // Enabled is set false first, then Checked. If КАС was checked, unchecking it
                // fires its own handler, which marks the caches stale and refreshes before this
                // handler's refresh.
                PatientsWithCAS.Checked = PatientsWithCAS.Enabled = false;
                RefreshPattern();
                needRefreshList = false;
            }
        }       

        /// <summary>
        /// Releases the designer components container before the base disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: custom filters and search on top, the list view filling the middle, and
        /// the four check boxes in a bottom panel. CardsWinUICheckBox starts checked, so Cards mode
        /// is the default. The two mode boxes listen to CheckStateChanged, while the КАС and
        /// district boxes listen to CheckedChanged. The column headers are added in the order
        /// indicators, AK, name, term, birthday, MKB, posting, last examination, next visit,
        /// status, risks.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new SearchControl();
            this.scallableListView1 = new ScallableListView();
            this.PatientsInDispScallableListView = new ScallableListView();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.panel1 = new Panel();
            this.PatientsWinUICheckBox = new WinUICheckBox();
            this.CardsWinUICheckBox = new WinUICheckBox();
            this.AllDistrictsCheckBox = new WinUICheckBox();
            this.PatientsWithCAS = new WinUICheckBox();
            this.customFiltersControl1 = new CustomFiltersControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = Color.Transparent;
            this.searchControl1.Dock = DockStyle.Top;
            this.searchControl1.Location = new Point(0, 40);
            this.searchControl1.MaximumSize = new Size(2000, 27);
            this.searchControl1.MinimumSize = new Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new Size(1030, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = BorderStyle.FixedSingle;
            this.scallableListView1.Dock = DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = View.Details;
            // 
            // PatientsInDispScallableListView
            // 
            this.PatientsInDispScallableListView.BorderStyle = BorderStyle.FixedSingle;
            this.PatientsInDispScallableListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader7});
            this.PatientsInDispScallableListView.Dock = DockStyle.Fill;
            this.PatientsInDispScallableListView.EditorMode = false;
            this.PatientsInDispScallableListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.PatientsInDispScallableListView.FullRowSelect = true;
            this.PatientsInDispScallableListView.GridLines = true;
            this.PatientsInDispScallableListView.GroupItemByColor = false;
            this.PatientsInDispScallableListView.HideSelection = false;
            this.PatientsInDispScallableListView.Location = new Point(0, 67);
            this.PatientsInDispScallableListView.MultiSelect = false;
            this.PatientsInDispScallableListView.Name = "PatientsInDispScallableListView";
            this.PatientsInDispScallableListView.OwnerDraw = true;
            this.PatientsInDispScallableListView.ShowItemToolTips = true;
            this.PatientsInDispScallableListView.Size = new Size(1030, 389);
            this.PatientsInDispScallableListView.TabIndex = 3;
            this.PatientsInDispScallableListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInDispScallableListView.View = View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Индикаторы риска";
            this.columnHeader4.Width = 51;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "АК";
            this.columnHeader1.Width = 92;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 112;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Срок в неделях";
            this.columnHeader6.Width = 78;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 127;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "МКБ";
            this.columnHeader9.Width = 101;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата постановки";
            this.columnHeader5.Width = 118;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата последнего осмотра";
            this.columnHeader8.Width = 89;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата следующей явки";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Акушерские риски";
            this.columnHeader7.Width = 131;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Статус";
            this.columnHeader11.Width = 66;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PatientsWinUICheckBox);
            this.panel1.Controls.Add(this.CardsWinUICheckBox);
            this.panel1.Controls.Add(this.AllDistrictsCheckBox);
            this.panel1.Controls.Add(this.PatientsWithCAS);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 456);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1030, 31);
            this.panel1.TabIndex = 4;
            // 
            // PatientsWinUICheckBox
            // 
            this.PatientsWinUICheckBox.AccentColor = Color.FromArgb(0, 95, 184);
            this.PatientsWinUICheckBox.AccentHoverColor = Color.FromArgb(26, 110, 190);
            this.PatientsWinUICheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.PatientsWinUICheckBox.Font = new Font("Segoe UI", 10F);
            this.PatientsWinUICheckBox.Location = new Point(326, 4);
            this.PatientsWinUICheckBox.Name = "PatientsWinUICheckBox";
            this.PatientsWinUICheckBox.Size = new Size(271, 24);
            this.PatientsWinUICheckBox.TabIndex = 7;
            this.PatientsWinUICheckBox.Text = "Беременные без карты беременности";
            this.PatientsWinUICheckBox.UseVisualStyleBackColor = true;
            this.PatientsWinUICheckBox.CheckStateChanged += new EventHandler(this.PatientsWinUICheckBox_CheckedChanged);
            // 
            // CardsWinUICheckBox
            // 
            this.CardsWinUICheckBox.AccentColor = Color.FromArgb(0, 95, 184);
            this.CardsWinUICheckBox.AccentHoverColor = Color.FromArgb(26, 110, 190);
            this.CardsWinUICheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.CardsWinUICheckBox.Checked = true;
            this.CardsWinUICheckBox.CheckState = CheckState.Checked;
            this.CardsWinUICheckBox.Font = new Font("Segoe UI", 10F);
            this.CardsWinUICheckBox.Location = new Point(3, 4);
            this.CardsWinUICheckBox.Name = "CardsWinUICheckBox";
            this.CardsWinUICheckBox.Size = new Size(328, 24);
            this.CardsWinUICheckBox.TabIndex = 8;
            this.CardsWinUICheckBox.Text = "Пациентки с открытой картой беременности /";
            this.CardsWinUICheckBox.UseVisualStyleBackColor = true;
            this.CardsWinUICheckBox.CheckStateChanged += new EventHandler(this.CardsWinUICheckBox_CheckedChanged);
            // 
            // AllDistrictsCheckBox
            // 
            this.AllDistrictsCheckBox.AccentColor = Color.FromArgb(0, 95, 184);
            this.AllDistrictsCheckBox.AccentHoverColor = Color.FromArgb(26, 110, 190);
            this.AllDistrictsCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AllDistrictsCheckBox.Font = new Font("Segoe UI", 10F);
            this.AllDistrictsCheckBox.Location = new Point(688, 4);
            this.AllDistrictsCheckBox.Name = "AllDistrictsCheckBox";
            this.AllDistrictsCheckBox.Size = new Size(339, 24);
            this.AllDistrictsCheckBox.TabIndex = 1;
            this.AllDistrictsCheckBox.Text = "Показать беременных со всех участков филиала";
            this.AllDistrictsCheckBox.UseVisualStyleBackColor = true;
            this.AllDistrictsCheckBox.CheckedChanged += new EventHandler(this.AllDistrictsCheckBox_CheckedChanged);
            // 
            // PatientsWithCAS
            // 
            this.PatientsWithCAS.AccentColor = Color.FromArgb(0, 95, 184);
            this.PatientsWithCAS.AccentHoverColor = Color.FromArgb(26, 110, 190);
            this.PatientsWithCAS.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PatientsWithCAS.Font = new Font("Segoe UI", 10F);
            this.PatientsWithCAS.Location = new Point(619, 4);
            this.PatientsWithCAS.Name = "PatientsWithCAS";
            this.PatientsWithCAS.Size = new Size(63, 24);
            this.PatientsWithCAS.TabIndex = 0;
            this.PatientsWithCAS.Text = "КАС";
            this.PatientsWithCAS.UseVisualStyleBackColor = true;
            this.PatientsWithCAS.CheckedChanged += new EventHandler(this.PatientsWithCAS_CheckedChanged);
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = DockStyle.Top;
            this.customFiltersControl1.Location = new Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new Size(1030, 40);
            this.customFiltersControl1.TabIndex = 11;
            // 
            // PregnantPatientsPattern
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.PatientsInDispScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "PregnantPatientsPattern";
            this.Size = new Size(1030, 487);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
