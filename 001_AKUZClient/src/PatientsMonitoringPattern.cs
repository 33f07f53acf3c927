/*
 * Shows the current post's open examinations as rows in a grid. GetPatients builds an
 * EXAMINATION_BASE query from the post, the current year, the optional registration states and the
 * chip-filter lexems. GetPatientsWard turns each result into an eight-column row on the NetGrid
 * created in the constructor, with risk indicators, card, name, programme, date, status, birthday
 * and phone. That reload runs from GetData and from the online update manager, which StartUpdate
 * registers under UpdateKey; the loaders' View calls use the same UpdateKey. Selection and double
 * click read the examination back from the grid. A second loader builds patient rows from
 * examination-type selection filters and the post's states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using PriteTra.Types;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Apl.Groups;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Processes.UI.Controls;
using PriteTra.Processes.UI.Attachments;

using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common.Configuration;
using PriteTra.Apl.VCForms.Ribbon;
using VCLib.WinForms.Controls.TreeView;
using AKUZ.Common;
using VCLib.WinForms.Common.DataPreparing;
using PriteTra.Apl.VCForms.Wizards;
using VCLib.Diagnostics.Logging;
using PriteTra.Processes.Apl.Windows;
using VCLib.Diagnostics.Configuration;

namespace AKUZ.Client {
    public partial class PatientsMonitoringPattern : MainPattern {

        /// <summary>
        /// Registration state numbers used by GetPatients outside the specialist context; when null
        /// or empty, no state restriction is added.
        /// </summary>
        private List<int> myStates;
        /// <summary>
        /// Assigned to Entities in the constructor; GetPatients queries the same entity and asks
        /// the filter control for its lexems under the same name.
        /// </summary>
        public static List<string> PatternEntities = new List<string> { "EXAMINATION_BASE" };

        /// <summary>
        /// The current post is used as the query's post criterion, as the source of state numbers
        /// after Fetch, and as part of UpdateKey.
        /// </summary>
        private POST CurrentPost {
            get {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }
        /// <summary>
        /// Only its year and its string form are used: the year sets the lower bound on event
        /// dates, and the string ends UpdateKey.
        /// </summary>
        private DateTime CurrentDate {
            get {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }
        private bool IsTreatingDoctor {
            get {
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }
        }
        private DateTime CurrentDateTime {
            get {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }
        private DIVISION CurrentDivision {
            get {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }
        private STATE CurrentState {
            get {
                return (STATE)GetArmAttribute("CurrentState");
            }
        }

        /// <summary>
        /// Keyed by patient ID, so a patient with several examinations is recorded once;
        /// GetPatientsWard adds to it but never removes entries.
        /// </summary>
        public Dictionary<Guid, bool> patientsInList = new Dictionary<Guid, bool>();
        public PatientsMonitoringPattern() {
            InitializeComponent();
            patientsInList.Clear();
            this.Entities = PatternEntities;

            // The filter bar is collapsed but still present, so GetPatients still reads its
            // lexems.
            customFiltersControl1.Height = 0;

            // A grid created in code is added alongside the designer list view; it gets the same
            // selection and double-click handlers, so both views behave alike.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            // Column 0 is the designer's risk indicator column; any value other than -1 makes
            // GetPatientsWard call GenerateIndicators for each row.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData() {
            // The rows are loaded before the base class does its own data step.
            GetPatientsWard();
            base.GetData();
        }


        /// <summary>
        /// Обновляет паттерн
        /// </summary>
        public override void Refresh() {
            base.Refresh();
            RefreshPattern(true, true);
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true) {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // With the designer list view out of the control tree, search is bound to the grid
            // instead, so typing always filters whichever view is shown.
            if (DistrictPatientsScallableListView.Parent == null) {
                searchControl1.SetSearchTypesCollection(NetGrid);
            } else {
                searchControl1.SetSearchTypesCollection(DistrictPatientsScallableListView);
            }
        }

        public override void SetActionEnable() {
            base.SetActionEnable();
            // Menu items are flattened one level deep: a group item and its IncludeItems are
            // collected, but deeper nesting is not visited.
            List<UpperMenuActions.ActionItem> allItems = new List<UpperMenuActions.ActionItem>();
            foreach (var grp in UpperMenu.Groups) {
                foreach (var item in grp.Value.Items) {
                    allItems.Add(item);
                    if (item.IncludeItems != null) {
                        allItems.AddRange(item.IncludeItems);
                    }
                }
            }

            // This runs after base.SetActionEnable, so these three action types end up enabled
            // whatever the base class decided.
            foreach (var item in allItems) {
                if (item.Type == typeof(GetPatientInMonitoringAction) ||
                    item.Type == typeof(GetPatientDispFromDirectionsAction) ||
                    item.Type == typeof(ReportsAction)) {
                    item.Enabled = true;
                }
            }
        }

        public override void StartUpdate() {
            base.StartUpdate();
            // The key combines context, pattern name, list name, the post's resource ID and the
            // date string, so a different post or date gives a separate subscription whose
            // callback is GetPatientsWard.
            UpdateKey = Context + "/" + this.Name + "/" + DistrictPatientsScallableListView.Name + "/" + CurrentPost.ResourceID.Value + "/" + CurrentDate;
            OnlineUpdateManager.Current.Add(UpdateKey, GetPatientsWard, true);
        }


        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Binds search to the current view without fetching data or showing the loading
            // circle.
            RefreshPattern(false, false);

            customFiltersControl1.SetChipset(PresetFilters);

            //Загружаем все состояния врача для отображения пациентов
            CurrentPost.FetchAttributes.Add(RESOURCE.sicStatePosts, STATE_POST.sipState, STATE.siaStateNumber);
            // The added path loads each state post with its state number in one fetch, so
            // StatePosts can be read afterwards.
            CurrentPost.Fetch(false);
            List<int> statePosts = new List<int>();
            if (Context == "SpecialistDoctorPolyclinicWorkspace") {
                foreach (STATE_POST statePost in CurrentPost.StatePosts) {
                    statePosts.Add(statePost.State.StateNumber.Value);
                }
            }
        }

        /// <summary>
        /// Returns null when the post has no states or no examination type has a selection filter.
        /// Otherwise it returns patients who match every type's filter at once, in an AND group,
        /// and whose registration state is one of the post's states.
        /// </summary>
        private QueryResult GetPatientsfromExaminationTypes() {
            List<ILexem> selectionFilters = new List<ILexem> { };

            CurrentPost.FetchAttributes.Add(RESOURCE.sicStatePosts, STATE_POST.sipState, STATE.siaStateNumber);
            CurrentPost.Fetch(false);

            Query query = new Query(EXAMINATION_TYPE._Entity);
            query.ReturnAttributes.Add(EXAMINATION_TYPE.siaName);
            query.ReturnAttributes.Add(EXAMINATION_TYPE.siaSelectionFilterLexem);
            // Types without a selection filter lexem are skipped; every other lexem is parsed into
            // a criterion.
            foreach (EXAMINATION_TYPE examinationType in query.Run()) {
                if (!examinationType.SelectionFilterLexem.IsNull) {
                    selectionFilters.Add(LexemProcessor.ParseAny(examinationType.SelectionFilterLexem.Value));
                }
            }

            List<int> statePosts = new List<int>();
            foreach (STATE_POST statePost in CurrentPost.StatePosts) {
                statePosts.Add(statePost.State.StateNumber.Value);
            }

            if (statePosts.Count == 0 || selectionFilters.Count == 0) {
                return null;
            }

            //Запрос контингента
            query = new Query(PATIENT._Entity);

            Criteria condition = new Criteria();
            Criteria group = new Criteria(ConditionType.And);
            foreach (var item in selectionFilters) {
                group.Add(item);
            }
            condition.Add(group);
            condition.Add(new Criterion(PATIENT.sipRegistration.Append(REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(statePosts), CriterionOperator.In));
            query.Condition = condition;
            query.ReturnAttributes.Add(PATIENT.siacFIO);
            query.ReturnAttributes.Add(PATIENT.siaBirthday);
            query.ReturnAttributes.Add(PATIENT.siaAge);

            // Both phone number and phone type are requested, because the row builders pick a
            // number by its type.
            query.ReturnAttributes.Add(PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber);
            query.ReturnAttributes.Add(PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType);
            return query.Run();
        }

        private void GetPatientsWardFromExaminationTypes() {
            // Nothing is loaded until the control's handle exists.
            if (!Created) return;
            OnlineUpdateManager.Current.View(UpdateKey, true);
            QueryResult res = GetPatientsfromExaminationTypes();

            ArmExtension.SetPreferenceNetGrid(this, DistrictPatientsScallableListView);

            if ((res) != null) {
                foreach (PATIENT item in res) {
                    ListViewItem newItem = new ListViewItem("");
                    newItem.SubItems.Add(item.cFIO);
                    newItem.SubItems.Add("какая то программа");
                    newItem.SubItems.Add("где то тут");
                    // The date is printed with the age string in brackets, e.g. "05.03.1985 (39)".
                    newItem.SubItems.Add(item.Birthday.Value.ToString("dd.MM.yyy") + " (" + item.GetAttributeAsString(PATIENT.siaAge) + ")");

                    bool added = false;
                    foreach (PHONE_NUMBER pn in item.PhoneNumbers) {
                        // Only the first phone of type 3 is shown; the empty sub-item below keeps
                        // the phone column present when none matches.
                        if (pn.PhoneType.Value == 3) {
                            newItem.SubItems.Add(pn.Number.Value);
                            added = true;
                            break;
                        }
                    }

                    if (!added) {
                        newItem.SubItems.Add(""); //телефон
                    }

                    newItem.Tag = item;

                    NetGrid.AddRowNetGrid(newItem);
                }
            }

            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this, null);
            // A different value is set first, so the second assignment is a change and the search
            // box text is applied again to the new rows even if it equals the old one.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Returns null when the filter control reports an empty lexem list, which leaves the grid
        /// without new rows; a null list means no filter at all.
        /// </summary>
        private QueryResult GetPatients() {
            Query query = new Query(EXAMINATION_BASE._Entity);

            Criteria condition = new Criteria();
            Criteria group = new Criteria(ConditionType.And);

            // Greater, not greater-or-equal: for CurrentDate in year Y, events must be later than
            // midnight on January 1 of Y.
            condition.Add(new Criterion(AKUZ.Entities.EVENT_BASE.siaEventDate, new ConstOperand(new DateTime(CurrentDate.Year, 1, 1)), CriterionOperator.Greater));
            condition.Add(new Criterion(AKUZ.Entities.EVENT_BASE.siaCloseDate, new ConstOperand()));
            if (Context != "SpecialistDoctorPolyclinicWorkspace") {
                // Outside the specialist workspace, examinations are limited to patients
                // registered in one of myStates, when that list has entries.
                if (myStates != null && myStates.Count != 0) { group.Add(new Criterion(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.sipPatient, PATIENT.sipRegistration, REGISTRATION.sipState, STATE.siaStateNumber), new ConstOperand(myStates), CriterionOperator.In)); }
            }
            group.Add(new Criterion(EXAMINATION_BASE.sipPost, new BaseObjectOperand(CurrentPost)));
            condition.Add(group);
            Criteria filterCriteria = new Criteria(ConditionType.And);
            List<string> lexemsForFilters = customFiltersControl1.GetLexems("EXAMINATION_BASE");
            if (lexemsForFilters != null) {
                if (lexemsForFilters.Count > 0) {
                    foreach (string item in lexemsForFilters) {
                        filterCriteria.Add(LexemProcessor.ParseAny(item));
                    }
                    condition.Add(filterCriteria);
                } else {
                    return null;
                }
            }
            query.Condition = condition;
            query.TempTableMode = true;
            // A new collection replaces any default return attributes, so only the paths listed
            // here plus the indicator attributes are loaded.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(EXAMINATION_BASE.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.sichStatus);
            query.ReturnAttributes.Add(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName);
            query.ReturnAttributes.Add(AKUZ.Entities.EVENT_BASE.siaEventDate);
            query.ReturnAttributes.Add(EXAMINATION_BASE.sipV017DispResult, V017_DISP_RESULT.siaDRNAME);
            query.ReturnAttributes.Add(AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceEvents);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber);
            query.ReturnAttributes.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType);
            // The indicator attributes for the current division are loaded with the rows, so
            // GenerateIndicators can work on them.
            query.ReturnAttributes.Add(this.GetRequiredAttributesForIndicators("EXAMINATION_BASE", (DIVISION)GetArmAttribute("CurrentDivision")));

            return query.Run();
        }

        private void GetPatientsWard() {
            // The online update manager may call this off the UI thread; Invoke reruns it on the
            // UI thread and waits for it to finish.
            if (InvokeRequired) {
                Invoke(new Action(() => { GetPatientsWard(); }));
                return;
            }
            if (!Created) return;
            OnlineUpdateManager.Current.View(UpdateKey, true);
            ArmExtension.SetPreferenceNetGrid(this, DistrictPatientsScallableListView);

            QueryResult res = GetPatients();

            if ((res) != null) {
                foreach (EXAMINATION_BASE item in res) {
                    AMBULANCE_CARD ac = item.AmbulanceCard;
                    // Sub-items follow the designer column order: the empty first text fills the
                    // indicator column, then card number, name, programme, date, status, birthday
                    // and phone.
                    ListViewItem newItem = new ListViewItem("");
                    newItem.SubItems.Add(ac.Number.Value);
                    newItem.SubItems.Add(ac.Patient.cFIO);
                    newItem.SubItems.Add(item.ExaminationType.Name.Value);
                    newItem.SubItems.Add(item.EventDate.Value.ToString("dd.MM.yyyy"));
                    // An examination with no disposition result, or with no result name, shows "В
                    // процессе".
                    newItem.SubItems.Add((item.V017DispResult?.DRNAME?.Value) ?? "В процессе");
                    newItem.SubItems.Add(ac.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + ac.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");

                    bool added = false;
                    foreach (PHONE_NUMBER pn in ac.Patient.PhoneNumbers) {
                        if (pn.PhoneType.Value == 3) {
                            newItem.SubItems.Add(pn.Number.Value);
                            added = true;
                            break;
                        }
                    }

                    if (!added) {
                        newItem.SubItems.Add(""); //телефон
                    }

                    // The examination is stored on the row, and the selection handlers get it back
                    // from the grid as the selected object.
                    newItem.Tag = item;

                    if (!patientsInList.ContainsKey(item.AmbulanceCard.Patient.PatientID.Value)) {
                        patientsInList.Add(item.AmbulanceCard.Patient.PatientID.Value, true);
                    }

                    if (NetGrid.IndicatorColumnIndex != -1) {
                        GenerateIndicators(newItem.Tag as BaseObject);
                    }

                    NetGrid.AddRowNetGrid(newItem);
                }
            }

            // Rows gathered with AddRowNetGrid are pushed into the grid here, after the loop.
            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this, null);
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        private void ListView_SelectedIndexChanged( object sender, EventArgs e ) {
            // The selected object is updated on every change, but only an examination goes to the
            // info panel.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            if (SelectedObject is EXAMINATION_BASE) {
                ARMMainForm.SetInfoPanel(SelectedObject);
            }

            // Refreshes the pattern without reloading data, so action state and search binding
            // follow the new selection.
            RefreshPattern(false);
        }

        private void ListView_DoubleClick( object sender, EventArgs e ) {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is EXAMINATION_BASE) {
                // Opens the form for the selected examination with this pattern as owner; a double
                // click on anything else does nothing.
                VCLib.Common.Process openFormProcess = OpenFormProcess.Create(SelectedObject as EXAMINATION_BASE, true, Context, this);
                BaseObject res = openFormProcess.Run()[openFormProcess] as EXAMINATION_BASE;
            }
        }
    }
}
