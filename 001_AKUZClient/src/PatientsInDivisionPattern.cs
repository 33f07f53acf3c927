/*
 * Lists the patients held in the current division in a grid, shows a panel of counts under it, and
 * opens an editing form for a patient on double-click. GetData raises isQueryRun and calls
 * GetPatientsWard, which runs the GetPatients query, adds one row per MOVEMENTS_DIVISION_CARD and
 * rebuilds the count panel; GetData then tries to select again the card kept in
 * BuffSelectedObject. Selecting a row stores the card in SelectedObject and BuffSelectedObject and
 * refreshes without reloading, and SetActionEnable switches menu actions by the kind of movement.
 * Double-click either edits a cloned division card (nurse contexts) or opens a diary form on a
 * cloned emergency event, modal or as an MDI window answered by Form_Result. Date, post, division
 * and the treating-doctor filter come from workspace attributes shared with the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.UserInterface;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using static AKUZ.Client.UpperMenuActions;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls.VLGrid;

namespace AKUZ.Client
{
    public class PatientsInDivisionPattern : MainPattern
    {
        #region DataProperties

        /// <summary>
        /// Each of these properties reads an object the workspace stores under a string key and
        /// casts it. If the stored object is null, the two DateTime casts throw, while the POST and
        /// DIVISION casts give null.
        /// </summary>
        DateTime CurrentDate { get { return (DateTime)GetArmAttribute("CurrentDate"); } }
        DateTime CurrentDateTime { get { return (DateTime)GetArmAttribute("CurrentDateTime"); } }
        POST CurrentPost { get { return (POST)GetArmAttribute("CurrentPost"); } }
        DIVISION CurrentDivision { get { return (DIVISION)GetArmAttribute("CurrentDivision"); } }
        /// <summary>
        /// Convert.ToBoolean turns a null attribute into false, so the filter stays off until
        /// something stores a value. The setter writes back to the same shared attribute that
        /// GetPatients reads when it decides whether to add the treating-doctor subquery.
        /// </summary>
        bool IsTreatingDoctor { get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); } set { SetArmAttribute("IsTreatingDoctor", value); } }

        #endregion

        /// <summary>
        /// The designer controls are built first. NetGrid is then replaced by a new grid and wired
        /// to the same selection and double-click handlers that the designer attaches to ListView,
        /// so both views drive the pattern the same way.
        /// </summary>
        public PatientsInDivisionPattern()
        {
            InitializeComponent();
            this.NetGrid = new iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            NetGrid.DoubleClick += ListView_DoubleClick;
            // Column 0 becomes the indicator column. Because this is not -1, GetPatientsWard calls
            // GenerateIndicators for every card it adds.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }
        #region MainPattern Implementation

        /// <summary>
        /// MiddlePanel holds only the "my patients" checkbox. Collapsing it to zero height hides
        /// that filter in every context except the day hospital workspace. IsTreatingDoctor keeps
        /// whatever the shared attribute already holds: the checkbox starts checked in the
        /// designer, but its state is copied into IsTreatingDoctor only on a click.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Context != "DayHospitalPolyclinicWorkspace")
            {
                MiddlePanel.Height = 0;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// True while GetPatientsWard rebuilds the rows. ListView_SelectedIndexChanged ignores
        /// selection events while it is set, so rows added during a load are never taken for a
        /// user's choice.
        /// </summary>
        private bool isQueryRun = false;

        /// <summary>
        /// The card the user last selected. It is kept across reloads so that GetData can select
        /// the same row again, and it is set to null when no displayed row matches it.
        /// </summary>
        public BaseObject BuffSelectedObject;

        /// <summary>
        /// Reloads the rows, then restores the earlier selection. If the buffered card is found,
        /// the pattern refreshes itself and base.GetData is skipped; if not, the buffer is cleared
        /// and base.GetData runs.
        /// </summary>
        public override void GetData()
        {
            // The flag is raised only around the rebuild and lowered before the reselect loop, so
            // the selection made below is handled as a normal selection.
            isQueryRun = true;

            GetPatientsWard();

            isQueryRun = false;
            bool eventFired = false;

            try
            {
                if (BuffSelectedObject != null)
                {
                    foreach (iGRow listViewItem in NetGrid.Rows)
                    {
                        // Rows are matched by Equals on the row Tag rather than by reference. A
                        // row whose Tag was set to null because its episode is locked can never
                        // match.
                        if (Equals(listViewItem.Tag, BuffSelectedObject))
                        {
                            // cause row value on BuffSelectedObject can't differ from displayed in ListView (iGRow).
                            SelectedObject = listViewItem.Tag;
                            BuffSelectedObject = listViewItem.Tag as BaseObject;
                            listViewItem.Selected = true;
                            this.ARMMainForm.SetInfoPanel(SelectedObject);
                            // needGetData is false, so this refresh does not request another data
                            // load on top of the one just done.
                            RefreshPattern(false);

                            NetGrid.Select();
                            // Tells the finally block that the selection was restored, so it
                            // neither clears the buffer nor calls base.GetData.
                            eventFired = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // This sits in finally, so it also runs when the buffer was null, when no row
                // matched, and when an exception is leaving the method. In each of those cases the
                // buffer is cleared and the base class does its own data handling.
                if (!eventFired)
                {
                    this.BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }

        /// <summary>
        /// After the base refresh, the search box is pointed at the view on screen: ListView while
        /// it still has a parent, otherwise NetGrid.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (ListView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(ListView);
        }

        /// <summary>
        /// Starts from the base class enablement and then overrides single actions for the selected
        /// card. Every top-level menu item, plus its IncludeItems one level down, is copied into
        /// one flat list that each rule below scans.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            var actionItems = new List<ActionItem>();
            foreach (var keyValuePair in UpperMenu.Groups)
            {
                foreach (var actionItem in keyValuePair.Value.Items)
                {
                    actionItems.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                        actionItems.AddRange(actionItem.IncludeItems);
                }
            }
            // With no selection, or a selection that is not a MOVEMENTS_DIVISION_CARD, only the
            // final loop runs. That loop turns on the division-wide actions.
            if (SelectedObject != null)
            {
                var card = SelectedObject as MOVEMENTS_DIVISION_CARD;
                if (card != null)
                {
                    // Newborn registration is turned off for any movement that is not a
                    // MEDICALCARD_REGISTRATION. It is also turned off for a
                    // MEDICALCARD_REGISTRATION whose patient Sex equals the enum entry with code
                    // 1, the entry GetPatientsWard stores as MaleKey. Because of the break, only
                    // the first matching item changes.
                    if (!(card.Movement is MEDICALCARD_REGISTRATION))
                    {
                        foreach (var actionItem in actionItems)
                        {
                            if (actionItem.Type == typeof (NewbornRegistrationAction))
                            {
                                actionItem.Enabled = false;
                                break;
                            }
                        }
                    }
                    else if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(
                        UIHelper.GetComponent<EnumHolder>(this.ARMMainForm,BaseEnumHolder.Key)["Sex", 1, null]))
                    {
                        foreach (var actionItem in actionItems)
                        {
                            if (actionItem.Type == typeof(NewbornRegistrationAction))
                            {
                                actionItem.Enabled = false;
                                break;
                            }
                        }
                    }
                    // On a MEDICALCARD_REGISTRATION the passport, birth certificate and perinatal
                    // death certificate actions are all turned off. This loop has no break, so
                    // every matching item changes.
                    if (card.Movement is MEDICALCARD_REGISTRATION)
                    {
                        foreach (var actionItem in actionItems)
                        {
                            if (actionItem.Type == typeof (AddNewbornPassportAction) || actionItem.Type == typeof (AddBirthCertificateAction)
                                || actionItem.Type == typeof(AddPerinatalDeathCertificateAction))
                            {
                                actionItem.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        // For a CHILD_REGISTRATION, the birth certificate and perinatal death
                        // certificate actions keep their base state only if the movement has a
                        // NEWBORN_DEVELOPMENT_HISTORY among its hospital records. Otherwise they
                        // are turned off.
                        var childRegistration = card.Movement as CHILD_REGISTRATION;
                        if (childRegistration != null)
                        {
                            foreach (var actionItem in actionItems)
                            {
                                if (actionItem.Type == typeof (AddBirthCertificateAction) || actionItem.Type == typeof(AddPerinatalDeathCertificateAction))
                                {
                                    NEWBORN_DEVELOPMENT_HISTORY developmentHistory = null;
                                    // GetPatients does not request the hospital records
                                    // collection, so its path is added to the movement's fetch
                                    // list and the movement is fetched here. This happens once for
                                    // each matching action item.
                                    childRegistration.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords));
                                    childRegistration.Fetch();
                                    foreach (var hospitalRecord in childRegistration.HospitalRecords)
                                    {
                                        // The loop keeps the last development history it finds;
                                        // the only thing checked afterwards is whether one was
                                        // found.
                                        if (hospitalRecord is NEWBORN_DEVELOPMENT_HISTORY)
                                        {
                                            developmentHistory = (NEWBORN_DEVELOPMENT_HISTORY)hospitalRecord;
                                        }
                                    }

                                    if (developmentHistory == null)
                                    {
                                        actionItem.Enabled = false;
                                    }
                                }
                            }
                        }
                    }
                    // The QR code action is enabled only when the movement has a permission record
                    // and its isViewByRelative flag is true. GetPatients loads that flag for this
                    // check.
                    foreach (var actionItem in actionItems)
                    {
                        if (actionItem.Type == typeof(OpenQrCodeAction))
                        {
                            if(card.Movement.PermissionMovenments!=null&&card.Movement.PermissionMovenments.isViewByRelative.Value) 
                                actionItem .Enabled = true;
                            else actionItem.Enabled = false;
                        }
                    }
                }
            }
            // These division-wide actions are turned on after the card rules and whatever is
            // selected, so no card rule can leave them off.
            foreach (var actionItem in actionItems)
            {
                if (actionItem.Type == typeof (PrintOperationPlanAction) 
                    || actionItem.Type == typeof (DivisionArxiveAction) 
                    || actionItem.Type == typeof(PrintSevenFormNewAction) 
                    || actionItem.Type == typeof (ExecutionAppointmentAction)
                    || actionItem.Type == typeof(SettingsDivisionAction)
                    || actionItem.Type == typeof(DivisionArxiveAction)
                    || actionItem.Type == typeof(ReportsAction)
                    || actionItem.Type == typeof(TakeNewPatientInDayHospitalAction))
                {
                    actionItem.Enabled = true;
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds and runs one query over MOVEMENTS_DIVISION_CARD for the current division. A card
        /// qualifies when its DateIn is strictly earlier than CurrentDate and it is still
        /// available. Available means either both the episode's DateOut and the card's RealDateOut
        /// are empty, or DateOut is on or after CurrentDate. Example with CurrentDate 10.03:
        /// DateOut 09.03 is dropped, DateOut 10.03 is kept, and an empty DateOut is kept only when
        /// RealDateOut is empty too.
        /// </summary>
        private QueryResult GetPatients()
        {
            Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
            Criteria mEx = new Criteria();
            mEx.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));
            // Нас не интересуют пациенты, которые ПОСТУПИЛИ в отделение позже CurrentDate
            mEx.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDate), CriterionOperator.Less));
            //Criterion доступности записи
            Criteria availableCriteria = new Criteria(ConditionType.Or);
            //Criterion I: поле "Дата выбытия" пустое или Нас не интересуют записи, дата выбытия
            //которых меньше CurrentDate.
            Criteria criteria = new Criteria(ConditionType.And);
            criteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
            availableCriteria.Add(criteria);

            //Criterion II: Нас не интересуют записи, дата выбытия которых меньше CurrentDate.
            criteria = new Criteria(ConditionType.And);
            criteria.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
            availableCriteria.Add(criteria);
            mEx.Add(availableCriteria);
            // When the "my patients" filter is on, a card is kept only if it has a POST_TREAT
            // child for CurrentPost whose care began before the day after CurrentDate and whose
            // end is empty or on or after CurrentDate. Example with CurrentDate 10.03: care from
            // 10.03 14:00 with no end passes, because 10.03 14:00 is before 11.03. Care that ended
            // 09.03 fails.
            if (IsTreatingDoctor)
            {
                CriterionChildExists subQuery = new CriterionChildExists();
                subQuery.EntityName = "AKUZ.POST_TREAT";
                subQuery.Path = new Path(MEDICAL_EPISODE.sicPostTreats);
                Criteria treatCriteria = new Criteria();
                treatCriteria.Add(new Criterion(new Path(POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));
                treatCriteria.Add(new Criterion(new Path(POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
                Criteria roleCriteria = new Criteria(ConditionType.Or);
                roleCriteria.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(null)));
                roleCriteria.Add(new Criterion(new Path(POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
                treatCriteria.Add(roleCriteria);
                subQuery.Condition = treatCriteria;
                mEx.Add(subQuery);
            }
            query.Condition = mEx;
            query.TempTableMode = true;
            // The paths below are the attributes and related objects loaded with each card.
            // GetPatientsWard, GenerateIndicators and SetActionEnable read these fields, so a new
            // column or check that reads another field needs its path listed here.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionTo));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost,BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision,DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipDivisionType,ENUMS.siaCode));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,new StepAs("AKUZ.MEDICALCARD_REGISTRATION"),MOVEMENT.sicHospitalSummaryEpicriss ,HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.sicHospitalSummaryEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
            query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            
            //Вносит данные о реанимационных палатах в карту отделения
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision,DIVISION.siaName));

            // The movement's other division cards are loaded with their division and real
            // admission time. GetPatientsWard walks back through them to find where the unbroken
            // stay in this division began.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement,MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards,MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            // The child number feeds the fetus-number suffix added to the history number for child
            // movements.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMkb));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments));//для indicatora QR 
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipTableOfFeed, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipHospitalizationType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration));
            
            // Patient age, names, birthday and sex feed the name and birthday columns and the men
            // and women counts.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex,ENUMS.siaCode));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,PATIENT.sichDispanserisationInitStatus));
            // Route-to-operation dates, protocol stages and hold or cancel links feed the
            // operation count in GetPatientsWard.
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent,EMERGENCY_EVENT.sicRouteToOperations,PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, PRESCRIPTION_RECORD.sipRoutingDivision));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaSummaryOperationName));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.siaOperationPlannedDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silPlannedOperation,PLANNED_OPERATION.siaOperationTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaEndTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.siaBeginTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol,OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipLastEvent));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sichStageType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, ROUTE_TO_OPERATION.silOperationProtocol, OPERATION_PROTOCOL.sicOperationProtocolStages, OPERATION_PROTOCOL_STAGE.sipCreatePost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), HOLD_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), CANCEL_OPERATION.sichReasonType));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"),AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicRouteToOperations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sipPost));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_EXAMINATION.siaExaminationTime));
            query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.silPermissionMovenments, PERMISSION_MOVEMENT.siaisViewByRelative));
            // Adds whatever attributes the current division's indicators need, so that
            // GenerateIndicators can work on the loaded cards.
            query.ReturnAttributes.Add(GetRequiredAttributesForIndicators("MOVEMENTS_DIVISION_CARD", (DIVISION)GetArmAttribute("CurrentDivision")));
            var data = query.Run();
            // Orders the result, and so the grid rows, by each card's real admission time.
            data.Sort(new LexemList(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            return data;
        }

        /// <summary>
        /// Rebuilds the grid rows and the summary panel from GetPatients, counting figures as it
        /// adds rows. postCount maps each treating post's display name, or the "not assigned"
        /// label, to a patient count, and fills the extra panel columns at the end.
        /// </summary>
        private void GetPatientsWard()
        {
            Dictionary<string, int> postCount = new Dictionary<string, int>();


            // While any episode is locked by an open MDI form, nothing is reloaded. Rows of locked
            // episodes lose their Tag so they cannot be selected, and the scan stops once as many
            // rows as there are locked episodes have been cleared. Example: with two locked
            // episodes, count starts at 2 and the loop breaks after the second matching row. The
            // summary panel is left as it was.
            if (LockedObject.Count != 0)
            {
                int count = LockedObject.Count;
                foreach (iGRow listViewItem in NetGrid.Rows)
                {
                    MOVEMENTS_DIVISION_CARD card = listViewItem.Tag as MOVEMENTS_DIVISION_CARD;
                    if (card != null && IsLockedObject(card.MedicalEpisodeID.Value))
                    {
                        listViewItem.Tag = null;
                        count--;
                    }

                    if (count == 0)
                        break;
                }
                return;
            }

            QueryResult data = this.GetPatients();
            ArmExtension.SetPreferenceNetGrid(this, ListView);

            // Totals for the summary panel. oitogo is the size of the whole result; the other
            // counters grow card by card in the loop below.
            int oitogo = data.Count;
            int oin = 0; //поступило сегодня
            int oplannedoutcountdate = 0; //На выписку
            int oinoperation = 0;           //На операции
            int oinreanimation = 0;     //В реанимации
            int oIN = 0;                    //Поступило из других отделений
            int oIDivision = 0;
            int oIDivision2 = 0;
            int oDRE = 0;           //Женщин
            int oDRM = 0;           //Мужчин

            // Both sex keys are looked up once, before the loop. A patient whose Sex matches
            // neither key adds to neither count, so women plus men can be fewer than the total.
            var FemaleKey = UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key)["Sex", 2, null];
            var MaleKey = UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key)["Sex", 1, null];
            foreach (MOVEMENTS_DIVISION_CARD card in data)
            {
                // Only a MovementTypeIn of exactly 2 adds to oIN. The double-click path writes
                // this same value into the follow-up card it creates for a non-child movement.
                if (card.MovementTypeIn.Value == 2)
                    oIN++;
                if (!card.MovementTypeOut.IsNull)
                {
                    switch (card.MovementTypeOut.Value)
                    {
                        case 1:
                            oIDivision++;
                            break;
                        case 6:
                            oIDivision2++;
                            break;
                    }
                }
                // This check and the planned-discharge check both drop the card's time of day
                // before comparing with CurrentDate.
                if (card.DateIn.Value.Date == CurrentDate)
                    oin++;
                if (!card.PlannedOutDate.IsNull)
                    if (card.PlannedOutDate.Value.Date == CurrentDate)
                        oplannedoutcountdate++;
                if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(MaleKey))
                    oDRM++;
                if (card.Movement.EmergencyEvent.AmbulanceCard.Patient.Sex.EqualsTo(FemaleKey))
                    oDRE++;
                // For each route planned for CurrentDate, the route adds to the operation count
                // unless it is held. A route is held if it has any CANCEL_OPERATION link, or a
                // HOLD_OPERATION link, or if the actual stage of its protocol has StageType 0.
                if (card.Movement.EmergencyEvent.RouteToOperations.Count>0)
                {
                    int i = 0;
                    // statusHold is declared once per card, not once per route. After one held
                    // route, every later route of the same card on that date is skipped too.
                    // Example: route A cancelled, then route B with no links, gives i = 0; in the
                    // order B then A it gives i = 1.
                    bool statusHold = false;

                    //Оперированные сейчас
                    foreach (var routeToOperation in card.Movement.EmergencyEvent.RouteToOperations)
                    {
                        // The planned date must equal CurrentDate exactly, including any time
                        // part.
                        if (routeToOperation.OperationPlannedDate.Value == CurrentDate)
                        {
                              
                            if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(routeToOperation.Relationships).Count == 0)
                            {
                                if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(routeToOperation.Relationships).Count > 0)
                                {
                                    statusHold = true;
                                }
                            }
                            else
                            {
                                statusHold = true;
                            }

                            if (routeToOperation.OperationProtocol != null)
                            {
                                OPERATION_PROTOCOL_STAGE lastStage = routeToOperation.OperationProtocol.GetActualStage(false,false);
                                if (lastStage != null)
                                {
                                    if (lastStage.StageType.Value == 0
                                        && !statusHold)
                                        statusHold = true;
                                }
                            }
                            if (!statusHold)
                            {
                                i++;
                                
                            }
                        }
                    }
                    oinoperation += i;
                }

                // realDateIn starts as this card's own admission time. It is moved back across the
                // cards just before it in the same movement for as long as they belong to the same
                // division, so the row shows the start of the unbroken stay. Example with sorted
                // cards [Surgery 01.03, Ward 05.03, Ward 08.03]: the 08.03 card takes 05.03, then
                // stops at Surgery.
                DateTime realDateIn = card.RealDateIn.Value;
                // The sort reorders the movement's own collection in place, so IndexOf below reads
                // positions in time order.
                card.Movement.MovementsDivisionCards.Sort(new LexemList(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn)));
                for (int i = card.Movement.MovementsDivisionCards.IndexOf(card) - 1; i >= 0; i--)
                {
                    MOVEMENTS_DIVISION_CARD mdcTmp = (MOVEMENTS_DIVISION_CARD)card.Movement.MovementsDivisionCards[i];
                    if (!BaseObject.Equals(mdcTmp.Division, card.Division))
                        break;
                    realDateIn = mdcTmp.RealDateIn.Value;
                }


                // The subitems follow the designer column order: indicator placeholder, admission
                // time, history number, name, birthday with age, chamber, bed profile, feeding
                // table, admission diagnosis, current diagnosis, days, planned discharge,
                // location, treating doctor. A new column needs its subitem added at the matching
                // position.
                ListViewItem li = new ListViewItem();
                li.Text = "";
                li.SubItems.Add(realDateIn.ToString("dd.MM.yyyy HH:mm"));
                // Blue marks a card that arrived in the division today. The red set further down
                // for an active reanimation card overrides it.
                if (card.RealDateIn.Value.Date == CurrentDate.Date)
                    li.ForeColor = Color.Blue;
                // For a child movement, the history number gets a suffix with the fetus number
                // taken from ChildNumber.
                if (card.Movement is CHILD_REGISTRATION)
                    li.SubItems.Add(card.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) + " (плод №" + ((CHILD_REGISTRATION)card.Movement).ChildNumber.Value.ToString() + ")");
                else
                    li.SubItems.Add(card.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));

                li.SubItems.Add(card.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                // The age is computed as of CurrentDate rather than today, through an attribute
                // step that takes a date operand.
                li.SubItems.Add(card.Movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy") + " (" + (string)card.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttribute(new StepString("Age", new LexemList(new ConstOperand(CurrentDate)))) + ")");
                if (!card.Chamber.IsNull)
                    li.SubItems.Add(card.Chamber.Value);
                else
                    li.SubItems.Add(" ");
                li.SubItems.Add(card.StructureBed.DisplayName);
                // The feeding table shown comes from the patient regimen. A single space fills
                // this cell, and the chamber cell, when there is no value, so the columns stay
                // aligned.
                PATIENT_REGIMEN pr = card.Movement.GetAttribute(MOVEMENT.sipPatientRegimen) as PATIENT_REGIMEN;
                if (pr != null)
                    li.SubItems.Add(pr.TableOfFeed.DisplayName);
                else
                    li.SubItems.Add(" ");
                li.SubItems.Add(card.Movement.Mkb.Value);
                // An empty current diagnosis shows a placeholder text. The doctor path of the
                // double-click refuses to open the form for such a card.
                if (card.Mkb.IsEmpty)
                    li.SubItems.Add("Не установлен");
                else
                {
                    li.SubItems.Add(card.Mkb.Value );
                }
                // Days are counted from realDateIn, the start of the unbroken stay in this
                // division, up to CurrentDate.
                li.SubItems.Add(MOVEMENT_RESULT.GetFactDays(CurrentDate, realDateIn, card.Division).ToString());
                if (card.PlannedOutDate.IsNull)
                    li.SubItems.Add("Не установлена");
                else
                    li.SubItems.Add(card.PlannedOutDate.Value.ToShortDateString());
                // Location column. An active reanimation card, chosen at CurrentDateTime, turns
                // the row red and adds to the reanimation count. A card that has reanimation cards
                // but none active shows "in division" even when it has an out type. Otherwise an
                // out type shows the real out date followed by the type, with a placeholder date
                // when RealDateOut is empty.
                if (card.MovementsDivisionReanimationCards.Count > 0)
                {
                    MOVEMENTS_DIVISION_REANIMATION_CARD mdreActual = ArmExtension.GetActualReanimationCard(card, CurrentDateTime);
                    if (mdreActual != null)
                    {
                        li.ForeColor = Color.Red;
                        li.SubItems.Add("В реанимации (" + mdreActual.Division.Name.Value + ")");
                        oinreanimation++;
                    }
                    else
                        li.SubItems.Add("В отделении");
                }
                else if (!card.MovementTypeOut.IsNull)
                    if (!card.RealDateOut.IsNull)
                        li.SubItems.Add(card.RealDateOut.Value.Date.ToShortDateString() + "." + card.MovementTypeOut.ToString());
                    else
                        li.SubItems.Add("??.??.????" + card.MovementTypeOut.ToString());
                else li.SubItems.Add("В отделении");
                // The doctor column shows the POST_TREAT's own DisplayName, but postCount groups
                // by its post's DisplayName. A card without a current record shows "not specified"
                // in the row and is counted under "not assigned".
                POST_TREAT pt = GetActulalPostTreat(card);
                if (pt != null)
                {
                    li.SubItems.Add(pt.DisplayName);
                    if (postCount.ContainsKey(pt.Post.DisplayName))
                        postCount[pt.Post.DisplayName]++;
                    else
                        postCount.Add(pt.Post.DisplayName, 1);
                }
                else
                {
                    li.SubItems.Add("Не указан");
                    if (postCount.ContainsKey("Не назначен"))
                        postCount["Не назначен"]++;
                    else
                        postCount.Add("Не назначен", 1);
                }
                // Rows of locked episodes get no Tag, which keeps them out of selection and out of
                // the reselect in GetData.
                if (!IsLockedObject(card.MedicalEpisodeID.Value))
                    li.Tag = card;
                if (NetGrid.IndicatorColumnIndex != -1)
                    GenerateIndicators(card);
                NetGrid.AddRowNetGrid(li, null);
            }
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // Assigning a space first means the second assignment changes the value whenever the
            // box holds anything other than a single space, so the grid filter is applied to the
            // new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            #region tableLayoutPanel

            // The panel is hidden and its layout suspended while it is rebuilt from scratch. Each
            // figure is a pair of labels: the caption in an even column and the number in the odd
            // column after it. cl goes up for the number and back down for the next caption, while
            // rw moves down.
            System.Windows.Forms.Label temp = null;
            this.tableLayoutPanel1.Hide();
            tableLayoutPanel1.SuspendLayout();

            tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Controls.Clear();
            this.tableLayoutPanel1.ColumnStyles.Clear();
            int rw = 0;
            int cl = 0;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "Всего пациентов";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oitogo.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "Из других отделений";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oIN.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "Поступило сегодня";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oin.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            #region И-2
            // After three rows, cl += 2 moves to the next column pair and rw goes back to the top
            // row.
            cl += 2;
            rw = 0;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "На выписку";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oplannedoutcountdate.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "На операции";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oinoperation.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "В реанимации";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oinreanimation.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            #endregion

            #region И-1
            // This last fixed pair holds only two rows, so it ends with cl = 4 and rw = 2, which
            // is where the doctor counts begin.
            cl += 2;
            rw = 0;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "Женщин";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oDRE.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            temp.Text = "Мужчин";
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl++;
            temp = new System.Windows.Forms.Label();
            temp.AutoSize = true;
            temp.Dock = DockStyle.Fill;
            temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            temp.Text = oDRM.ToString();
            this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
            cl--;
            rw++;
            #endregion
            // Column styles were cleared above, so these are new styles for the rebuilt panel. The
            // loop below adds two more styles each time the doctor counts open a new column pair.
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());

            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            #region

            // Doctor counts continue below the sex pair and open a new column pair each time three
            // rows are filled. Example with five doctors: the first goes to columns 4-5 row 2, the
            // next three fill columns 6-7 rows 0-2, and the fifth goes to columns 8-9 row 0.
            foreach (KeyValuePair<string, int> pair in postCount)
            {
                if (rw == 3)
                {
                    cl += 2;
                    rw = 0;
                    this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
                    this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());

                    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
                    this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
                }
                temp = new System.Windows.Forms.Label();
                temp.AutoSize = true;
                temp.Dock = DockStyle.Fill;
                temp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                temp.Text = pair.Key;
                this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
                cl++;
                temp = new System.Windows.Forms.Label();
                temp.AutoSize = true;
                temp.Dock = DockStyle.Fill;
                temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                temp.Text = pair.Value.ToString();
                this.tableLayoutPanel1.Controls.Add(temp, cl, rw);
                cl--;
                rw++;
            }

            #endregion

            // Even columns hold captions and are 200 pixels wide; odd columns hold numbers and are
            // 50. Every row is set to 15 pixels, the same as the designer's row height.
            for (int i = 0; i < this.tableLayoutPanel1.ColumnStyles.Count; i++)
            {
                if (i % 2 == 0)
                {
                    this.tableLayoutPanel1.ColumnStyles[i].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.ColumnStyles[i].Width = 200;
                }
                else
                {
                    this.tableLayoutPanel1.ColumnStyles[i].SizeType = SizeType.Absolute;
                    this.tableLayoutPanel1.ColumnStyles[i].Width = 50;
                }
            }
            for (int i = 0; i < this.tableLayoutPanel1.RowStyles.Count; i++)
            {
                this.tableLayoutPanel1.RowStyles[i].SizeType = SizeType.Absolute;
                this.tableLayoutPanel1.RowStyles[i].Height = 15;
            }
            tableLayoutPanel1.ResumeLayout();
            tableLayoutPanel1.Show();
            this.tableLayoutPanel1.AutoScroll = true;
            #endregion
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Does nothing while isQueryRun is set. Any selection that is not a
        /// MOVEMENTS_DIVISION_CARD, an empty one included, leaves SelectedObject null. A card is
        /// shown in the info panel and buffered for GetData, then the pattern refreshes without
        /// reloading data.
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isQueryRun)
            {
                SelectedObject = NetGrid.GetSelectedObject();
                if (SelectedObject != null)
                {
                    var card = SelectedObject as MOVEMENTS_DIVISION_CARD;
                    if (card != null)
                    {
                        SelectedObject = card;
                        this.ARMMainForm.SetInfoPanel(card);
                    }
                    else SelectedObject = null;
                }
                else SelectedObject = null;
                BuffSelectedObject = SelectedObject as BaseObject;
                RefreshPattern(false);
            }
        }

        /// <summary>
        /// Does nothing unless a card is selected. Nurse contexts edit the division card itself.
        /// Every other context needs a current diagnosis on the card and opens the doctor diary
        /// form on the card's emergency event.
        /// </summary>
        public void ListView_DoubleClick(object sender, EventArgs e)
        {
            MOVEMENTS_DIVISION_CARD card = SelectedObject as MOVEMENTS_DIVISION_CARD;
            if (card != null)
            {
                if (this.Context == "DivisionNurseWorkSpace" || this.Context == "DivisionNurseHeaderWorkSpace")
                {
                        // Only the IsBedsFund flag is fetched. The division's fetch list is
                        // swapped out for this one path and then put back, so other code using
                        // CurrentDivision keeps its fetch paths.
                        PathsCollection attribute = CurrentDivision.FetchAttributes;
                        CurrentDivision.FetchAttributes = new PathsCollection { new Path(DIVISION.siaIsBedsFund) };
                        CurrentDivision.Fetch();
                        CurrentDivision.FetchAttributes = attribute;

                        // In a bed-fund division, a card whose emergency event has no
                        // hospitalization type is stopped with a message before any form opens.
                        if (CurrentDivision.IsBedsFund.Value && card.Movement.EmergencyEvent.HospitalizationType == null)
                        {
                            MessageBox.Show("В случае госпитализации не указан тип госпитализации");
                        }
                        else if (BaseObject.Equals(card.Division, CurrentDivision))
                        {
                            // If this card is not the movement's actual card at CurrentDateTime,
                            // it opens through Run with no edit-and-save step afterwards. When
                            // GetActualCard returns null, the editing branch is taken.
                            MOVEMENTS_DIVISION_CARD lastCard = ArmExtension.GetActualCard(card.Movement, this.CurrentDateTime);
                            if (lastCard != null && !card.Equals(lastCard))
                            {
                                PriteTra.Processes.UI.OpenFormProcess.Run(card, true, "NurseWorkSpace", true);
                            }
                            else
                            {
                                // The form works on a clone, so closing it without a result leaves
                                // the listed card unchanged. divisionTo records the target
                                // division before editing, so a target newly set in the form can
                                // be detected.
                                MOVEMENTS_DIVISION_CARD editCard = (MOVEMENTS_DIVISION_CARD)card.Clone();
                                DIVISION divisionTo = editCard.DivisionTo;
                                VCLib.Common.Process process = OpenFormProcess.Create(editCard, true, "NurseWorkSpace", this.ARMMainForm);
                                process.SetParameterValue("ActualDate", CurrentDate);
                                // A null result means the form returned no card; nothing is
                                // merged, saved or refreshed.
                                editCard = process.Run()[process] as MOVEMENTS_DIVISION_CARD;
                                if (editCard != null)
                                {
                                    #region update next card
                                    // If the form set a target division where there was none, and
                                    // auto-creation is on either for the module or for this card,
                                    // a follow-up division card is added to the movement.
                                    if (divisionTo == null && editCard.DivisionTo != null)
                                    {
                                        if (HospitalARMSClientModule.AutoCreatePerevod
                                            || editCard.NeedAutoCreateResult.Value)
                                        {

                                            // Takes at most one STRUCTURE_BED that began before
                                            // CurrentDate, whose end is empty or after
                                            // CurrentDate, and that is linked to the target
                                            // division. If no such bed exists, no follow-up card
                                            // is created.
                                            Query q = new Query("AKUZ.STRUCTURE_BED");
                                            Criteria me = new Criteria();
                                            me.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.Less));
                                            Criteria endDate = new Criteria(ConditionType.Or);
                                            endDate.Add(new Criterion(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null))));
                                            endDate.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.Greater));
                                            me.Add(endDate);
                                            var exists = new CriterionExists();
                                            exists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                                            exists.Condition = new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision,
                                                new BaseObjectOperand(editCard.DivisionTo));
                                            me.Add(exists);
                                            q.Condition = me;
                                            q.Top = 1;
                                            QueryResult qr = q.Run();
                                            if (qr.Count == 1)
                                            {
                                                var dc = MOVEMENTS_DIVISION_CARD.GetInstance(true, editCard.Apartment);
                                                editCard.Movement.MovementsDivisionCards.Add(dc);
                                                dc.AmbulanceEvent = editCard.AmbulanceEvent;
                                                dc.AmbulanceCard = editCard.AmbulanceCard;
                                                dc.Movement = editCard.Movement;
                                                dc.Division = editCard.DivisionTo;
                                                dc.DivisionFrom = editCard.Division;
                                                dc.StructureBed = qr[0] as STRUCTURE_BED;
                                                // The new card starts at the moment the edited card
                                                // left: RealDateIn copies RealDateOut, and DateIn is
                                                // its date part. Example: leaving at 12.03 16:40
                                                // gives RealDateIn 12.03 16:40 and DateIn 12.03.
                                                dc.RealDateIn.Value = editCard.RealDateOut.Value;
                                                dc.DateIn.Value = editCard.RealDateOut.Value.Date;

                                                // For a child movement, a BurnState of 3 or 4 closes
                                                // the new card on the day it opens, with in and out
                                                // types 14 and 15. Any other or null BurnState gives
                                                // in-type 0. A non-child movement gets in-type 2,
                                                // the value GetPatientsWard counts into oIN.
                                                var child = editCard.Movement as CHILD_REGISTRATION;
                                                if (child != null)
                                                {
                                                    if (!child.BurnState.IsNull)
                                                        if (child.BurnState.Value == 3
                                                            || child.BurnState.Value == 4)
                                                        {
                                                            dc.DateOut.Value = dc.DateIn.Value;
                                                            dc.RealDateOut.Value = dc.DateOut.Value;
                                                            dc.MovementTypeIn.Value = 14;
                                                            dc.MovementTypeOut.Value = 15;
                                                        }
                                                        else dc.MovementTypeIn.Value = 0;
                                                    else dc.MovementTypeIn.Value = 0;
                                                }
                                                else dc.MovementTypeIn.Value = 2;
                                            }
                                        }
                                    }

                                    #endregion

                                    // The edited clone is merged back into the listed card with
                                    // overwrite, the card is saved in merge mode, and the pattern
                                    // reloads its data.
                                    card.MergeFrom(editCard, MergeOverwriteMode.Overwrite, null);
                                    ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                                    RefreshPattern();
                                }
                            }
                        }
                        else
                        {
                            PriteTra.Processes.UI.OpenFormProcess.Run(card, true, "NurseWorkSpace", true);
                        }
                }
                else if (card.Mkb.IsEmpty)
                    MessageBox.Show("Установите текущий диагноз отделения");
                else
                {
                            // The flag handed to the form is true only in the three doctor
                            // contexts, with the filter on, and when the card has a POST_TREAT for
                            // CurrentPost that covers CurrentDate. With the filter on and no
                            // POST_TREAT at all, a message is shown and no form opens.
                            bool isTreatingDoctor = false;
                            if (Context == "DutyDoctorWorkSpace" || Context == "DivisionDoctorWorkSpace" || Context == "DivisionHeaderWorkSpace")
                            {
                                if (IsTreatingDoctor)
                                {
                                    if (card.PostTreats.Count == 0)
                                    {
                                        MessageBox.Show("Не указан лечащий врач");
                                        return;
                                    }
                                    else
                                    {
                                        foreach (var postTreat in card.PostTreats)
                                        {
                                            if (BaseObject.Equals(postTreat.Post, CurrentPost))
                                            {
                                                // A record covers the day when it began on or before
                                                // CurrentDate and has no end or ends strictly after
                                                // it, comparing dates only. GetPatients also accepts
                                                // an end on CurrentDate. Example: care ending 10.03
                                                // with CurrentDate 10.03 is listed under the filter,
                                                // but does not set the flag here.
                                                if (postTreat.BeginCareDate.Value.Date <= CurrentDate
                                                    && (postTreat.EndCareDate.IsNull || postTreat.EndCareDate.Value.Date > CurrentDate))
                                                {
                                                    isTreatingDoctor = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The form edits a clone of the emergency event. actualCard is the
                            // clone's copy of this card, looked up in the clone's Apartment with
                            // the original card as the key.
                            EMERGENCY_EVENT emergencyEvent = card.Movement.EmergencyEvent;
                            EMERGENCY_EVENT editEmergencyEvent = (EMERGENCY_EVENT)emergencyEvent.Clone();
                            MOVEMENTS_DIVISION_CARD actualCard = (MOVEMENTS_DIVISION_CARD)editEmergencyEvent.Apartment[card];

                            // The form key joins the event ID and the movement ID with a slash;
                            // for example event 15 and movement 7 give "15/7". KeyOfUnique is then
                            // set separately to the episode ID.
                            string keyUniqe = string.Format("{0}/{1}", editEmergencyEvent.EventID.Value, card.Movement.MovementID.Value);
                            ArmDataForm dataForm = CreateArmDataForm.DoctorDiaryForm(editEmergencyEvent, this.ARMMainForm.SchemaComponent, Context, keyUniqe);
                            dataForm.KeyOfUnique = card.MedicalEpisodeID.Value.ToString();
                            // Every workspace attribute is copied into the form, so values such as
                            // CurrentDate that the form reads match this workspace.
                            foreach (KeyValuePair<string, object> keyValuePair in this.ARMMainForm.ArmData)
                            {
                                dataForm.DataFormAttribute.Add(keyValuePair.Key, keyValuePair.Value);
                            }

                            // These two values are set for this opening only: the clone's copy of
                            // the card and the flag computed above.
                            dataForm.SetArmAttribute("CurrentCard", actualCard);
                            dataForm.SetArmAttribute("IsTreatingDoctor", isTreatingDoctor);

                            VCLib.Common.Process process = null;
                            // In MDI mode the episode is locked and the form opens without
                            // blocking. The callback, the edited event and the original card are
                            // stored on the process so Form_Result can merge, save and unlock
                            // later. While the lock holds, GetPatientsWard clears that row's Tag
                            // instead of reloading.
                            if (HospitalARMSClientModule.UseMDIInterface)
                            {
                                LockObject(actualCard.MedicalEpisodeID.Value);
                                dataForm.IsMDIForm = true;
                                process = OpenFormProcess.Create(dataForm, false, this.Context, this.ARMMainForm);
                                process.SetDataValue("delegate", new MdiFormResult(this.Form_Result));
                                process.SetDataValue("delegateObj", editEmergencyEvent);
                                process.SetDataValue("card", card);
                            }
                            else
                            {
                                process = OpenFormProcess.Create(dataForm, true, this.Context, this.ARMMainForm);
                            }
                            editEmergencyEvent = process.Run()[process] as EMERGENCY_EVENT;
                            // A non-null result is merged into the original event and saved
                            // through the card. If that throws, the edited event is saved on its
                            // own instead. The pattern reloads in every case.
                            if (editEmergencyEvent != null)
                            {
                                try
                                {
                                    emergencyEvent.MergeFrom(editEmergencyEvent, MergeOverwriteMode.Overwrite, null);
                                    card.Movement = card.Movement;
                                    card.Movement.EmergencyEvent = card.Movement.EmergencyEvent;
                                    ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                                }
                                catch (Exception)
                                {
                                    ArmExtension.ArmSave(editEmergencyEvent, ArmExtension.ArmSaveMode.Merge);
                                }
                                RefreshPattern();
                            }
                            else
                                RefreshPattern();
                }
            }
        }
        /// <summary>
        /// Callback for MDI diary forms. A true output only unlocks the episode, and only while the
        /// main form is open, the stored object is an EMERGENCY_EVENT and this pattern is still
        /// selected. Any other output, null included since Convert.ToBoolean maps null to false,
        /// goes to the save branch.
        /// </summary>
        private void Form_Result(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (Convert.ToBoolean(processOutput[process]))
            {
                if ((this.ARMMainForm.Close)
                    || !(process.GetDataValue("delegateObj") is EMERGENCY_EVENT)
                    || this.ARMMainForm.SelectPattern != this)
                    return;
                MOVEMENTS_DIVISION_CARD card = process.GetDataValue("card") as MOVEMENTS_DIVISION_CARD;
                this.UnlockObject(card.MedicalEpisodeID.Value);
            }
            else
            {
                // The form's data object is merged into the card's event and saved, with a
                // fallback that saves the event alone, as in the modal path. If the form returned
                // no EMERGENCY_EVENT, the episode stays locked.
                EMERGENCY_EVENT emergencyEvent = ((ArmDataForm)process.Object).DataObject as EMERGENCY_EVENT;
                if (emergencyEvent != null)
                {
                    var card = process.GetDataValue("card") as MOVEMENTS_DIVISION_CARD;
                    try
                    {
                        card.Movement.EmergencyEvent.MergeFrom(emergencyEvent, MergeOverwriteMode.Overwrite, null);
                        card.Movement = card.Movement;
                        card.Movement.EmergencyEvent = card.Movement.EmergencyEvent;
                        ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                    }
                    catch (Exception)
                    {
                        ArmExtension.ArmSave(emergencyEvent, ArmExtension.ArmSaveMode.Merge);
                    }
                    // The unlock happens only while this pattern is selected. If another instance
                    // of the same pattern type is selected instead, that one is refreshed and this
                    // pattern's lock is left in place.
                    if (!this.ARMMainForm.Close)
                    {
                        if (this.ARMMainForm.SelectPattern == this)
                        {
                            this.UnlockObject(card.MedicalEpisodeID.Value);
                        }
                        else if (this.ARMMainForm.SelectPattern.GetType() == this.GetType())
                        {
                            this.ARMMainForm.SelectPattern.RefreshPattern();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the card's treatment records by begin date and returns the last one that began on
        /// or before CurrentDate, stopping at the first later one. End dates are not checked, so a
        /// finished record can be returned. Example with begins 01.03, 05.03 and 12.03 and
        /// CurrentDate 10.03: the 05.03 record is returned. With CurrentDate 28.02 the result is
        /// null.
        /// </summary>
        private POST_TREAT GetActulalPostTreat(MOVEMENTS_DIVISION_CARD card)
        {
            POST_TREAT result = null;
            if (card.PostTreats.Count > 0)
            {
                card.PostTreats.Sort(new PathsList(new Path(POST_TREAT.siaBeginCareDate)));
                foreach (POST_TREAT pt in card.PostTreats)
                {
                    if (pt.BeginCareDate.Value.Date <= CurrentDate)
                        result = pt;
                    else return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the checkbox state to the shared IsTreatingDoctor attribute and refreshes with a
        /// reload, so GetPatients adds or drops the treating-doctor subquery.
        /// </summary>
        private void MyPatientsCheckBox_Click(object sender, EventArgs e)
        {
            IsTreatingDoctor = MyPatientsCheckBox.Checked;
            RefreshPattern();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        /// <summary>
        /// Designer list view. Its fourteen column headers set the order that the subitems in
        /// GetPatientsWard follow.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView ListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// The summary panel inside BottomPanel. GetPatientsWard clears and refills its labels and
        /// column styles on every full load.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel MiddlePanel;
        private VCLib.WinForms.Controls.WinUICheckBox MyPatientsCheckBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search box is docked at the top, the list view fills the middle,
        /// and the checkbox panel and summary panel are docked at the bottom. The list view is
        /// given the same selection and double-click handlers as NetGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.MiddlePanel = new System.Windows.Forms.Panel();
            this.MyPatientsCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.ListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.BottomPanel.SuspendLayout();
            this.MiddlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1566F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1307, 45);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.tableLayoutPanel1);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 665);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1307, 45);
            this.BottomPanel.TabIndex = 26;
            // 
            // MiddlePanel
            // 
            this.MiddlePanel.Controls.Add(this.MyPatientsCheckBox);
            this.MiddlePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MiddlePanel.Location = new System.Drawing.Point(0, 635);
            this.MiddlePanel.Name = "MiddlePanel";
            this.MiddlePanel.Size = new System.Drawing.Size(1307, 30);
            this.MiddlePanel.TabIndex = 27;
            // 
            // MyPatientsCheckBox
            // 
            this.MyPatientsCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.MyPatientsCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            this.MyPatientsCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.MyPatientsCheckBox.Checked = true;
            this.MyPatientsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MyPatientsCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MyPatientsCheckBox.Location = new System.Drawing.Point(1148, 3);
            this.MyPatientsCheckBox.Name = "MyPatientsCheckBox";
            this.MyPatientsCheckBox.Size = new System.Drawing.Size(156, 24);
            this.MyPatientsCheckBox.TabIndex = 28;
            this.MyPatientsCheckBox.Text = "Только мои пациенты";
            this.MyPatientsCheckBox.UseVisualStyleBackColor = true;
            this.MyPatientsCheckBox.Click += new System.EventHandler(this.MyPatientsCheckBox_Click);
            // 
            // ListView
            // 
            this.ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader13,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.EditorMode = false;
            this.ListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.GroupItemByColor = false;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(0, 27);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.OwnerDraw = true;
            this.ListView.ShowItemToolTips = true;
            this.ListView.Size = new System.Drawing.Size(1307, 608);
            this.ListView.TabIndex = 1;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.ListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Индикаторы";
            this.columnHeader14.Width = 77;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата поступления";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ИБ";
            this.columnHeader2.Width = 96;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            this.columnHeader3.Width = 259;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Дата рождения";
            this.columnHeader13.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Палата";
            this.columnHeader4.Width = 69;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Профиль койки";
            this.columnHeader5.Width = 108;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Стол питания";
            this.columnHeader6.Width = 103;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Диагноз при поступлении";
            this.columnHeader7.Width = 159;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Текущий диагноз";
            this.columnHeader8.Width = 133;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Кол-во дней в отделении";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата запланированной выписки";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Нахождение";
            this.columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Лечащий врач";
            this.columnHeader12.Width = 150;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1307, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // PatientsInDivisionPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.MiddlePanel);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.BottomPanel);
            this.Name = "PatientsInDivisionPattern";
            this.Size = new System.Drawing.Size(1307, 710);
            this.BottomPanel.ResumeLayout(false);
            this.MiddlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
