/*
 * Lists the newborns whose mothers are currently in the user's division and lets a chosen
 * newborn's registration be edited by double click. GetData drives GetPatientsWard, which runs the
 * GetPatients query over division movement cards, keeps each mother's child registrations whose
 * birth falls within the card's stay, and adds one NetGrid row per child with the
 * CHILD_REGISTRATION attached. Selecting a row sets SelectedObject to that child, or to null for
 * anything else, and refreshes without reloading. SetActionEnable then enables menu actions from
 * that selection and from whether the child has a newborn development history.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using STOR.Entities;
using VCLib.Entities;
using VCLib.WinForms.Controls;

using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    public partial class NewbornInfoPattern : MainPattern
    {
        /// <summary>
        /// Свойство на текущую дату
        /// </summary>
        private DateTime CurrentDate
        {
            // If the attribute comes back null or not a DateTime, this cast throws rather than
            // giving a default.
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Свойство на текущую дату и время
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                // Unlike CurrentDate this keeps the time of day, so the still-in-division check in
                // GetPatients is exact to the moment.
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// The treating-doctor filter in GetPatients matches care records by this post.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Used twice in GetPatients, once for the card's own division and once for the division
        /// reached through the child's registration.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        private bool IsTreatingDoctor
        {
            get
            {
                // Convert.ToBoolean turns a null attribute into false, so the doctor filter is
                // skipped when the flag was never set.
                return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
            }
        }

        public NewbornInfoPattern()
        {
            InitializeComponent();
            // Rows are added to and read from this grid, so it is given the same selection and
            // double-click handlers the designer attaches to scallableListView1.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "NewbornInfoPatternView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
            ArmExtension.SetNetGridEvents(this); 
        }

        public override void GetData()
        {
            // Reloading always rebuilds the whole newborn list from a fresh query.
            GetPatientsWard();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // The search box filters NetGrid when the designer list view has been taken out of the
            // control tree, and the list view otherwise.
            if (scallableListView1.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(scallableListView1);
            }

        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Collects every action from every group plus each action's IncludeItems, one level
            // deep, so nested actions are matched by type like top-level ones.
            List<UpperMenuActions.ActionItem> buttons = new List<UpperMenuActions.ActionItem>();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> action in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in action.Value.Items)
                {
                    buttons.Add(item);
                    if (item.IncludeItems != null)
                    {
                        buttons.AddRange(item.IncludeItems);
                    }
                }
            }
            // Only the five action types below are changed here; any other action keeps the state
            // the base method gave it.
            foreach (UpperMenuActions.ActionItem actionItem in buttons)
            {
                if (actionItem.Type == typeof(NewbornRegistrationAction))
                {
                    actionItem.Enabled = true;
                }

                if (actionItem.Type == typeof(NewbornHospitalizationAction))
                {
                    // Hospitalization needs a selected child registration, which the selection
                    // handler guarantees or clears to null.
                    if (SelectedObject != null && SelectedObject is CHILD_REGISTRATION)
                    {
                        actionItem.Enabled = true;
                    }
                    else
                    {
                        actionItem.Enabled = false;
                    }
                }

                if (actionItem.Type == typeof(AddNewbornPassportAction))
                {
                    actionItem.Enabled = true;
                }

                // Looked up for each collected action, so every lookup re-fetches the selected
                // child's hospital records.
                NEWBORN_DEVELOPMENT_HISTORY history = GetNewbornPassword();
                if (actionItem.Type == typeof(AddPerinatalDeathCertificateAction))
                {
                    if (history != null)
                    {
                        actionItem.Enabled = true;
                    }
                    else
                    {
                        actionItem.Enabled = false;
                    }
                }

                if (actionItem.Type == typeof(AddBirthCertificateAction))
                {
                    // The birth certificate action also needs the experimental-functions switch,
                    // so a found history alone leaves it disabled.
                    if (history != null && DoctorClientModule.UseExperimentalFunctional)
                    {
                        actionItem.Enabled = true;
                    }
                    else
                    {
                        actionItem.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one query over division movement cards whose conditions are all ANDed: the stay
        /// is still open, the patient's sex is a fixed ENUMS entry, a child with birth date up to
        /// today exists, the division matches, and, for treating doctors, the user's post has a
        /// current care record.
        /// </summary>
        private QueryResult GetPatients()
        {

            Query query = new Query(MOVEMENTS_DIVISION_CARD._Entity);
            query.TempTableMode = true;
            Criteria baseCriteria = new Criteria();

            // A card counts as current when it has no real leaving time or leaves at or after the
            // current moment.
            Criteria subCriteria = new Criteria(ConditionType.Or);
            subCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
            subCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));
            baseCriteria.Add(subCriteria);

            // The sex is compared with one ENUMS object identified by its numeric id.
            baseCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex), new BaseObjectOperand("VCLib.ENUMS", 10302, null)));

            //если доктор лечащий
            if (IsTreatingDoctor)
            {
                // Requires at least one POST_TREAT child for the current post whose care period
                // covers today.
                CriterionChildExists subCondition = new CriterionChildExists();
                subCondition.Path = new Path(MEDICAL_EPISODE.sicPostTreats);
                subCondition.EntityName = POST_TREAT._Entity;
                Criteria criteria2 = new Criteria();
                criteria2.Add(new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost, null)));
                // Care may start up to one day ahead: with a current date of day 10, a record
                // starting on day 11 still qualifies, and its end must be empty or later than day
                // 10.
                criteria2.Add(new Criterion(new Path(POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.LessOrEqual));
                Criteria endCriteria = new Criteria(ConditionType.Or);
                endCriteria.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(null)));
                endCriteria.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.Greater));
                criteria2.Add(endCriteria);
                subCondition.Condition = criteria2;
                baseCriteria.Add(subCondition);
            }

            CriterionChildExists criteriaRestrictBirthDate = new CriterionChildExists();
            // The child registrations are reached by treating the card's movement as a
            // MEDICALCARD_REGISTRATION, so only mothers' cards with a child born on or before
            // today pass.
            criteriaRestrictBirthDate.Path = new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration);
            criteriaRestrictBirthDate.EntityName = CHILD_REGISTRATION._Entity;
            criteriaRestrictBirthDate.Condition = new Criterion(CHILD_REGISTRATION.siaDataBurn, new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual);
            baseCriteria.Add(criteriaRestrictBirthDate);

            Criteria criteria = new Criteria(ConditionType.Or);
            // Either the card itself is in the current division or the last division card of the
            // registration that the child registration points to is.
            criteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision, null)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard, MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision, null), CriterionOperator.Equal));
            baseCriteria.Add(criteria);

            query.Condition = baseCriteria;
            // These paths are loaded with the result so GetPatientsWard can fill the row columns
            // from it.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.sichChildNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaDataBurn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaTimeBurn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.sipSex, ENUMS.siaShortName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.sichFullTermState));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs(MEDICALCARD_REGISTRATION._Entity), MEDICALCARD_REGISTRATION.sicChildRegistration, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            return query.Run();
        }

        /// <summary>
        /// Finds the selected child, given directly or as the movement of a selected division card,
        /// fetches its hospital records and returns the newborn development history among them;
        /// null when nothing suitable is selected or no such record exists.
        /// </summary>
        private NEWBORN_DEVELOPMENT_HISTORY GetNewbornPassword()
        {
            CHILD_REGISTRATION SelectedChilds = null;
            NEWBORN_DEVELOPMENT_HISTORY history = null;
            if (SelectedObject != null)
            {
                CHILD_REGISTRATION reg = SelectedObject as CHILD_REGISTRATION;
                if (reg != null) SelectedChilds = reg;                
            }
            if (SelectedObject != null)
            {
                MOVEMENTS_DIVISION_CARD division = SelectedObject as MOVEMENTS_DIVISION_CARD;
                if (division != null && division.Movement is CHILD_REGISTRATION)
                    SelectedChilds = (CHILD_REGISTRATION)division.Movement;
            }

            if (SelectedChilds != null)
            {
                // Hospital records are added to the fetch list before Fetch so the loop below sees
                // them.
                SelectedChilds.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords));
                SelectedChilds.Fetch(false);
                // When several histories exist, the last one in the collection is returned.
                foreach (var item in SelectedChilds.HospitalRecords)
                {
                    if (item is NEWBORN_DEVELOPMENT_HISTORY)
                        history = (NEWBORN_DEVELOPMENT_HISTORY)item;
                }
            }
            return history;
        }

        /// <summary>
        /// Для наполнения списка пациентов, движений журнала... 
        /// </summary>
        private void GetPatientsWard()
        {
            // Old rows are cleared before the new query result is read.
            scallableListView1.Items.Clear();
            QueryResult qresult = GetPatients();
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);
           
            ListViewItem item = null;
            foreach (MOVEMENTS_DIVISION_CARD divisionCard in qresult)
            {
                MEDICALCARD_REGISTRATION registration= divisionCard.Movement as MEDICALCARD_REGISTRATION ;
                if (registration != null)
                {
                    foreach (CHILD_REGISTRATION child in registration.ChildRegistration)
                    {
                        // The card's entry is cut to its date, so a child born on the entry day is
                        // kept even if the mother arrived later that day.
                        if (divisionCard.DateIn.Value.Date <= child.DataBurn.Value)
                        {
                            // An open stay counts as never ending: a card entered on day 3 and
                            // left on day 5 keeps a child born on day 4 and drops one born on day
                            // 6.
                            if ((divisionCard.RealDateOut.IsNull ? DateTime.MaxValue : divisionCard.RealDateOut.Value) >= child.DataBurn.Value)
                            {
                                // The row values follow the column order set in the designer,
                                // which puts the case history number before the mother's name.
                                item = new ListViewItem(child.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));
                                item.SubItems.Add(divisionCard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                                item.SubItems.Add(child.GetAttributeAsString(CHILD_REGISTRATION.sichChildNumber));
                                // Date and time are stored separately, giving day.month.year, a
                                // space, then hours:minutes.
                                item.SubItems.Add(child.DataBurn.Value.ToString("dd.MM.yyyy ") + child.TimeBurn.Value.ToString("HH:mm"));
                                item.SubItems.Add(child.Sex.ShortName.Value);
                                item.SubItems.Add(child.GetAttributeAsString(CHILD_REGISTRATION.sichFullTermState));
                                // The child registration travels with the row as its tag.
                                item.Tag = child;
                                NetGrid.AddRowNetGrid(item);
                            }
                        }
                    }
                }
            }

            // The grid is filled once after all rows are queued, then saved view settings are
            // restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Setting a space first makes the last assignment differ from the one before it even
            // when the search text is unchanged, reapplying the user's filter to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Обработчик события, которое возникает при выборе объекта
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's selection becomes SelectedObject, which SetActionEnable and
            // GetNewbornPassword read.
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject != null)
            {
                CHILD_REGISTRATION reg = SelectedObject as CHILD_REGISTRATION;
                if (reg != null)
                {
                    SelectedObject = reg;
                    ARMMainForm.SetInfoPanel(reg);

                }
                else
                {
                    // Any selection other than a child registration is cleared, so the actions
                    // that need a child stay disabled.
                    SelectedObject = null;
                }
            }
            // Refreshes without reloading data, re-evaluating the actions for the new selection.
            RefreshPattern(false);
        }

        /// <summary>
        /// Обработчик двойного нажатия 
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // A non-BaseObject selection becomes null and skips the edit.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is CHILD_REGISTRATION)
            {
                // The form edits a clone, so a cancelled form, which returns null, leaves the
                // listed object untouched.
                CHILD_REGISTRATION child = (CHILD_REGISTRATION)((CHILD_REGISTRATION)SelectedObject).Clone();
                child = (CHILD_REGISTRATION)OpenFormProcess.Run(child, true, Context);
                if (child != null)
                {
                    ((CHILD_REGISTRATION)SelectedObject).MergeFrom(child);
                    // The edited values are merged into the selected object and saved in merge
                    // mode before the list is reloaded.
                    ArmExtension.ArmSave(((CHILD_REGISTRATION)SelectedObject), ArmExtension.ArmSaveMode.Merge);
                    RefreshPattern();
                }
            }
            RefreshPattern();
        }
    }
}
