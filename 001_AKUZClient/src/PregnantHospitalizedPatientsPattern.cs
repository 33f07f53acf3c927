/*
 * Lists pregnant patients whose hospitalization record is open on the current ARM date, with one
 * grid row per PREGNANT_HOSPITALIZATION_INFO returned by the query. GetData drives the load:
 * GetPatientsWard calls GetPatients to build and run the query, then turns each result into a
 * nine-cell row that it pushes into NetGrid and binds with FillWithDataTable. The current date,
 * post and division are read from ARM attributes on every access rather than cached. Selecting a
 * row updates SelectedObject and the main form's info panel. Double-clicking an EMERGENCY_EVENT
 * opens a doctor diary process with the ARM's data copied into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using PriteTra.UI;
using AKUZ.Common;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls.NetGrid.Collections;
using System.Diagnostics;
using System.Data;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.WinForms.Drawing;
using PriteTra.SDProcessing;
using AKUZ.Common.SDSettings;
using PriteTra.Reporting;
using System.Linq.Expressions;
using Process = VCLib.Common.Process;
using System.Web;

namespace AKUZ.Client
{
    public partial class PregnantHospitalizedPatientsPattern : MainPattern
    {
        /// <summary>
        /// Entity names for the pattern; the constructor assigns this static list to Entities.
        /// </summary>
        public static List<string> PatternEntities = new List<string>
            {
                "EMERGENCY_EVENT"
            };

        /// <summary>
        /// Both properties read the ARM attribute on each access, so they follow changes made
        /// elsewhere; CurrentDate unboxes, so the attribute must hold a DateTime or the cast
        /// throws.
        /// </summary>
        private POST CurrentPost { get { return (POST)GetArmAttribute("CurrentPost"); } }
        private DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }

        /// <summary>
        /// Конструктор пациентов в ДУ
        /// </summary>
        public PregnantHospitalizedPatientsPattern()
        {
            InitializeComponent();

            Entities = PatternEntities;

            // Zero height hides the chips row but keeps the control, which GetPatients still asks
            // for lexems.
            customFiltersControl1.Height = 0;

            // The grid is created in code rather than in the designer; the two handlers below are
            // attached to this instance, so assigning NetGrid again later would leave them on the
            // old grid.
            NetGrid = new iGrid
            {
                Name = "PatientsInDivisionPatternView"
            };


            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;

            // Column 0 holds the risk indicators; GetPatientsWard calls GenerateIndicators only
            // while this index is not -1, and leaves each item's own text empty for that column.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }

        override protected void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Refreshes without fetching data or showing the loading circle, so here only the
            // search types are rebound; the rows are filled when GetData runs.
            RefreshPattern(false, false);

            customFiltersControl1.SetChipset(PresetFilters);
        }

        /// <summary>
        /// Выборка данных паттерна
        /// </summary>
        public override void GetData()
        {
            // Fills the grid first, then lets the base class continue its own data step.
            GetPatientsWard();

            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Rebinds the search box to the list view on every refresh, including the refreshes
            // triggered by selection changes.
            searchControl1.SetSearchTypesCollection(PatientsInDispScallableListView);
        }

        private QueryResult GetPatients()
        {
            var query = new Query(PREGNANT_HOSPITALIZATION_INFO._Entity);
            
            // Matches records whose date window covers CurrentDate: begin on or before it, and end
            // on or after it or unset, so an open-ended stay stays listed; e.g. begin 01.03 with
            // no end is shown for any CurrentDate from 01.03 on. The null comparison uses the
            // Criterion default operator, and the last criterion compares the dispanserisation's
            // end link with a DISPANSERISATION_END entity operand.
            var condition = new Criteria
            {
                new Criterion(new Path(PREGNANT_HOSPITALIZATION_INFO.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual),
                new Criteria(ConditionType.Or)
                {
                    new Criterion(new Path(PREGNANT_HOSPITALIZATION_INFO.siaDateEnd), new ConstOperand(CurrentDate),
                        CriterionOperator.GreaterOrEqual),
                    new Criterion(new Path(PREGNANT_HOSPITALIZATION_INFO.siaDateEnd), new ConstOperand(null))
                },
                new Criterion(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd),
                    new BaseObjectOperand(DISPANSERISATION_END._Entity))
            };

            // Chip lexems are OR-combined, so a record passes if it matches any one chip, and the
            // group as a whole is added to the date criteria.
            var criteria = new Criteria(ConditionType.Or); // критерии для чипов выборки

            var lexems = customFiltersControl1.GetLexems("ENTRY_AMBULANCE");

            // Null lexems mean no chip filter and the query runs without one; an empty list
            // returns null before any query, so GetPatientsWard leaves the list view cleared and
            // skips the grid fill.
            if (lexems != null)
            {
                if (lexems.Count > 0)
                {
                    foreach (var lexem in lexems)
                    {
                        criteria.Add(LexemProcessor.ParseAny(lexem));
                    }

                    condition.Add(criteria);
                }
                else
                {
                    return null;
                }
            }

            query.Condition = condition;

            query.TempTableMode = true;

            // Each path starts at the record's dispanserisation link, matching the navigation
            // GetPatientsWard does from data.PregnantDispanserisation for the row cells.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaFatherName));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaFirstName));

            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, DISPANSERISATION_INIT.sipLpuMain, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, DISPANSERISATION_INIT.siaMkb));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.siaPostingDate));
            // StepAs treats the ambulance event as PREGNANCY_EVENT so the path can reach that
            // type's dispanserisation attribute.
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.PREGNANCY_EVENT"),
                PREGNANCY_EVENT.sipPregnantDispanserisation));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));

            // These paths go through the event's records viewed as MEDICAL_EXAMINATION_MAIN and
            // feed the last-examination column.
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaNextVisitDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, DISPANSERISATION_INIT.sipMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstUSIDate));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermWeek));

            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaChildbirthTime));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaPostingDate));

            // Every questionnaire's posting date and scores are loaded because GetPatientsWard
            // sorts the questionnaires by posting date and reads the result of the last one.
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaTotalScore));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaVTECRiskSum));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPERiskSum));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaEarlyGestation));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaIUIRisk));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaHemorrhagicComplications));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaFetalGrowthRisk));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPerinatalLosses));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaCAS));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaSociobiologicalRisk));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaMonitoringByDiagnosis));
            query.ReturnAttributes.Add(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.sicObstetricsRisksAnketas, OBSTETRICS_RISKS_ANKETA.siaPostingDate));

            // Adds, under the ambulance event path, the attributes
            // GetRequiredAttributesForIndicators lists for PREGNANCY_EVENT in the current
            // division; the CurrentDivision attribute must be a DIVISION or the cast throws.
            query.ReturnAttributes.GetCollection(new Path(PREGNANT_HOSPITALIZATION_INFO.sipPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent))
                .Add(GetRequiredAttributesForIndicators("PREGNANCY_EVENT", (DIVISION)GetArmAttribute("CurrentDivision")));

            return query.Run();
        }

        private void GetPatientsWard()
        {
            // Clearing happens before the query, so even a null result leaves the list view empty.
            PatientsInDispScallableListView.Items.Clear();

            ArmExtension.SetPreferenceNetGrid(this, PatientsInDispScallableListView);

            var result = GetPatients();

            // Holds the obstetric risk conclusion shown in the risks column, with "---" when none
            // is found.
            string zakl = "---";

            if (result == null)
                return;

            foreach (PREGNANT_HOSPITALIZATION_INFO data in result)
            {
                PREGNANT_DISPANSERISATION disp = data.PregnantDispanserisation;

                // Reset for each row so a patient without a questionnaire does not inherit the
                // previous patient's conclusion.
                zakl = "---";

                var lastMedicalExamination = ArmExtension.GetLastExaminationFromMEData(disp.AmbulanceEvent);

                // The item's own text stays empty for the indicators column; the subitems fill the
                // other eight columns in designer order: name, term, birth date, MKB, posting
                // date, last examination, risks, MO.
                var item = new ListViewItem();
                item.SubItems.Add(disp.AmbulanceCard.Patient.cFIO);
                item.SubItems.Add(disp.WomensConsultation.GetCurrentPregnancyTerm(CurrentDate));
                // For example a birthday of 5 March 1990 with an age attribute of 34 gives
                // "05.03.1990 (34)"; "yyy" prints at least three digits, so four-digit years
                // appear in full.
                item.SubItems.Add(disp.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + disp.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge)+")");
                item.SubItems.Add(disp.Mkb.Value);
                // A null posting date shows "---" instead of a date.
                item.SubItems.Add(disp.PostingDate.IsNull ? "---" : disp.PostingDate.Value.ToString("dd.MM.yyyy"));
                item.SubItems.Add(lastMedicalExamination == null ? "---" : lastMedicalExamination.ExaminationDate.Value.ToString("dd.MM.yyyy"));

                if (disp.PatientBase.ObstetricsRisksAnketas.Count > 0)
                {
                    // After sorting by posting date, the last element is taken as the
                    // questionnaire whose result is shown.
                    disp.PatientBase.ObstetricsRisksAnketas.Sort (new LexemList { new Path(OBSTETRICS_RISKS_ANKETA.siaPostingDate) }, new List<bool> { true });
                    OBSTETRICS_RISKS_ANKETA orAnketa = disp.PatientBase.ObstetricsRisksAnketas[disp.PatientBase.ObstetricsRisksAnketas.Count - 1] as OBSTETRICS_RISKS_ANKETA;
                    // The "as" cast yields null for an element of another type, which keeps "---".
                    if (orAnketa != null)
                    {
                        zakl = orAnketa.GetAttributeAsString(OBSTETRICS_RISKS_ANKETA.siacResult);
                    }
                }

                item.SubItems.Add(zakl);
                // The cast to DISPANSERISATION_INIT reaches LpuMain, the same link the sipLpuMain
                // return path loads.
                item.SubItems.Add(((DISPANSERISATION_INIT) disp).LpuMain.DisplayName);

                // The row carries the hospitalization record itself, and GenerateIndicators
                // receives it as a BaseObject.
                item.Tag = data;

                if (NetGrid.IndicatorColumnIndex != -1)
                {
                    GenerateIndicators(item.Tag as BaseObject);
                }
                NetGrid.AddRowNetGrid(item);
            }

            // Rows are bound once after the loop, then saved grid settings are restored over the
            // new data.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // Setting a different value first makes the following assignment a change, so the
            // current search box text is applied to the fresh rows even when it has not changed.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whatever the grid reports as selected is cast to BaseObject; anything else becomes
            // null here.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            if (SelectedObject != null)
            {
                // A PREGNANCY_EVENT shows its pregnant dispanserisation in the info panel.
                PREGNANCY_EVENT pregnancyEvent = SelectedObject as PREGNANCY_EVENT;
                if (pregnancyEvent != null)
                {
                    SelectedObject = pregnancyEvent;
                    ARMMainForm.SetInfoPanel(pregnancyEvent.GetAttribute(PREGNANCY_EVENT.sipPregnantDispanserisation));
                }
            }
            
            // Only an object that is also an AMBULANCE_EVENT stays as SelectedObject; anything
            // else ends as null, even if the branch above already set the info panel.
            if (SelectedObject != null)
            {
                AMBULANCE_EVENT selectedEvent = SelectedObject as AMBULANCE_EVENT;
                if (selectedEvent != null)
                {
                    SelectedObject = selectedEvent;
                    ARMMainForm.SetInfoPanel(selectedEvent);
                }
                else
                    SelectedObject = null;
            }
            else
                SelectedObject = null;

            // Refreshes with the loading circle but without refetching rows, which also rebinds
            // the search box.
            RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();

            // Only an EMERGENCY_EVENT opens the diary; other selections do nothing on
            // double-click, though SelectedObject is still updated.
            if (SelectedObject is EMERGENCY_EVENT)
            {
                EMERGENCY_EVENT selectedEvent = SelectedObject as EMERGENCY_EVENT;
                var doctorDiaryForm = CreateArmDataForm.DoctorDiaryForm((EMERGENCY_EVENT)selectedEvent, ARMMainForm.SchemaComponent, Context, null);

                // Copies every ARM data entry into the new form's attributes so it starts with the
                // same context as this pattern.
                foreach (KeyValuePair<string, object> pair in ArmExtension.GetSelectedArm().ArmData)
                {
                    doctorDiaryForm.DataFormAttribute.Add(pair.Key, pair.Value);
                }

                // HelperObject passes the chosen event, and CurrentPost passes this pattern's post
                // as read from its ARM attribute.
                doctorDiaryForm.SetArmAttribute("HelperObject", selectedEvent);
                doctorDiaryForm.SetArmAttribute("CurrentPost", CurrentPost);

                doctorDiaryForm.IsMDIForm = true;
                // The form opens as an MDI child through a doctor diary process created with this
                // pattern as its owner.
                ArmExtension.CreateDoctorDiaryProcess(doctorDiaryForm, this, Context, null).Run();
            }
        }
    }
}
