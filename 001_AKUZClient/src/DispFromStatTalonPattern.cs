/*
 * Lists ambulance cards for dispensary follow-up and opens them for editing. GetData first runs a
 * query for cards in the current post's LPU and current states that have a matching inspection
 * outcome, then fills the grid with number, full name and birthday with age. Selecting a row
 * stores the card as SelectedObject and refreshes the pattern without reloading. Double-clicking
 * opens a modal form, and a card is edited on a copy before being merged back and saved.
 * SetActionEnable adjusts the upper-menu actions for the current selection.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Entities;
using static AKUZ.Client.UpperMenuActions;
using PriteTra;
using VCLib.WinForms.Controls;


namespace AKUZ.Client
{
    public partial class DispFromStatTalonPattern : Client.MainPattern
    {
        /// <summary>
        /// Each property below casts the ARM attribute stored under its key; for the DateTime and
        /// bool properties a null value throws on unboxing.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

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

        public DispFromStatTalonPattern()
        {
            InitializeComponent();

            // The grid is built in code, not by the designer, and its selection and double-click
            // handlers are attached before ArmExtension.SetNetGridEvents receives this pattern.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "DispFromStatTalonPatternView";
            NetGrid.DoubleClick += new EventHandler(this.ListView_DoubleClick);
            NetGrid.SelectionChanged += new EventHandler(this.ListView_SelectedIndexChanged);

            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            // Rows are loaded into the grid before the base GetData runs.
            GetPatientsWard();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Search types are rebound after every refresh, including the RefreshPattern(false)
            // call from the selection handler.
            searchControl1.SetSearchTypesCollection(DispStatTalonScallableListView);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Flattens the menu into one list: every group's items plus their IncludeItems, one
            // level deep only, so items nested inside IncludeItems are not reached.
            List<ActionItem> actions = new List<ActionItem>();
            foreach (KeyValuePair<int, ActionGroup> group in this.UpperMenu.Groups)
                foreach (ActionItem action in group.Value.Items)
                {
                    actions.Add(action);
                    if (action.IncludeItems != null)
                        actions.AddRange(action.IncludeItems);
                }

            // Only a MOVEMENTS_DIVISION_CARD selection affects ChildRegistrationAction: it is
            // disabled when the movement is not a MEDICALCARD_REGISTRATION, or when the patient's
            // Sex equals the "Sex", 1 enum entry; the break means only the first matching action
            // is disabled.
            if (this.SelectedObject != null)
            {
                MOVEMENTS_DIVISION_CARD md = this.SelectedObject as MOVEMENTS_DIVISION_CARD;
                if (md != null)
                {
                    if (! (md.Movement is MEDICALCARD_REGISTRATION))
                    {
                        foreach (ActionItem action in actions)
                            if (action.Type == typeof(ChildRegistrationAction))
                            {
                                action.Enabled = false;
                                break;
                            }
                    }

                    else if ((md.Movement as MEDICALCARD_REGISTRATION).EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(UIHelper.GetComponent<EnumHolder>(ARMMainForm, BaseEnumHolder.Key)["Sex", 1]))
                    {
                        foreach (ActionItem action in actions)
                            if (action.Type == typeof(ChildRegistrationAction))
                            {
                                action.Enabled = false;
                                break;
                            }
                    }
                }
            }
            // These four action types are enabled regardless of selection, overriding whatever
            // base.SetActionEnable set for them.
            foreach (ActionItem action in actions)
            {
                if (action.Type == typeof(PrintOperationPlanAction) || action.Type == typeof(PrintSevenFormAction) || action.Type == typeof(ExecutionAppointmentAction)
                    || action.Type == typeof(SettingsDivisionAction))
                {
                    action.Enabled = true;
                }
            }
        }
        private QueryResult GetPatients()
        {
            // Adds the state-number path to the post's fetch list and fetches it before the post
            // is used to build the query.
            CurrentPost.FetchAttributes.Add(new Path(RESOURCE.sicStatePosts, STATE_POST.sipState, STATE.siaStateNumber));
            CurrentPost.Fetch(false);


            Query q = new Query("AKUZ.AMBULANCE_CARD");
            Criteria c = new Criteria();

            // Restricts cards to the main LPU of the branch that owns the post's division.
            c.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu),
                new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch.LpuMain)));

            // Also requires the card's state ID to be one of PolyclinicPost.CurrentStates.
            c.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.siaStateID),
               new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates),CriterionOperator.In));

            // Subquery returning a single medical record ID (Top 1), taken in posting-date order,
            // correlated by OwnerQueryLevel=1 to the enclosing record's ambulance card and MKB
            // code, with a further condition on check-up status.
            QueryValue qv = new QueryValue();
            qv.Top = 1;
            qv.EntityName = "AKUZ.OUTCOM_OF_INSPECTION";
            qv.Value = new LexemList { new Path(MEDICAL_RECORD.siaMedicalRecordID) };
            qv.AddLexemToOrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), true);

            qv.Condition = new Criteria
            {
                new Criterion(new Path(OUTCOME_OF_INSPECTION.sipCheckUpStatus), new BaseObjectOperand("VCLib.ENUMS", null, null), true),
                new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard) {OwnerQueryLevel=1}),
                new Criterion(
                    new Path(OUTCOME_OF_INSPECTION.siaMKBCode),
                    new Path (OUTCOME_OF_INSPECTION.siaMKBCode) { OwnerQueryLevel=1 })
            };

            // Correlated EXISTS: the card must have an inspection outcome with check-up status
            // 19602 whose record ID is the one the subquery picks, so only the record at the head
            // of that ordering counts.
            CriterionExists exists = new CriterionExists();
            exists.EntityName = "AKUZ.OUTCOM_OF_INSPECTION";
            exists.Condition = new Criteria
            {
                new Criterion(new Path(OUTCOME_OF_INSPECTION.sipCheckUpStatus), new ConstOperand(19602), CriterionOperator.Equal),
                new Criterion(new Path(OUTCOME_OF_INSPECTION.sipCheckUpStatus), new ConstOperand(19607), CriterionOperator.NotEqual),

                new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new Path(AMBULANCE_CARD.siaAmbulanceCardID) {OwnerQueryLevel=1}),
                new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), qv)
            };

            c.Add(exists);
            q.Condition = c;

            // Only these patient and card attributes are requested for each returned card.
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.siaNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));

            return q.Run();
        }

       
        private void GetPatientsWard()
        {
            // Grid preferences are applied before rows are added.
            ArmExtension.SetPreferenceNetGrid(this, this.DispStatTalonScallableListView);
            
            foreach (AMBULANCE_CARD card in GetPatients())
            {
                // A row holds the card number, full name, and birthday with age, e.g. "05.03.1985
                // (39)"; the card itself is kept in Tag.
                ListViewItem ItemPats = new ListViewItem(card.Number.Value);
                ItemPats.SubItems.Add(card.Patient.cFIO);
                ItemPats.SubItems.Add(card.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + card.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");
                ItemPats.Tag = card;
                NetGrid.AddRowNetGrid(ItemPats, null, -1);
            }

            // Rows are pushed to the grid, then saved settings are restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // Assigning a space first makes the second assignment a change even when the box text
            // equals the previous search, so the current filter is applied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Anything other than an AMBULANCE_CARD clears SelectedObject; RefreshPattern(false)
            // then updates actions and search without reloading data.
            SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;
            if (SelectedObject != null)
            {

                AMBULANCE_CARD ambulanceCard = SelectedObject as AMBULANCE_CARD;
                if (ambulanceCard != null)
                {
                    this.SelectedObject = ambulanceCard;
                    ARMMainForm.SetInfoPanel(ambulanceCard);
                }
                else
                    this.SelectedObject = null;
            }
            else
                this.SelectedObject = null;
            RefreshPattern(false);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // A DISPANSERISATION_INIT opens PatientDispanserisationForm modally on the client
            // only; otherwise an ambulance card is opened for editing.
            SelectedObject = NetGrid.GetSelectedObject();
            DISPANSERISATION_INIT NewObjectData = SelectedObject as DISPANSERISATION_INIT;
            if (NewObjectData != null)
            {
                AMBULANCE_CARD card = NewObjectData.AmbulanceCard;
                Process process = new Process();
                IForm form = new PatientDispanserisationForm();
                if (form != null)
                {
                    (form as IForm).Data = NewObjectData;
                    process = new Process("COMMAND_OPEN_FORM", form);
                }
                // ForceModal is set and SendOnServer is false, so the form runs as a local modal
                // command.
                process.SetParameterValue("ForceModal", true);
                process.SendOnServer = false;
                process.Run();
            }
            else
            {
                AMBULANCE_CARD ambulanceCard = SelectedObject as AMBULANCE_CARD;

                if (ambulanceCard != null)
                {
                    // Editing happens on a clone so that a cancelled form leaves the listed card
                    // untouched.
                    AMBULANCE_CARD ambulanceCardCopy = ambulanceCard.Clone() as AMBULANCE_CARD;

                    Process process = OpenFormProcess.Create(ambulanceCardCopy, true, "StatusDispanserisationDoctor", ARMMainForm);
                    // A non-null result for this process is taken as confirmation: only then are
                    // the copy's values merged back over the original and saved in Merge mode.
                    if (process.Run()[process] != null)
                    {
                        ambulanceCard.MergeFrom(ambulanceCardCopy, MergeOverwriteMode.Overwrite);
                        ArmExtension.ArmSave(ambulanceCard, ArmExtension.ArmSaveMode.Merge);
                    }
                    
                    // Reloads the list after every card edit, confirmed or not, since the card's
                    // state may have changed.
                    RefreshPattern();
                }
            }
        }
    }
}
