/*
 * Drives a form with two tabs for picking a patient and opening a dispensary examination for them.
 * One tab lists EVVEVIK_DISP_PATIENT rows and the other lists AMBULANCE_CARD rows. Each list's
 * hidden filter is rebuilt by EVVEVIKListCriteria or EXTypeListCriteria whenever its combo box or
 * the checkbox changes. Double-clicking a single row checks the patient against patientsInList,
 * then calls CreateExaminationBase. That method either reuses a recent open EXAMINATION_BASE or
 * builds a new one, edits a clone in an OpenFormProcess, merges and saves the result, and
 * refreshes the form. CurrentDivision must be assigned before OnLoad, which fetches the branch and
 * clinic path that both criteria builders dereference.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Client;
using PriteTra.UI.Common;
using System.Collections.Generic;
using PriteTra.Processes.UI;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class DispancerDirectionsForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath, cast directly to EVVEVIK_DISP_PACKAGE, so a bound object
        /// of another type throws InvalidCastException.
        /// </summary>
        private EVVEVIK_DISP_PACKAGE EvvevikDispPackage
        {
            get { return (EVVEVIK_DISP_PACKAGE)DataObjectAtPath; }
            set { EvvevikDispPackage = value; }
        }

        /// <summary>
        /// Assigned as Post on newly created examination bases and compared with each examination's
        /// Post when GetLastExamination is asked for the user's own records.
        /// </summary>
        public POST CurrentPost;
        /// <summary>
        /// The form's notion of now: it anchors the 30-day reuse window, the YEAR filter, new event
        /// dates and the clinic item's TimeStart.
        /// </summary>
        public DateTime CurrentDateTime;
        /// <summary>
        /// Dereferenced in OnLoad and in both criteria builders, so it must be non-null before the
        /// form loads.
        /// </summary>
        public DIVISION CurrentDivision;
        /// <summary>
        /// Only the keys, which are patient IDs, are consulted; a null dictionary turns the
        /// duplicate-patient check off entirely.
        /// </summary>
        public Dictionary<Guid, bool> patientsInList;
        public string ArmContext = string.Empty;
        private List<int> myStates; 

        /// <summary>
        /// Returning null gives this form no context commands.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                return null;
            }
        }

        public DispancerDirectionsForm()
        {
            InitializeComponent();
        }
        

        protected override void CustomInitControls()
        {
            // The patient list starts with the hidden criteria built from the current (empty)
            // combo selection. The combo boxes are only filled further down, so the first criteria
            // carry no program or examination-type filter.
            StandardListFormParameters ListParams = new StandardListFormParameters { Entity = "AKUZ.EVVEVIK_DISP_PATIENT", CheckBoxes = false, ShowFilterBar = true, CloseOnSelect = true,Context = Context, HiddenFilterLexem = EVVEVIKListCriteria()};
            PatientsStandardList.Initialize(ListParams, true);
            PatientsStandardList.RefreshList(false, true);

            StandardListFormParameters ListParams2 = new StandardListFormParameters { Entity = "AKUZ.AMBULANCE_CARD", CheckBoxes = false, ShowFilterBar = true, CloseOnSelect = true, Context = Context, HiddenFilterLexem = EXTypeListCriteria() };
            ExaminationTypestandardList.Initialize(ListParams2, true);
            ExaminationTypestandardList.RefreshList(false, true);

            // Each combo gets a null entry at index 0 ahead of the name-sorted rows. Index 0
            // therefore means "no filter" in the criteria builders and is what the clear buttons
            // select.
            EvvevikComboBoxTbl.ChoiceAttributeMode = false;
            Query evvevikQuery = new Query("AKUZ.EVVEVIK_DISP_PROGRAM");
            evvevikQuery.ReturnAttributes.Add(new Path(EVVEVIK_DISP_PROGRAM.siaName));
            QueryResult evvevikQr = evvevikQuery.Run();
            evvevikQr.Sort(new LexemList(EVVEVIK_DISP_PROGRAM.siaName));

            List<BaseObject> evvevikList = evvevikQr.ToList();
            evvevikList.Insert(0, null);
            EvvevikComboBoxTbl.FillComboBoxWithBaseObjects(evvevikList);

            ExTypeComboBoxTbl.ChoiceAttributeMode = false;
            Query exTypeQuery = new Query("AKUZ.EXAMINATION_TYPE");
            exTypeQuery.ReturnAttributes.Add(new Path(EXAMINATION_TYPE.siaName));
            // The selection filter lexem is later parsed into the card list's criteria, and the
            // type code is copied into the clinic examination item, so both must be loaded here
            // along with the name.
            exTypeQuery.ReturnAttributes.Add(new Path(EXAMINATION_TYPE.siaSelectionFilterLexem));
            exTypeQuery.ReturnAttributes.Add(new Path(EXAMINATION_TYPE.sichExaminationType));
            QueryResult exTypeQr = exTypeQuery.Run();
            exTypeQr.Sort(new LexemList(EXAMINATION_TYPE.siaName));

            List<BaseObject> exTypeList = exTypeQr.ToList();
            exTypeList.Insert(0, null);
            ExTypeComboBoxTbl.FillComboBoxWithBaseObjects(exTypeList);
        }
       
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Removing tab index 1 relies on the designer order; without EVVEVIK integration the
            // second tab is dropped.
            if(!PolyclinicARMsClientModule.EVVEVIKIntegrationEnable)
                tabControl.TabPages.RemoveAt(1);

            // Outside these four workspaces the "only my district" option is meaningless. The box
            // is unchecked, which makes EXTypeListCriteria take its all-clinic branch, and the
            // panel is collapsed to zero height.
            if(Context != "DistrictDoctorPolyclinicWorkspace" &&
               Context != "NursePolyclinicWorkspace" &&
               Context != "ObstetricsPolyclinicWorkspace" &&
               Context != "ObstetricsPolyclinicNurseWorkspace")
            {
                OnlyMyCheckBox.Checked = false;
                BottomPanel.Height = 0;
            }
           
            // EVVEVIKListCriteria reads the branch's clinic ID, so the division's branch path must be
            // fetched before the patient list is refreshed again.
            CurrentDivision.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            CurrentDivision.FetchAttributes.Add(new Path(DIVISION.siaCode));
            CurrentDivision.Fetch(false);
        }

        /// <summary>
        /// Reuses or creates the examination base for a card. Events are sorted by EventDate, and
        /// the first open EXAMINATION_BASE whose latest examination (or, lacking one, its own event
        /// date) is within 30 days of CurrentDateTime is reused. If no such base exists, a fresh
        /// one is built with exType.
        /// </summary>
        private void CreateExaminationBase(AMBULANCE_CARD card, EXAMINATION_TYPE exType = null)
        {
            EXAMINATION_BASE newBase = null;
            if (card == null)
            {
                MessageBox.Show("Отсутствуют данные об амбулаторной карте", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // The loop sorts the event collection, so it works on a clone to leave the caller's
            // card untouched.
            AMBULANCE_CARD amCard = card.Clone() as AMBULANCE_CARD;
            if (amCard.AmbulanceEvents.Count > 0)
            {
                amCard.AmbulanceEvents.Sort(new LexemList(new Path(EVENT_BASE.siaEventDate)), new List<bool> { true });
                foreach (AMBULANCE_EVENT ambulanceEvent in amCard.AmbulanceEvents)
                {
                    if (ambulanceEvent is EXAMINATION_BASE && ambulanceEvent.CloseDate.IsNull)
                    {
                        newBase = ambulanceEvent as EXAMINATION_BASE;
                        MEDICAL_EXAMINATION lastExamination = GetLastExamination(newBase);
                        if (lastExamination != null)
                        {
                            // Example: with CurrentDateTime on 31 March, an exam dated 10 March
                            // gives 9 April, which is not earlier, so the base is kept. An exam
                            // dated 20 February gives 22 March, which is earlier, so the base is
                            // dropped.
                            if (lastExamination.ExaminationDate.Value.AddDays(30) < CurrentDateTime)
                                newBase = null;
                        }
                        else
                        {
                            if (newBase.EventDate.Value.AddDays(30) < CurrentDateTime)
                                newBase = null;
                        }
                            
                        // The scan stops at the first open base whose own event date is outside
                        // the window, even if it was kept; a dropped base with a recent event date
                        // lets the scan continue to the next event.
                        if(ambulanceEvent.EventDate.Value.AddDays(30) < CurrentDateTime)
                            break;

                        if (newBase != null)
                            break;
                    }
                }
            }

            // Here the card has no events or no reusable base; the new base is created in the
            // card's apartment and linked to the cloned card.
            if (amCard.AmbulanceEvents.Count == 0 || newBase == null)
            {
                newBase = (EXAMINATION_BASE)amCard.Apartment.GetInstance("AKUZ.EXAMINATION_BASE", true);
                newBase.AmbulanceCard = amCard;
                newBase.EventDate.Value = CurrentDateTime;
                // The purpose comes from the "DirectionPerpose" enumeration at value 5, looked up
                // through the EnumHolder component registered on this form.
                newBase.EventPerpose = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["DirectionPerpose", 5, newBase.Apartment];
                newBase.Post = CurrentPost;
                newBase.ExaminationType = exType;
            }

            try
            {
                // The user edits a clone; newBase only receives changes when the process returns
                // an object, so a cancelled form leaves it unsaved.
                var outBase = newBase.Clone() as EXAMINATION_BASE;
                if(exType != null)
                    CreateClinicExaminationItem(outBase);
                Process p = OpenFormProcess.Create(outBase, true, Context, this, null);
                outBase = p.Run()[p] as EXAMINATION_BASE;
                if (outBase != null)
                {
                    // Merging back into newBase rather than saving outBase keeps the saved object
                    // tied to the original apartment instance.
                    newBase.MergeFrom(outBase);
                    ArmExtension.ArmSave(newBase, ArmExtension.ArmSaveMode.Merge);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }

            // Runs after success, cancel and caught exceptions alike, so the lists always reload.
            RefreshData();
        }

        /// <summary>
        /// Attaches a new CLINIC_EXAMINATION_ITEM for the base's patient and the current branch. It
        /// reads exBase.ExaminationType, so that must be set before the call.
        /// </summary>
        private void CreateClinicExaminationItem(EXAMINATION_BASE exBase)
        {
            CLINIC_EXAMINATION_ITEM item;
            item = exBase.Apartment.GetInstance("AKUZ.CLINIC_EXAMINATION_ITEM", true) as CLINIC_EXAMINATION_ITEM;
            item.Patient = exBase.AmbulanceCard.Patient;
            item.Branch = CurrentDivision.Branch;
            item.Status.Value = 2;
            item.TimeStart.Value = CurrentDateTime;
            item.ExaminationBase = exBase;
            item.CreatePlace.Value = 1;
            item.ExaminationType.Value = exBase.ExaminationType.ExaminationType.Value;
            var phNumber = string.Empty;
            // Takes the first of the patient's phone numbers whose PhoneType is 4; if none
            // matches, an empty string is stored.
            foreach (PHONE_NUMBER num in exBase.AmbulanceCard.Patient.PhoneNumbers)
            {
                if (num.PhoneType.Value == 4)
                {
                    phNumber = num.Number.Value;
                    break;
                }
            }
            item.Email.Value = phNumber;
            exBase.ClinicExaminationItem = item;
        }

        private void PatientsStandardList_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected row proceeds; zero or several selections are ignored
            // silently.
            QueryResult selectedObjects = PatientsStandardList.GetSelectedObjects(true);
            if(selectedObjects.Count != 1)
                return;

            var evvevikPatient = (EVVEVIK_DISP_PATIENT)selectedObjects[0];
            // The patient ID path is fetched explicitly because the duplicate check below reads it
            // through the card.
            evvevikPatient.FetchAttributes.Add(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
            evvevikPatient.Fetch(false);

            if (patientsInList != null && patientsInList.ContainsKey(evvevikPatient.AmbulanceCard.Patient.PatientID.Value))
            {
                // уже есть такой пациент
                MessageBox.Show("Пациент уже проходит диспансеризацию", "Выбрать пациента из списка подлежащих", MessageBoxButtons.OK);
                return;
            }

            CreateExaminationBase(evvevikPatient.AmbulanceCard, null);
        }

        private void PatientsStandardList2_DoubleClick(object sender, EventArgs e)
        {
            QueryResult selectedObjects = ExaminationTypestandardList.GetSelectedObjects(true);
            if (selectedObjects.Count != 1)
                return;

            var amCard = (AMBULANCE_CARD)selectedObjects[0];
            amCard.FetchAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
            amCard.Fetch(false);

            if (patientsInList != null && patientsInList.ContainsKey(amCard.Patient.PatientID.Value))
            {
                // уже есть такой пациент
                MessageBox.Show("Пациент уже проходит диспансеризацию", "Выбрать пациента из списка подлежащих", MessageBoxButtons.OK);
                return;
            }

            // The null-conditional yields a null type when nothing is selected, in which case no
            // clinic examination item is created.
            CreateExaminationBase(amCard, (EXAMINATION_TYPE)((DbcComboBoxItem)ExTypeComboBoxTbl.SelectedItem)?.Object);          
        }

        /// <summary>
        /// Scans the event's records for MEDICAL_EXAMINATION entries, optionally only those with
        /// the current post. With needFirst, the first MEDICAL_EXAMINATION_MAIN found wins at once.
        /// Otherwise the latest ExaminationTime wins, and the first candidate stays whenever either
        /// time is null.
        /// </summary>
        private MEDICAL_EXAMINATION GetLastExamination(AMBULANCE_EVENT ambulanceEvent, bool needFirst = false, bool needYours = false)
        {
            MEDICAL_EXAMINATION result = null;
            foreach (BaseObject b in ambulanceEvent.AmbulanceRecords)
            {
                var examination = (AMBULANCE_CARD_RECORD)b as MEDICAL_EXAMINATION;
                if (examination != null)
                {
                    if (BaseObject.Equals(examination.Post, CurrentPost) || !needYours)
                    {
                        if (needFirst && examination is MEDICAL_EXAMINATION_MAIN)
                        {
                            result = examination;
                            break;
                        }

                        if (result == null)                        
                            result = examination;                        
                        else if (!examination.ExaminationTime.IsNull && !result.ExaminationTime.IsNull
                            && examination.ExaminationTime.Value > result.ExaminationTime.Value)
                            result = examination;
                    }
                }
            }

            return result;
        }

        private void ExTypeComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means no selection and is ignored. Index 0, the null entry, passes straight
            // to the refresh and clears the type filter.
            if (ExTypeComboBoxTbl.SelectedIndex != -1)
            {
                // A type without a selection filter lexem cannot narrow the card list, so the
                // warning returns early and the list keeps its previous filter.
                if (ExTypeComboBoxTbl.SelectedIndex != 0 
                    && ((EXAMINATION_TYPE)((DbcComboBoxItem)ExTypeComboBoxTbl.SelectedItem).Object).SelectionFilterLexem.IsNull)
                {
                    MessageBox.Show("Невозможно отобразить подходящих пациентов, т.к для данного типа мед.осмотра не задан фильтр отбора пациентов", 
                        "Не задан фильтр отбора", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ExaminationTypestandardList.ListParams.HiddenFilterLexem = EXTypeListCriteria();
                ExaminationTypestandardList.RefreshList(true, false);
            }
        }

        private void EvvevikComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EvvevikComboBoxTbl.SelectedIndex != -1)
            {
                // The hidden filter is rebuilt from the new selection before refreshing, since the
                // list holds criteria, not the selection.
                PatientsStandardList.ListParams.HiddenFilterLexem = EVVEVIKListCriteria();
                PatientsStandardList.RefreshList(true, false);               
            }
            else
            {
                // The patient list is disabled when nothing is selected; EVVEVIKListCriteria enables
                // it again on the next refresh.
                PatientsStandardList.Enabled = false;
            }
        }
       
        private void ClearRDStype_Click(object sender, EventArgs e)
        {
            // Index 0 is the null entry, so the next EVVEVIKListCriteria call adds no program
            // criterion.
            EvvevikComboBoxTbl.SelectedIndex = 0;
            PatientsStandardList.RefreshList(false, true);
        }
        private void ClearExType_Click(object sender, EventArgs e)
        {
            // Index 0 is the null entry, so the next EXTypeListCriteria call adds no
            // examination-type condition.
            ExTypeComboBoxTbl.SelectedIndex = 0;
            ExaminationTypestandardList.RefreshList(false, true);
        }
        /// <summary>
        /// Builds the patient-list filter: an optional program match, the MonthDISP condition, the
        /// card's clinic, the current year, no insurance company, the registration state in
        /// myStates, and no existing clinic examination item for the patient. Calling it also
        /// re-enables the list.
        /// </summary>
        private Criteria EVVEVIKListCriteria()
        {
            Criteria c = new Criteria();
            PatientsStandardList.Enabled = true;

            if (EvvevikComboBoxTbl.SelectedIndex > 0)
            {
                c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram),
                        new BaseObjectOperand(((DbcComboBoxItem)EvvevikComboBoxTbl.SelectedItem).Object as BaseObject)));
            }

            c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaMonthDISP), new ConstOperand(0), true));

            // Dereferences Branch.LpuMain.LpuID, which is why OnLoad fetches that path on
            // CurrentDivision.
            c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(CurrentDivision.Branch.LpuMain.LpuID.Value)));
            c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.siaYEAR), new ConstOperand(CurrentDateTime.Year)));
            // Only packages with no insurance company yet are listed, as in the state passport's
            // list of patients subject to dispensary (StatePassportClientModule).
            c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage, EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null), false));
            c.Add(new Criterion(new Path(EVVEVIK_DISP_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber),
                            new ConstOperand(myStates), CriterionOperator.In));
            // NOT EXISTS subquery: a patient drops out of the list once any
            // CLINIC_EXAMINATION_ITEM references them.
            CriterionExists childEx = new CriterionExists();
            childEx.Not = true;
            childEx.EntityName = "AKUZ.CLINIC_EXAMINATION_ITEM";
            Criteria childCr = new Criteria();
            // OwnerQueryLevel = 1 points the right-hand path at the outer EVVEVIK_DISP_PATIENT
            // row, correlating the subquery with it.
            childCr.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient, PATIENT.siaPatientID), new Path(EVVEVIK_DISP_PATIENT.siaPatientIDDispDirect) { OwnerQueryLevel = 1 }));
            childEx.Condition = childCr;
            c.Add(childEx);

            return c;
        }
        /// <summary>
        /// Builds the card-list filter. With "only my district" checked in a district workspace it
        /// restricts to the post's cards; otherwise it restricts to the current clinic. It then
        /// optionally adds the selected type's parsed patient filter.
        /// </summary>
        private Criteria EXTypeListCriteria()
        {
            Criteria c = new Criteria();

            if (Context == "DistrictDoctorPolyclinicWorkspace"
                || Context == "NursePolyclinicWorkspace" 
                || Context == "ObstetricsPolyclinicWorkspace"  
                || Context == "ObstetricsPolyclinicNurseWorkspace")
            {
                if (OnlyMyCheckBox.Checked)
                {
                    // Above 1900 card IDs the registration criteria replace the explicit IN list.
                    // For example, 2500 cards use AmbulanceCardRegistrationCriteria, while 1500
                    // cards produce an IN over those 1500 IDs.
                    if (PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.Count > 1900)
                        c.Add(PolyclinicARMsClientModule.Instance.PolyclinicPost.AmbulanceCardRegistrationCriteria(CurrentDateTime));
                    else
                        c.Add(new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID),
                                            new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID),
                                            CriterionOperator.In));
                }
                else
                {
                    c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentDivision.Branch.LpuMain)));
                }
            }
            else
            {
                c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(CurrentDivision.Branch.LpuMain)));
            }
            
            // Условие для отборов пациентов по выбранному типу мед.осмотра
            if (ExTypeComboBoxTbl.SelectedIndex > 0 && !((EXAMINATION_TYPE)((DbcComboBoxItem)ExTypeComboBoxTbl.SelectedItem).Object).SelectionFilterLexem.IsNull)
            {
                try
                {
                    // EXISTS over PATIENT correlated to the outer card's patient ID, so the type's
                    // lexem, written against PATIENT, can filter cards.
                    CriterionExists ExistsCr = new CriterionExists();
                    ExistsCr.EntityName = "AKUZ.PATIENT";
                    Criteria cr = new Criteria();
                    cr.Add(new Criterion(new Path(PATIENT.siaPatientID), new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID){OwnerQueryLevel = 1} ));
                    // ParseAny can throw on a malformed lexem; the catch then reports it, and the
                    // criteria are returned without the type condition.
                    cr.Add(LexemProcessor.ParseAny(((EXAMINATION_TYPE)((DbcComboBoxItem)ExTypeComboBoxTbl.SelectedItem).Object).SelectionFilterLexem.Value));
                    ExistsCr.Condition = cr;
                    c.Add(ExistsCr);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Произошла ошибка при применении фильтра отбора пациентов по этому типу мед.осмотра" + "\r\n" + "\r\n" + "(" + ex.Message + ")", 
                        "Ошибка в фильтре", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }           
            return c;
        }

        private void OnlyMyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking or unchecking switches between the district and whole-clinic conditions, so
            // the card list's filter is rebuilt and refreshed.
            ExaminationTypestandardList.ListParams.HiddenFilterLexem = EXTypeListCriteria();
            ExaminationTypestandardList.RefreshList(true, false);
        }

       
    }
}
