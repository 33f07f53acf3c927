/*
 * Builds the patient list for the home sick-call workstation. Each SICK_CALL_ACCEPT of the current
 * date and post is queried, and each of its accept links becomes one row of six columns: card
 * number, name, birth date, status, phone and address. The rows go into an iGrid that replaces the
 * designer list view. OnLoad fetches the post's state numbers. StartUpdate registers
 * GetPatientsWard with OnlineUpdateManager under UpdateKey, and GetData calls the same method.
 * Selecting a row fills the info panel. Double-clicking a row runs a doctor diary process on a
 * clone of the call's ambulance event, saves it in merge mode, pushes an update and reloads the
 * list; Form_Result handles that process's output.
 */
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.UserInterface;
using MedicalECZ.Common;
using PolyclinicARMs.Common;
using PolyclinicARMs.WinformClient.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Diagnostics.Utils;
using VCLib.Expressions;
using VCLib.LocalDBEngine;
using VCLib.Printing;
using VCLib.SDProcessing.Types;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Шаблон АРМ "Вызовы на дом"
    /// </summary>
    public partial class SickCallHomePattern : MainPattern
    {
        #region Properties

        /// <summary>
        /// Entity names handled by this pattern, with one entry. The constructor assigns the list
        /// to Entities. It is static, so every instance shares the same list object.
        /// </summary>
        public static List<string> PatternEntities = new List<string>(1) { "SICK_CALL_ACCEPT" };

        /// <summary>
        /// Rebuilt in OnLoad with one state number per STATE_POST of the current post, in the order
        /// the post returns them.
        /// </summary>
        List<int> states;

        /// <summary>
        /// Each getter reads its arm attribute again on every access and casts it. A reference-type
        /// attribute that is missing comes back as null, while a wrong type throws
        /// InvalidCastException.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        private POST CurrentNurse
        {
            get { return (POST)GetArmAttribute("CurrentNurse"); }
        }

        /// <summary>
        /// Unboxing to DateTime throws if the attribute is null. The value feeds both the
        /// accept-date criterion and UpdateKey.
        /// </summary>
        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        /// <summary>
        /// Unboxed like CurrentDate, so a null attribute throws NullReferenceException.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get { return (bool)GetArmAttribute("IsTreatingDoctor"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        private DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        private STATE CurrentState
        {
            get { return (STATE)GetArmAttribute("CurrentState"); }
        }

        #endregion

        #region Public

        /// <summary>
        /// Конструктор окна входных сообщения "Вызовы на дом"
        /// </summary>
        public SickCallHomePattern()
        {
            // Must run first, because the lines below use customFiltersControl1, which
            // InitializeComponent creates.
            InitializeComponent();
            Entities = PatternEntities;
            // Collapses the filter strip to zero height while it stays docked; GetPatients still
            // reads its lexems.
            customFiltersControl1.Height = 0;
            // The designer list view wires the same two handlers. Both handlers read the selection
            // from NetGrid, whichever control raised the event.
            NetGrid = new iGrid
            {
                Name = "PatientsInDivisionPatternView",
            };

            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            // Called only after NetGrid has been assigned above.
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            // Control.Created stays false until the handle exists, so calls made before then
            // return without running the query.
            if (!Created)
                return;

            // Rows are rebuilt before the base GetData runs.
            GetPatientsWard();

            base.GetData();
        }

        public override void Refresh()
        {
            base.Refresh();

            // Asks for both a data reload and the loading indicator after the base refresh.
            RefreshPattern(true, true);
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // Binds the search box to whichever control is in the control tree: NetGrid when the
            // designer list view has no parent, otherwise the list view.
            if (DistrictPatientsScallableListView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(DistrictPatientsScallableListView);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Rebinds the search only, with no data fetch and no loading indicator, since OnLoad
            // has no rows yet.
            RefreshPattern(false, false);
            // PresetFilters supply the chips whose lexems GetPatients later turns into query
            // conditions.
            customFiltersControl1.SetChipset(PresetFilters);

            // Two fetch paths are added: division to branch to main LPU, and state posts to state
            // to state number. The single Fetch(false) below loads both, so the loop can read
            // StateNumber without further requests.
            CurrentPost.FetchAttributes.Add(
                    new Path(
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain)
                    );

            CurrentPost.FetchAttributes.Add(
                    new Path
                    (
                        RESOURCE.sicStatePosts,
                        STATE_POST.sipState,
                        STATE.siaStateNumber));

            CurrentPost.Fetch(false);

            // A new list on each load, so calling OnLoad again does not keep numbers from an
            // earlier post.
            states = new List<int>();

            foreach (STATE_POST statePost in CurrentPost.StatePosts)
            {
                states.Add(statePost.State.StateNumber.Value);
            }
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Flattens every group into one list and adds each action's IncludeItems one level
            // deep; items nested deeper are not visited.
            List<UpperMenuActions.ActionGroup> groupCollection = UpperMenu.Groups.ConvertAll(g => g.Value);
            List<UpperMenuActions.ActionItem> actions = new List<UpperMenuActions.ActionItem>();

            foreach (UpperMenuActions.ActionGroup group in groupCollection)
            {
                foreach (UpperMenuActions.ActionItem action in group.Items)
                {
                    actions.Add(action);

                    if (action.IncludeItems != null)
                        actions.AddRange(action.IncludeItems);
                }
            }

            // Runs after base.SetActionEnable, so only the print-list action is forced on and
            // every other action keeps the state the base set.
            foreach (UpperMenuActions.ActionItem action in actions)
            {
                if (action.Type == typeof(PrintListOfSickCallsAction))
                {
                    action.Enabled = true;
                    continue;
                }
            }
        }

        public override void StartUpdate()
        {
            base.StartUpdate();
            // Format is Context/Name/ResourceID/CurrentDate. For example Ctx, SickCallHomePattern
            // and resource 42 give "Ctx/SickCallHomePattern/42/" followed by the date text, which
            // DateTime.ToString formats with the current culture. ListView_DoubleClick cuts this
            // key at its first slash.
            UpdateKey = Context + "/" + Name + "/" + this.CurrentPost.ResourceID.Value.ToString() + "/" + this.CurrentDate.ToString();

            // GetPatientsWard checks InvokeRequired, so the manager can call it from a thread
            // other than the UI thread.
            OnlineUpdateManager.Current.Add(UpdateKey, GetPatientsWard, true);
        }

        #endregion

        #region Private

        /// <summary>
        /// Returns null when the filter control gives an empty lexem list for SICK_CALL_ACCEPT.
        /// That means no rows at all, whereas a null list means no filter is applied. With several
        /// lexems, each is parsed and ORed into one group, and that group is added beside the date
        /// and post conditions.
        /// </summary>
        private QueryResult GetPatients()
        {
            // Same state-number path as OnLoad. It is added and fetched again before every query.
            CurrentPost.FetchAttributes.Add(
                    new Path
                    (
                        RESOURCE.sicStatePosts,
                        STATE_POST.sipState,
                        STATE.siaStateNumber));

            CurrentPost.Fetch(false);

            Query query = new Query("AKUZ.SICK_CALL_ACCEPT");
            query.TempTableMode = true;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(SICK_CALL_ACCEPT.siaAcceptDate), new ConstOperand(CurrentDate)));
            criteria.Add(new Criterion(new Path(SICK_CALL_ACCEPT.sipPost), new BaseObjectOperand(CurrentPost, null)));

            // Built with ConditionType.Or so that any one matching filter admits a record.
            Criteria criteriaFilter = new Criteria(ConditionType.Or);

            List<string> sickCallAcceptFilters = customFiltersControl1.GetLexems("SICK_CALL_ACCEPT");
            if (sickCallAcceptFilters != null)
            {
                if (sickCallAcceptFilters.Count > 0)
                {
                    foreach (string filter in sickCallAcceptFilters)
                    {
                        criteriaFilter.Add(LexemProcessor.ParseAny(filter));
                    }
                    criteria.Add(criteriaFilter);
                }
                else
                {
                    return null;
                }
            }

            query.Condition = criteria;
            query.TempTableMode = true;
            // Every path that GetPatientsWard reads is requested here in one query: call-base name
            // parts, birthday, phone, confirm, cancel and address, plus card number, patient name
            // and patient phones with their types.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.siaAcceptDate));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipMedicalExamination));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.sipResource));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaLastName));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaFirstName));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaFatherName));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaBirthday));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.siaPhone));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_AMBULANCE.sipAmbulanceEvent));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silSickCallConfirm));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silSickCallCancel));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipSickCallAddress, PATIENT_ADDRESS.siaAddress));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAmbulanceCard));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType));
            // StepAs narrows the event's ambulance records to MEDICAL_EXAMINATION, so examination
            // date and post can be requested through MEDICAL_RECORD paths.
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            query.ReturnAttributes.Add(new Path(SICK_CALL_ACCEPT.sicSickCallAcceptLinks, ENTRY_AMBULANCE.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost));

            // The main form's layout stays suspended while the query runs and resumes once Run
            // returns.
            MainForm.Form.SuspendLayout();
            QueryResult results = query.Run();
            MainForm.Form.ResumeLayout();

            return results;
        }

        private void GetPatientsWard()
        {
            // Re-enters itself on the UI thread with the synchronous Invoke and returns, so the
            // body below runs only on the UI thread.
            if (InvokeRequired)
            {
                this.Invoke((VCLib.SDProcessing.Types.Action)delegate()
                {
                    GetPatientsWard();
                });
                return;
            }

            #region --- Получение данных ---

            // Grid preferences are applied before rows are added. FillWithDataTable and
            // RestoreSettings run at the end.
            ArmExtension.SetPreferenceNetGrid(this, DistrictPatientsScallableListView);
            QueryResult results = GetPatients();
            OnlineUpdateManager.Current.View(this.UpdateKey, true);

            // With null results no rows are added, but the grid is still filled and restored
            // below, and the search is re-applied.
            if (results != null)
            {
                foreach (BaseObject baseObject in results)
                {
                    SICK_CALL_ACCEPT sickCallAccept = (SICK_CALL_ACCEPT)baseObject;

                    foreach (SICK_CALL_ACCEPT_LINK link in sickCallAccept.SickCallAcceptLinks)
                    {
                        // Links with an event that has an ambulance card take patient data from
                        // the card. Links without one fall back to the call base. Links with
                        // neither add no row.
                        if (link.AmbulanceEvent != null && link.AmbulanceEvent.AmbulanceCard != null)
                        {
                            AMBULANCE_CARD ambulanceCard = link.AmbulanceEvent.AmbulanceCard;
                            // First column is the card number. The sub-items that follow must keep
                            // the designer's column order: name, birth date, status, phone,
                            // address.
                            ListViewItem reportItem = new ListViewItem(ambulanceCard.Number.Value.ToString());

                            if (ambulanceCard.Patient != null)
                            { reportItem.SubItems.Add(ambulanceCard.Patient.cFIO); }
                            else
                            { reportItem.SubItems.Add("---"); }

                            reportItem.SubItems.Add(ambulanceCard.Patient != null ? ambulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy") : "---");

                            // Status precedence: confirmed, then cancelled, then waiting for
                            // confirmation when an examination exists, then waiting for the visit.
                            // For example, a link with an examination but no confirm or cancel
                            // shows "Ожидает подтверждения".
                            if (link.SickCallBase?.SickCallConfirm != null)
                            {
                                reportItem.SubItems.Add("Посещение подтверждено");
                            }
                            else if (link.SickCallBase?.SickCallCancel != null)
                            {
                                reportItem.SubItems.Add("Вызов отменен");
                            }
                            else if (link.MedicalExamination != null)
                            {
                                reportItem.SubItems.Add("Ожидает подтверждения");
                            }
                            else
                            {
                                reportItem.SubItems.Add("Ожидает посещения");
                            }

                            // Takes the first mobile number in the patient's list. When there is
                            // no patient or no mobile number the cell is empty text, whereas the
                            // call-base branch writes "---".
                            bool mobilePhoneIsNotSet = true;

                            // This if has no braces and governs the whole foreach below it.
                            if (ambulanceCard.Patient != null)
                            foreach (PHONE_NUMBER number in ambulanceCard.Patient.PhoneNumbers)
                            {
                                if (number.PhoneType.Value == PhoneNumberType.Mobile)
                                {
                                    reportItem.SubItems.Add(number.Number.Value);
                                    mobilePhoneIsNotSet = false;
                                    break;
                                }
                            }

                            if (mobilePhoneIsNotSet)
                            { reportItem.SubItems.Add(""); }

                            // Reads the address attribute raw from the call address; a null value
                            // shows "---".
                            if (link.SickCallBase != null)
                            {
                                object address = link.SickCallBase.SickCallAddress.GetAttribute(PATIENT_ADDRESS.siaAddress);

                                if (address != null)
                                { reportItem.SubItems.Add(address.ToString()); }
                                else
                                { reportItem.SubItems.Add("---"); }
                            }
                            else
                            { reportItem.SubItems.Add("---"); }

                            // Stores the link itself. The selection and double-click handlers
                            // expect a SICK_CALL_ACCEPT_LINK back from NetGrid.GetSelectedObject.
                            reportItem.Tag = link;

                            // Rows are only queued here; FillWithDataTable after the loops puts
                            // them into the grid.
                            NetGrid.AddRowNetGrid(reportItem, null);
                        }
                        else if (link.SickCallBase != null)
                        {
                            // No card exists on this path, so the number column shows "---".
                            ListViewItem reportItem = new ListViewItem("---");

                            // Appends first name and patronymic only when they are set, each after
                            // a space. For example, last "L", first null and patronymic "P" give
                            // "L P".
                            String fullName = link.SickCallBase.LastName.Value;

                            if (!link.SickCallBase.FirstName.IsNull)
                            { fullName = fullName + " " + link.SickCallBase.FirstName.Value; }

                            if (!link.SickCallBase.FatherName.IsNull)
                            { fullName = fullName + " " + link.SickCallBase.FatherName.Value; }

                            reportItem.SubItems.Add(fullName);

                            if (!link.SickCallBase.Birthday.IsNull)
                            { reportItem.SubItems.Add(link.SickCallBase.Birthday.Value.ToString("dd.MM.yyyy")); }
                            else
                            { reportItem.SubItems.Add("---"); }

                            if (link.SickCallBase.SickCallConfirm != null)
                            {
                                reportItem.SubItems.Add("Посещение подтверждено");
                            }
                            else if (link.SickCallBase.SickCallCancel != null)
                            {
                                reportItem.SubItems.Add("Вызов отменен");
                            }
                            else if (link.MedicalExamination != null)
                            {
                                reportItem.SubItems.Add("Ожидает подтверждения");
                            }
                            else
                            {
                                reportItem.SubItems.Add("Ожидает посещения");
                            }

                            // Uses the single phone stored on the call base, not the patient's
                            // phone list.
                            if (!link.SickCallBase.Phone.IsNull)
                            { reportItem.SubItems.Add(link.SickCallBase.Phone.Value); }
                            else
                            { reportItem.SubItems.Add("---"); }

                            object address = link.SickCallBase.SickCallAddress.GetAttribute(PATIENT_ADDRESS.siaAddress);

                            if (address != null)
                            { reportItem.SubItems.Add(address.ToString()); }
                            else
                            { reportItem.SubItems.Add("---"); }

                            reportItem.Tag = link;

                            NetGrid.AddRowNetGrid(reportItem, null);
                        }
                    }
                }
            }
            #endregion

            // Filling happens once, after all rows are queued. Saved grid settings are restored
            // afterwards so they apply to the filled grid.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);

            // Assigning a space first makes the following assignment a change of value, unless the
            // box text is itself a single space. A setter that reacts only to changes therefore
            // runs again on the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Обработчик события смены выбранного элемента в списке.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entries and repeated prescription records go to the info panel as they are. An
            // accept link shows the card of its ambulance event. A link without an event, or any
            // other object, leaves the panel unchanged.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            if (SelectedObject is ENTRY_AMBULANCE)
            {
                ARMMainForm.SetInfoPanel(SelectedObject);
            }
            else if (SelectedObject is REPEATED_PRESCRIPTION_RECORD)
            {
                ARMMainForm.SetInfoPanel(SelectedObject);
            }
            else
            {
                SICK_CALL_ACCEPT_LINK sickCallAccept = SelectedObject as SICK_CALL_ACCEPT_LINK;

                if (sickCallAccept != null && sickCallAccept.AmbulanceEvent != null)
                { ARMMainForm.SetInfoPanel(sickCallAccept.AmbulanceEvent.AmbulanceCard); }
            }

            // Refreshes the pattern without reloading data, so the search binding and actions
            // follow the new selection.
            RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            // Nurse context plus UpdateKey from its first slash onward. For example, key
            // "Ctx/SickCallHomePattern/42/d" and nurse context N give
            // "N/SickCallHomePattern/42/d". A key without a slash gives IndexOf -1, which
            // Substring rejects.
            string objectListContext = PolyclinicARMsClientModule.GetNurseContext(Context) + this.UpdateKey.Substring(this.UpdateKey.IndexOf("/"));

            SICK_CALL_ACCEPT_LINK accept = SelectedObject as SICK_CALL_ACCEPT_LINK;
            if (accept != null)
            {
                // A cancelled call stops here with a warning and opens no diary.
                if (accept.SickCallBase?.SickCallCancel != null)
                {
                    MessageBox.Show("Вызов уже был отменен!", "Подтверждение вызова", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only links with an ambulance event open the diary; double-clicking a
                // call-base-only row does nothing.
                if (accept.AmbulanceEvent != null)
                {
                    // The diary works on a clone of the event. The original link indexes the
                    // clone's Apartment to get the matching link, and that link is the one passed
                    // on and saved.
                    AMBULANCE_EVENT ambulanceEvent = (AMBULANCE_EVENT)accept.AmbulanceEvent.Clone();
                    SICK_CALL_ACCEPT_LINK armObject = (SICK_CALL_ACCEPT_LINK)ambulanceEvent.Apartment[accept];

                    ArmDataForm doctorDiaryForm = CreateArmDataForm.DoctorDiaryForm(ambulanceEvent, ARMMainForm.SchemaComponent, Context, null);

                    // Copies every entry of the selected arm's data into the form's attributes
                    // before the helper object is set.
                    foreach (KeyValuePair<string, object> keyPair in ArmExtension.GetSelectedArm().ArmData)
                    { doctorDiaryForm.DataFormAttribute.Add(keyPair.Key, keyPair.Value); }

                    doctorDiaryForm.SetArmAttribute("HelperObject", armObject);

                    // Form_Result is passed in as this process's handler; it reads MainObject and
                    // UpdateObject back by the same keys.
                    Process process = ArmExtension.CreateDoctorDiaryProcess(doctorDiaryForm, this, Context, Form_Result);

                    process.SetDataValue("MainObject", ambulanceEvent);
                    process.SetDataValue("UpdateObject", armObject);
                    process.SetParameterValue("UpdateKey", objectListContext);

                    // The run's output for this process must be an AMBULANCE_EVENT. Any other
                    // value, or null, skips saving and refreshing.
                    ambulanceEvent = process.Run()[process] as AMBULANCE_EVENT;

                    if (ambulanceEvent != null)
                    {
                        armObject.SickCallBase = armObject.SickCallBase;
                        if (armObject.SickCallBase?.SickCallConfirm != null)
                        {
                            armObject.SickCallBase.SickCallConfirm = armObject.SickCallBase.SickCallConfirm;
                            armObject.SickCallBase.SickCallConfirm.SickCallBase = armObject.SickCallBase.SickCallConfirm.SickCallBase;
                            armObject.SickCallBase.SickCallConfirm.SickCallBase.SickCallAcceptLink = armObject.SickCallBase.SickCallConfirm.SickCallBase.SickCallAcceptLink;
                            armObject.SickCallBase.SickCallConfirm.SickCallBase.SickCallAcceptLink.AmbulanceEvent = armObject.SickCallBase.SickCallConfirm.SickCallBase.SickCallAcceptLink.AmbulanceEvent;

                            // The confirmation, when present, is saved before the event, both in merge mode.
                            ArmExtension.ArmSave(armObject.SickCallBase.SickCallConfirm, ArmExtension.ArmSaveMode.Merge);
                        }

                        // Merges the edited event clone back.
                        ArmExtension.ArmSave(ambulanceEvent, ArmExtension.ArmSaveMode.Merge);

                        // Online updates are stopped while the control for objectListContext is
                        // updated, then started again.
                        OnlineUpdateManager.Current.Stop();
                        Updater.UpdateControl(objectListContext);
                        OnlineUpdateManager.Current.Start();

                        // Reloads the list so the row's status reflects the saved confirmation or
                        // examination.
                        RefreshPattern(true, true);

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Завершение работы АРМ
        /// </summary>
        private static void Form_Result(Process process, ProcessOutput processOutput)
        {
            // Convert.ToBoolean gives false for null, so a missing output also enters this branch.
            // When the link has an examination but no confirmation, the user is asked, and Yes
            // runs the SickCallConfirm process on the call base.
            if (!Convert.ToBoolean(processOutput[process]))
            {
                if (process.GetDataValue("MainObject") is AMBULANCE_EVENT)
                {
                    SICK_CALL_ACCEPT_LINK link = process.GetDataValue("UpdateObject") as SICK_CALL_ACCEPT_LINK;

                    if (link != null &&
                    link.SickCallBase.SickCallConfirm == null &&
                    link.MedicalExamination != null)
                    {
                        DialogResult result = MessageBox.Show("Подтверждаете ли вы выполнение вызова?", "Выполнение вызова", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            Process confirmProc = new Process("SickCallConfirm", link.SickCallBase);
                            confirmProc.Run();
                        }
                    }
                }
            }
            // Being static, the handler reaches the pattern only through the "pattern" data value,
            // and it refreshes that pattern whatever the output was.
            MainPattern pattern = process.GetDataValue("pattern") as MainPattern;
            if (pattern != null)
            {
                pattern.RefreshPattern(true, true);
            }
        }

        #endregion

    }
}
