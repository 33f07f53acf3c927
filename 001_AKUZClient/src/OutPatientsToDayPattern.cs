/*
 * Lists the division cards whose episode ends on the current date and opens them for editing.
 * GetData calls GetPatientsWard, which runs the query built in GetPatients, turns each card into a
 * row and fills NetGrid with it. The list view and NetGrid send selection and double-click to the
 * same two handlers, so either control drives SelectedObject. The current post, date, date-time,
 * division and treating-doctor flag are read from ARM attributes on each access rather than
 * cached. Double-click branches on Context: nurse contexts open the card in a nurse workspace and
 * may create a follow-on division card, while other contexts edit a clone in a doctor diary form
 * and merge it back, directly or through Form_Result when the form runs as an MDI child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using PriteTra.UI.UserInterface;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Entities;

namespace AKUZ.Client
{
    public partial class OutPatientsToDayPattern : MainPattern
    {
        /// <summary>
        /// Read from the ARM attributes on every access, so a value changed there is used by the
        /// next query or double-click without reloading the pattern.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Unboxed from the ARM attribute, so a missing (null) attribute throws here. Used for
        /// date-level comparisons: the query's DateIn and DateOut bounds, care periods, bed
        /// validity and the ActualDate parameter.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Used where a time of day matters: the intensive-care card bounds in GetPatients and the
        /// RealDateIn of a card created on double-click.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Filters the query and decides on double-click whether the card belongs to this division
        /// or is arriving into it.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }

        /// <summary>
        /// Convert.ToBoolean returns false for a null attribute, so a missing flag behaves as "not
        /// a treating doctor".
        /// </summary>
        private Boolean IsTreatingDoctor
        {
            get
            {
                return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor"));
            }
        }

        /// <summary>
        /// Sets up the designer controls first, then creates NetGrid in code.
        /// </summary>
        public OutPatientsToDayPattern()
        {
            InitializeComponent();

            // NetGrid's SelectionChanged and DoubleClick are wired to the same handlers as the
            // list view's SelectedIndexChanged and DoubleClick, so selection logic is identical
            // for both controls.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);
            NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// Rows are built before the base GetData runs.
        /// </summary>
        public override void GetData()
        {            
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// After the base refresh, the search control is bound to whichever control is in use:
        /// NetGrid when the list view has been detached from its parent, otherwise the list view.
        /// The selection handler calls this with needGetData false, so the binding is redone on
        /// each selection change.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (scallableListView1.Parent == null)
            {
                this.searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                this.searchControl1.SetSearchTypesCollection(scallableListView1);
            }
        }

        /// <summary>
        /// Runs after the base class has set action states and then forces three actions on
        /// whatever the base decided.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Flattens every group's items plus their IncludeItems one level deep; IncludeItems
            // nested inside an included item are not visited and keep their state.
            List<UpperMenuActions.ActionItem> Items = new List<UpperMenuActions.ActionItem>();
            foreach (var Group in UpperMenu.Groups)
            {
                foreach (var Item in Group.Value.Items)
                {
                    Items.Add(Item);
                    if (Item.IncludeItems != null)
                    {
                        Items.AddRange(Item.IncludeItems);
                    }
                }
            }

            foreach (var i in Items)
            {
                if (i.Type == typeof(PrintOperationPlanAction) ||
                    i.Type == typeof(PrintSevenFormAction) ||
                    i.Type == typeof(SettingsDivisionAction))
                {
                    i.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds one row per card returned by GetPatients, in the query's last-name order, then
        /// loads them into NetGrid in one pass.
        /// </summary>
        private void GetPatientsWard()
        {       
            // Applies the grid preferences before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);

            foreach (MOVEMENTS_DIVISION_CARD card in GetPatients())
            {
                // Starts from the card's own arrival time; the loop below may move it earlier.
                DateTime dateIn = (DateTime)card.RealDateIn.Value;

                // Sorting the movement's cards by RealDateIn (this reorders the shared collection)
                // and walking back from this card while earlier cards share its division makes
                // dateIn the start of an unbroken stay. Example: cards X (other division, day 1),
                // Y (same division, day 3), this card (day 5); the walk takes Y, giving day 3,
                // then stops at X. If the card is first, or IndexOf returns -1, the loop never
                // runs.
                card.Movement.MovementsDivisionCards.Sort(new LexemList(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
                for (Int32 i = card.Movement.MovementsDivisionCards.IndexOf(card) - 1; i >= 0; i--)
                {
                    MOVEMENTS_DIVISION_CARD mSource = (MOVEMENTS_DIVISION_CARD)card.Movement.MovementsDivisionCards[i];
                    if (!BaseObject.Equals(mSource.Division, card.Division))
                    {
                        break;
                    }
                    dateIn = (DateTime)mSource.RealDateIn.Value;
                }

                ListViewItem lvi = new ListViewItem();
                // Column "date in" shows the start of the unbroken stay, not necessarily this
                // card's RealDateIn.
                lvi.Text = dateIn.ToString("dd.MM.yyyy HH:mm");

                lvi.SubItems.Add(card.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);

                // A null chamber still adds a single-space subitem so later columns keep their
                // positions.
                if (!card.Chamber.IsNull)
                {
                    lvi.SubItems.Add(card.Chamber.Value);
                }
                else
                {
                    lvi.SubItems.Add(" ");
                }


                // Admission diagnosis comes from the movement, the current diagnosis from the card
                // itself; an empty card diagnosis shows a placeholder text.
                lvi.SubItems.Add(card.Movement.Mkb.Value);

                String Mkb;
                if (card.Mkb.IsEmpty)
                {
                    lvi.SubItems.Add("Не установлен");
                }
                else
                {
                    Mkb = card.Mkb.Value;
                    lvi.SubItems.Add(Mkb);
                }

                // Days in division are computed from the start of the unbroken stay, so
                // consecutive cards in the same division count as one stay.
                lvi.SubItems.Add(MOVEMENT_RESULT.GetFactDays(this.CurrentDate, dateIn, card.Division).ToString());
                // Discharge time uses the format dd.MM.yyyy HH.mm.
                lvi.SubItems.Add(((DateTime)card.RealDateOut.Value).ToString("dd.MM.yyyy HH.mm"));
                lvi.SubItems.Add(card.MovementTypeOut.ToString());

                // Doctor column comes from the card's post attribute; a null post shows a
                // placeholder text.
                POST p = (POST)card.GetAttribute(MEDICAL_EPISODE.sipPost);
                if (p != null)
                {
                    lvi.SubItems.Add(p.DisplayName);
                }
                else
                {
                    lvi.SubItems.Add("Не указан");
                }

                // The row carries the card itself so selection can return to the entity.
                lvi.Tag = card;

                // Rows are added one at a time and the data table is filled once after the loop.
                this.NetGrid.AddRowNetGrid(lvi, null);
            }

            this.NetGrid.FillWithDataTable();

            // Saved grid settings are restored only after the data is in place.
            ArmExtension.RestoreSettings(this, null);

            // The intermediate single space makes the next assignment a change of value unless the
            // box already holds one space, so the current search text is applied afresh to the
            // rows just loaded.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Builds and runs a query on MOVEMENTS_DIVISION_CARD: DateIn up to the current date,
        /// DateOut equal to the current date, an optional treating-doctor filter and a division
        /// filter, then sorts by patient last name.
        /// </summary>
        private QueryResult GetPatients()
        {
            Query q = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            QueryResult qr;
            Criteria conditions = new Criteria();

            conditions.Add(new Criterion(MEDICAL_EPISODE.siaDateIn, this.CurrentDate, CriterionOperator.LessOrEqual));

            // For a treating doctor, only cards with a POST_TREAT child for the current post whose
            // care period covers the current date: BeginCareDate ≤ date and EndCareDate null or ≥
            // date.
            if (this.IsTreatingDoctor)
            {
                CriterionChildExists postTreatsCondition = new CriterionChildExists();
                postTreatsCondition.Path = MEDICAL_EPISODE.sicPostTreats;
                postTreatsCondition.EntityName = "AKUZ.POST_TREAT";

                Criteria treatsCriteria = new Criteria();
                treatsCriteria.Add(new Criterion(POST_TREAT.sipPost, this.CurrentPost));
                treatsCriteria.Add(new Criterion(POST_TREAT.siaBeginCareDate, this.CurrentDate, CriterionOperator.LessOrEqual));

                // OR group, so an open-ended care period (null end) also matches.
                Criteria nullCareDateCriteria = new Criteria(ConditionType.Or);
                nullCareDateCriteria.Add(new Criterion(POST_TREAT.siaEndCareDate, null));
                nullCareDateCriteria.Add(new Criterion(POST_TREAT.siaEndCareDate, this.CurrentDate, CriterionOperator.GreaterOrEqual));
                treatsCriteria.Add(nullCareDateCriteria);

                postTreatsCondition.Condition = treatsCriteria;

                conditions.Add(postTreatsCondition);
            }

            // Compares the current division's type with the "DivisionType" enum entry for 6 from
            // the main form's enum holder. When it matches, membership is decided by an
            // intensive-care child card in this division instead of the card's own division.
            if (this.CurrentDivision.DivisionType.EqualsTo(((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key))["DivisionType", 6, null]))
            {
                CriterionChildExists movementsDivisionReanimationCardsCondition = new CriterionChildExists();
                movementsDivisionReanimationCardsCondition.Path = ((Path)MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                movementsDivisionReanimationCardsCondition.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";

                Criteria movementsDivisionReanimationCardsCriteria = new Criteria();
                // The child card must have arrived by the current date-time and either not have
                // left (null RealDateOut) or leave strictly after it; leaving exactly at
                // CurrentDateTime excludes the card.
                movementsDivisionReanimationCardsCriteria.Add(new Criterion(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn, this.CurrentDateTime, CriterionOperator.LessOrEqual));
                movementsDivisionReanimationCardsCriteria.Add(new Criterion(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, this.CurrentDivision));

                Criteria nullCareDateCriteria = new Criteria(ConditionType.Or);
                nullCareDateCriteria.Add(new Criterion(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut, null));
                nullCareDateCriteria.Add(new Criterion(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut, this.CurrentDateTime, CriterionOperator.Greater));
                movementsDivisionReanimationCardsCriteria.Add(nullCareDateCriteria);

                movementsDivisionReanimationCardsCondition.Condition = movementsDivisionReanimationCardsCriteria;

                conditions.Add(movementsDivisionReanimationCardsCondition);
            }
            else
            {
                // Otherwise the card's own division must be the current one.
                conditions.Add(new Criterion(MOVEMENTS_DIVISION_CARD.sipDivision, this.CurrentDivision));
            }

            // Exact equality on DateOut, combined with DateIn ≤ date, keeps only episodes ending
            // on the current date.
            conditions.Add(new Criterion(MEDICAL_EPISODE.siaDateOut, this.CurrentDate));

            q.Condition = conditions;

            q.TempTableMode = true;

            // Paths listed here include every attribute GetPatientsWard reads for a row, including
            // the movement's other division cards with their division and RealDateIn for the
            // backward walk, plus the diagnosis and care periods the double-click checks.
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateIn);
            q.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateOut);
                        
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaChamber);
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateIn);
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaRealDateOut);
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate);
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn);
            q.ReturnAttributes.Add(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut);
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName));

            q.ReturnAttributes.Add(MEDICAL_EPISODE.siaMkb);
            q.ReturnAttributes.Add(MEDICAL_EPISODE.siaDiagnosis);            
            q.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
            q.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate));
            q.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost, BaseObject.SSDisplayName));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            // StepAs narrows the movement to MEDICALCARD_REGISTRATION so its hospital summary
            // epicrises can be reached.
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.siaRouteDate));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,
                OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            // Records linked to operation routes are read and narrowed with StepAs to hold, cancel
            // and surgical operation types, for their reason type, posting date and author name.
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations,
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, 
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"),
                HOLD_OPERATION.sichReasonType));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations,
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"),
                CANCEL_OPERATION.sichReasonType));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations,
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"),
                AMBULANCE_CARD_RECORD.siaPostingDate));

            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations,
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"),
                MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations,
                MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"),
                MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));

            qr = q.Run();
            // Rows appear in this order because GetPatientsWard adds them in the order of the
            // result.
            qr.Sort(new LexemList(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName)));
            return qr;
        }
        
        /// <summary>
        /// Keeps SelectedObject only when the grid's selection is a MOVEMENTS_DIVISION_CARD and
        /// shows it in the info panel; any other object becomes null and leaves the panel
        /// unchanged. With no selection SelectedObject stays null. The pattern is then refreshed
        /// without fetching data.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject();

            if (SelectedObject != null)
            {
                if (SelectedObject is MOVEMENTS_DIVISION_CARD)
                {
                    SelectedObject = (MOVEMENTS_DIVISION_CARD)SelectedObject;
                    this.ARMMainForm.SetInfoPanel((MOVEMENTS_DIVISION_CARD)SelectedObject);
                }
                else
                {
                    SelectedObject = null;
                }
            }

            this.RefreshPattern(false);
        }

        /// <summary>
        /// Does nothing unless the selection is a card. Nurse contexts edit the card or create a
        /// receiving card; every other context opens the doctor diary.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            MOVEMENTS_DIVISION_CARD card = SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card != null)
            {
                switch (Context)
                {
                    case "DivisionNurseWorkSpace":
                    case "DivisionNurseHeaderWorkSpace":
                        // Card belongs to this division: open it in the nurse workspace as of the
                        // current date and save it only when the form returns a result.
                        if (BaseObject.Equals(card.Division, this.CurrentDivision))
                        {
                            // Captured before the form so that a destination chosen inside the
                            // form can be detected afterwards.
                            DIVISION newDivision = card.DivisionTo;
                            Process p = OpenFormProcess.Create(card, true, "NurseWorkSpace", this.ARMMainForm);
                            p.SetParameterValue("ActualDate", CurrentDate);
                            if (p.Run()[p] != null)
                            {
                                ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);

                                // A follow-on card is created only when the destination went from
                                // unset to set in this form and the module's automatic transfer
                                // flag is on.
                                if (newDivision == null && card.DivisionTo != null && HospitalARMSClientModule.AutoCreatePerevod)
                                {
                                    // Looks for one bed, already started by the current date,
                                    // linked to the destination division and not yet ended (null
                                    // end or later than the date).
                                    Query cardq = new Query("AKUZ.STRUCTURE_BED");
                                    Criteria c = new Criteria();
                                    //1) Дата постановки койки раньше устанавливаемой
                                    c.Add(new Criterion(STRUCTURE_BED.siaDateBegin, CurrentDate, CriterionOperator.LessOrEqual));
                                    //2) Связь с отделением, которое мы выбрали
                                    CriterionExists subC = new CriterionExists();
                                    subC.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                                    subC.Condition = new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, card.DivisionTo);
                                    c.Add(subC);
                                    //3) Кровать еще не выбывшая
                                    Criteria dc = new Criteria(ConditionType.Or);
                                    dc.Add(new Criterion(new Criterion(STRUCTURE_BED.siaDateEnd, null)));
                                    dc.Add(new Criterion(STRUCTURE_BED.siaDateEnd, CurrentDate, CriterionOperator.Greater));
                                    c.Add(dc);
                                    cardq.Condition = c; 

                                    cardq.Top = 1;
                                    QueryResult qr = cardq.Run();

                                    // With Top = 1 a count of 1 means a bed exists; with none, no
                                    // follow-on card is created and no message is shown.
                                    if (qr.Count == 1)
                                    {
                                        MOVEMENTS_DIVISION_CARD newCard = (MOVEMENTS_DIVISION_CARD)BaseObject.GetInstance("AKUZ.MOVEMENTS_DIVISION_CARD");
                                        newCard.AmbulanceEvent = card.AmbulanceEvent;
                                        newCard.AmbulanceCard = card.AmbulanceCard;
                                        newCard.Movement = card.Movement;
                                        newCard.Division = card.DivisionTo;
                                        newCard.DivisionFrom = card.Division;
                                        newCard.StructureBed = (STRUCTURE_BED)qr[0];
                                        // The follow-on card starts when this card ends:
                                        // RealDateIn copies RealDateOut and DateIn takes its date
                                        // part.
                                        newCard.RealDateIn.Value = card.RealDateOut.Value;
                                        newCard.DateIn.Value = card.RealDateOut.Value.Date;

                                        // Movement types depend on the movement kind: a
                                        // CHILD_REGISTRATION with BurnState 3 or 4 gets a card
                                        // that starts and ends on the same day with types 14 and
                                        // 15; other child registrations get 0; all other movements
                                        // get 2.
                                        if (card.Movement is CHILD_REGISTRATION)
                                        {
                                            CHILD_REGISTRATION CHILD_REGISTRATION = (CHILD_REGISTRATION)card.Movement;
                                            if (!CHILD_REGISTRATION.BurnState.IsNull)
                                            {
                                                if (CHILD_REGISTRATION.BurnState.Value == 3 || CHILD_REGISTRATION.BurnState.Value == 4)
                                                {
                                                    newCard.DateOut.Value = newCard.DateIn.Value;
                                                    newCard.RealDateOut.Value = newCard.DateOut.Value;
                                                    newCard.MovementTypeIn.Value = 14;
                                                    newCard.MovementTypeOut.Value = 15;
                                                }
                                                else
                                                {
                                                    newCard.MovementTypeIn.Value = 0;
                                                }
                                            }
                                            else
                                            {
                                                newCard.MovementTypeIn.Value = 0;
                                            }
                                        }
                                        else
                                        {
                                            newCard.MovementTypeIn.Value = 2;
                                        }

                                        ArmExtension.ArmSave(newCard, ArmExtension.ArmSaveMode.Merge);
                                    }
                                }
                                // Reloads after any non-null form result, whether or not a
                                // follow-on card was made.
                                RefreshPattern(true);
                            }
                        }
                        else
                        {
                            // Card belongs to another division and its destination is this one:
                            // build a receiving card in the movement's apartment, linked back
                            // through PreviusMovementDivisionCard, arriving at the current date
                            // and time.
                            if (card.DateOut != null && BaseObject.Equals(card.DivisionTo, this.CurrentDivision))
                            {
                                MOVEMENT m = card.Movement;
                                MOVEMENTS_DIVISION_CARD newCard = (MOVEMENTS_DIVISION_CARD)m.Apartment.GetInstance("AKUZ.MOVEMENTS_DIVISION_CARD");
                                newCard.AmbulanceEvent = card.AmbulanceEvent;
                                newCard.AmbulanceCard = card.AmbulanceCard;
                                newCard.Movement = m;
                                newCard.DivisionFrom = card.Division;
                                newCard.Division = this.CurrentDivision;
                                newCard.DateIn.Value = this.CurrentDate;
                                newCard.PreviusMovementDivisionCard = card;
                                newCard.RealDateIn.Value = this.CurrentDateTime;
                                newCard.MovementTypeIn.Value = 2;

                                // The diagnosis text is copied only together with a diagnosis
                                // code; a card with text but no code passes neither.
                                if (!card.Mkb.IsEmpty)
                                {
                                    newCard.Mkb.Value = card.Mkb.Value;

                                    if (!card.Diagnosis.IsEmpty)
                                    {
                                        newCard.Diagnosis.Value = card.Diagnosis.Value;
                                    }
                                }

                                // The form's result is not checked; the pattern is reloaded
                                // regardless.
                                Process np = OpenFormProcess.Create(newCard, true, null, (PathsCollection)null);
                                np.SetParameterValue("ActualDate", CurrentDate);
                                np.Run();

                                RefreshPattern(true);
                            }
                            else
                            {
                                // Card of another division not arriving here: open it as is and
                                // reload afterwards.
                                Process p = OpenFormProcess.Create(card, true, "NurseWorkSpace", true);
                                p.SetParameterValue("ActualDate", CurrentDate);
                                p.Run();
                                                                
                                RefreshPattern(true);
                            }
                        }

                        break;
                    default:
                        // Stays false unless the care-period loop below finds a match.
                        bool treatDoctor = false;

                        // The diary requires a current diagnosis; without one the user is told and
                        // nothing opens.
                        if (card.Mkb.IsEmpty)
                        {
                            MessageBox.Show("Установите текущий диагноз отделения");
                            return;
                        }

                        // Only in doctor contexts with the treating-doctor flag is the care period
                        // checked; elsewhere treatDoctor stays false.
                        if(Context == "DutyDoctorWorkSpace" || Context == "DivisionDoctorWorkSpace" || Context == "DivisionHeaderWorkSpace")
                        {
                            if(this.IsTreatingDoctor)
                            {
                                if(card.PostTreats.Count == 0)
                                {
                                    MessageBox.Show("Не указан лечащий врач");
                                    return;
                                }
                                else
                                {
                                    // Matches the first care period for the current post with
                                    // BeginCareDate date ≤ current date and EndCareDate null or
                                    // strictly later. Example: a period ending on the current date
                                    // passes the query (≥) but is skipped here (>), so treatDoctor
                                    // stays false for it.
                                    foreach(POST_TREAT pt in card.PostTreats)
                                    {
                                        if(BaseObject.Equals(pt.Post, this.CurrentPost))
                                        {
                                            if(pt.BeginCareDate.Value.Date <= this.CurrentDate)
                                            {
                                                if(!pt.EndCareDate.IsNull)
                                                {
                                                    if(!(pt.EndCareDate.Value.Date > this.CurrentDate))
                                                    {
                                                        continue;
                                                    }
                                                }

                                                treatDoctor = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }                       

                        // The form edits a clone; the original card changes only when the form
                        // returns an EMERGENCY_EVENT and the clone is merged back with overwrite.
                        MOVEMENTS_DIVISION_CARD diaryCard = (MOVEMENTS_DIVISION_CARD)card.Clone();
                        var ArmDataForm = CreateArmDataForm.DoctorDiaryForm
                            (diaryCard.Movement.EmergencyEvent, this.ARMMainForm.SchemaComponent, this.Context, null);
                        // The episode ID makes the form's key unique per card.
                        ArmDataForm.KeyOfUnique = diaryCard.MedicalEpisodeID.Value.ToString();
                        foreach (var item in ArmExtension.GetSelectedArm().ArmData)
                        {
                            ArmDataForm.DataFormAttribute.Add(item.Key, item.Value);
                        }
                        ArmDataForm.SetArmAttribute("CurrentCard", diaryCard);
                        ArmDataForm.SetArmAttribute("IsTreatingDoctor", treatDoctor);
                        Process p1 = null;

                        // In MDI mode the form runs non-modally and hands the clone to Form_Result
                        // through the "delegateObj" data value; otherwise it runs modally over the
                        // main form.
                        if (HospitalARMSClientModule.UseMDIInterface)
                        {
                            ArmDataForm.IsMDIForm = true;
                            p1 = OpenFormProcess.Create(ArmDataForm, false, Context);
                            p1.SetDataValue("delegate", new MdiFormResult(Form_Result));
                            p1.SetDataValue("delegateObj", diaryCard);
                        }
                        else
                        {
                            p1 = OpenFormProcess.Create(ArmDataForm, true, Context, this.ARMMainForm);
                        }

                        // Only an EMERGENCY_EVENT result triggers the merge, save and reload; any
                        // other result drops the clone's changes here.
                        object RelustOfForm = p1.Run()[p1];
                        if (RelustOfForm is EMERGENCY_EVENT)
                        {
                            card.MergeFrom(diaryCard, MergeOverwriteMode.Overwrite);

                            card.Movement = card.Movement;
                            card.Movement.EmergencyEvent = card.Movement.EmergencyEvent;

                            ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);

                            RefreshPattern(true);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Completion callback for the MDI diary form. When the process output converts to false
        /// (null also gives false), the clone passed as "delegateObj" is saved with merge; the
        /// original card is not merged. If the main form is not closing, this pattern reloads when
        /// it is the selected one, otherwise the selected pattern reloads only when it is of this
        /// same type.
        /// </summary>
        void Form_Result(Process process, ProcessOutput processOutput)
        {
            if (!Convert.ToBoolean(processOutput[process]))
            {
                MOVEMENTS_DIVISION_CARD card = process.GetDataValue("delegateObj") as MOVEMENTS_DIVISION_CARD;
                if (card != null)
                {
                    ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                    if (!ARMMainForm.Close)
                    {
                        if (ARMMainForm.SelectPattern == this)
                        {
                            this.RefreshPattern(true);
                        }
                        else
                        {
                            if (ARMMainForm.SelectPattern.GetType() == GetType())
                            {
                                ARMMainForm.SelectPattern.RefreshPattern(true);
                            }
                        }
                    }
                }
            }
        }
    }
}
