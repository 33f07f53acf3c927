/*
 * Lists the patients of the current division whose discharge is due soon or happened today, and
 * opens the right editing form for a row on double-click. GetData calls GetPatientsWard, which
 * runs the query built in GetPatients, turns each returned card into a fourteen-column row and
 * fills the grid before the base class finishes loading. The current date, post and division come
 * from the workplace attributes read by the private properties, and they drive both the query
 * filter and the row values. Selecting a row sets SelectedObject, which the double-click handler
 * then reads. Edits are made on a clone that is merged back into the listed card, saved, and
 * followed by a full reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;


using VCLib.Client;
using VCLib.Common;
using PriteTra.Common.Fields;
using VCLib.WinForms.Controls.GridTree;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.UserInterface;
using AKUZ.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Builds on MainPattern, whose NetGrid, SelectedObject, Context, ARMMainForm and
	/// GetArmAttribute members this class uses throughout.
	/// </summary>
	public class PatientsOutcomePattern : MainPattern {

		private System.ComponentModel.IContainer components = null;
		private VCLib.WinForms.Controls.SearchControl searchControl1;
		private VCLib.WinForms.Controls.ScallableListView scallableListView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;

		/// <summary>
		/// Each context property reads a workplace attribute on every access and casts it, so a
		/// missing or wrongly typed attribute throws at the point of use; unboxing a missing value
		/// into DateTime fails the same way.
		/// </summary>
		private POST CurrentPost {
			get { return (POST)GetArmAttribute("CurrentPost"); }
		}

		private DateTime CurrentDate
		{
			get { return (DateTime)GetArmAttribute("CurrentDate"); }
		}
		
		private DateTime CurrentDateTime {
			get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
		}
		
		private DIVISION CurrentDivision {
			get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
		}
		
		/// <summary>
		/// Convert.ToBoolean turns a missing attribute (null) into false, so a workplace without
		/// this attribute is treated as not a treating doctor.
		/// </summary>
		private bool IsTreatingDoctor {
			get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
		}

		/// <summary>
		/// The grid is created in code rather than by the designer and is wired to the same
		/// selection and double-click handlers as the designer's list view, so both views behave
		/// alike.
		/// </summary>
		public PatientsOutcomePattern() {
			this.InitializeComponent();
			this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
			this.NetGrid.Name = "PatientsInDivisionPatternView";
			this.NetGrid.SelectionChanged += new EventHandler(this.ListView_SelectedIndexChanged);
			this.NetGrid.DoubleClick += new EventHandler(this.ListView_DoubleClick);
			ArmExtension.SetNetGridEvents(this);
		}
		
		/// <summary>
		/// Rows are built before the base call, so the grid is already filled when the base class
		/// finishes its own loading.
		/// </summary>
		public override void GetData() {
			GetPatientsWard();
			base.GetData();
		}
		
		/// <summary>
		/// The search box is bound after the base refresh to whichever view is in use: when the
		/// list view has no parent it is no longer on screen, so searching targets the grid.
		/// </summary>
		public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true) {
			base.RefreshPattern(needGetData, needLoadingCircle);
			if (this.scallableListView1.Parent == null) {
				this.searchControl1.SetSearchTypesCollection(this.NetGrid);
			} else {
				this.searchControl1.SetSearchTypesCollection(this.scallableListView1);
			}
		}
		
		/// <summary>
		/// Turns on four upper-menu actions once the base class has set its defaults; every other
		/// action keeps the state the base class gave it.
		/// </summary>
		public override void SetActionEnable()
		{
			base.SetActionEnable();
			// Flattens the menu into one list: each group's items plus their IncludeItems, one
			// level deep only, so items nested deeper are not reached.
			List<UpperMenuActions.ActionItem> actionItems = new List<UpperMenuActions.ActionItem>();
			foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> pair in UpperMenu.Groups) {
				foreach (UpperMenuActions.ActionItem actionItem in pair.Value.Items) {
					actionItems.Add(actionItem);
					if (actionItem.IncludeItems != null) {
						actionItems.AddRange(actionItem.IncludeItems);
					}
				}
			}
			foreach (UpperMenuActions.ActionItem item in actionItems) {
				if (item.Type == typeof(AKUZ.Client.SettingsDivisionAction)) {
					item.Enabled = true;
				} else if (item.Type == typeof(AKUZ.Client.PrintSevenFormNewAction)) {
					item.Enabled = true;
				} else if (item.Type == typeof(AKUZ.Client.ExecutionAppointmentAction)) {
					item.Enabled = true;
				} else if (item.Type == typeof(AKUZ.Client.PrintOperationPlanAction)) {
					item.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Builds and runs the query for division cards, returning them sorted by the card's real
		/// admission date.
		/// </summary>
		private PriteTra.Common.QueryResult GetPatients()
		{
			Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
			var container = new Criteria();
            // Only episodes admitted on or before the current date are considered.
            container.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            // mainCriteria is an Or of two branches: addCriteria (planned discharge within two
            // days, with the patient either not yet discharged or discharged today) and
            // container12 (really left the division today). Example with today the 10th: planned
            // out the 12th and still in matches the first branch; planned out the 13th does not;
            // left at 15:00 on the 10th matches the second branch.
            var mainCriteria = new Criteria(ConditionType.Or);
            var addCriteria = new Criteria(ConditionType.And);
            addCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate), 
            							 new ConstOperand(CurrentDate.AddDays(2)), 
            							 CriterionOperator.LessOrEqual));
            // Inner Or: either both the episode's and the card's out dates are unset, or the
            // episode's out date equals today and the card's real out date falls in the half-open
            // day [today, tomorrow).
            var container11 = new Criteria(ConditionType.Or);
            var container111 = new Criteria(ConditionType.And);
            container111.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
            container111.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(null)));
			container11.Add(container111);
			var container112 = new Criteria(ConditionType.And);
			container112.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(CurrentDate)));
			container112.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
			container112.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
			container11.Add(container112);
			var container12 = new Criteria(ConditionType.And);
			// The half-open range [today, today+1) catches any time of day on the current date
			// without catching midnight of the next day.
			container12.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
			container12.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            addCriteria.Add(container11);
            mainCriteria.Add(addCriteria);
            mainCriteria.Add(container12);
            container.Add(mainCriteria);
            
            // Treating doctors see only patients who have a treat record for their own post whose
            // care began by tomorrow and has not ended before today (end date unset, or on or
            // after today).
            if (IsTreatingDoctor) {
				CriterionChildExists cce = new CriterionChildExists();
				cce.Path = new Path(AKUZ.Entities.MEDICAL_EPISODE.sicPostTreats);
				cce.EntityName = "AKUZ.POST_TREAT";
				var container3 = new Criteria();
				container3.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.sipPost), new BaseObjectOperand(CurrentPost)));
				container3.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaBeginCareDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.LessOrEqual));
				var container4 = new Criteria(ConditionType.Or);
				container4.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(null)));
				container4.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
				container3.Add(container4);
				cce.Condition = container3;
				container.Add(cce);
            }
            
            // For the division type looked up with key 6, rows are matched through a reanimation
            // card of this division admitted on or before today and not left before today. Every
            // other type is matched on the card's own division.
            if (CurrentDivision.DivisionType.EqualsTo(UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key)["DivisionType", 6, null])) {
				CriterionChildExists child = new CriterionChildExists();
				child.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
				child.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
				Criteria reanimationCriteria = new Criteria();
				reanimationCriteria.Add(ReanimationCardPresentOn(CurrentDate));
				reanimationCriteria.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));
				child.Condition = reanimationCriteria;
				container.Add(child);
			} else {
				container.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(CurrentDivision)));
			}

			// TempTableMode and the return attributes are set after the condition. The listed
			// paths name the fields and related-object values to fetch with each card, among them
			// the chamber, bed name, diagnosis code, the movement's other division cards, its
			// summary epicrises and the patient's name, which GetPatientsWard reads for each row.
			query.Condition = container;
			query.TempTableMode = true;
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateIn));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDateOut));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeOut));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipOutcomeRecord));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaName));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate));
			query.ReturnAttributes.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.siaDateEnd));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), AKUZ.Entities.MOVEMENT.sicHospitalSummaryEpicriss, AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS.sipDivision));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards, AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards, AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards, AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMkb));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, BaseObject.SSDisplayName));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.silPermissionMovenments));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatIn));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.siaDatOut));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipDivision));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sicMovementResults, AKUZ.Entities.MOVEMENT_RESULT.sipStructureBed));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.AMBULANCE_EVENT.silListOfDestination));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaFIO));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sichDispanserisationInitStatus));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.siaCalcNumberIB));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.siaOperationTime));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.siaBeginTime));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipLastEvent));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sipCreatePost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.HOLD_OPERATION.sichReasonType));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.CANCEL_OPERATION.sichReasonType));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.HOLD_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
			query.ReturnAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.sicRouteToOperations, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));

			QueryResult tempTable = query.Run();
			// Sorting by real admission date fixes the order in which GetPatientsWard adds rows.
			tempTable.Sort(new LexemList(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn));
			
			return tempTable;
		}

		/// <summary>
		/// Applies the grid preference, adds one row per card returned by GetPatients, then fills
		/// the grid and restores saved settings and the current search.
		/// </summary>
		private void GetPatientsWard() {
			ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);
			foreach(MOVEMENTS_DIVISION_CARD card in GetPatients())
			{
				// Cards with neither a planned nor a real out date are skipped. So in the later
				// else branch, where the planned date is unset, the real out date is always set.
				if (card.PlannedOutDate.IsNull && card.RealDateOut.IsNull) {
					continue;
				}
				POST post = (POST)card.GetAttribute(MEDICAL_EPISODE.sipPost);
				// Finds when the patient entered this division without interruption: the
				// movement's division cards are sorted by admission and walked backwards from this
				// card while they are in the same division. Example: cards A (division X, 1st), B
				// (Y, 3rd), C (Y, 5th); for C the walk takes B's 3rd and stops at A, giving the
				// 3rd. If the card is not in the list, IndexOf gives -1 and the loop does not run.
				DateTime realDateInCurrentDivision = card.RealDateIn.Value;
				card.Movement.MovementsDivisionCards.Sort(new LexemList(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn)));
				for (int i = card.Movement.MovementsDivisionCards.IndexOf(card) - 1; i >= 0; --i) {
					MOVEMENTS_DIVISION_CARD mdc = (MOVEMENTS_DIVISION_CARD)card.Movement.MovementsDivisionCards[i];
					if (!BaseObject.Equals(mdc.Division, card.Division)) {
						break;
					}
					realDateInCurrentDivision = mdc.RealDateIn.Value;
				}
				
				// Sub-items must be added in the exact order of the fourteen column headers. Empty
				// values are written as a single space or "---" so that no column shifts.
				ListViewItem item = new ListViewItem();
				item.Text = realDateInCurrentDivision.ToString("dd.MM.yyyy HH:mm");
				if (card.PlannedOutDate.IsNull) {
					item.SubItems.Add(" ");
				} else {
					item.SubItems.Add(card.PlannedOutDate.Value.ToString("dd.MM.yyyy"));
				}
				if (card.RealDateOut.IsNull) {
					item.SubItems.Add(" ");
				} else {
					item.SubItems.Add(card.RealDateOut.Value.ToString("dd.MM.yyyy HH:mm"));
					// Rows for patients who really left on the current date are shown in green.
					if (card.RealDateOut.Value.Date == CurrentDate)	{
						item.ForeColor = System.Drawing.Color.Green;
					}
				}
				item.SubItems.Add(card.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB));
				item.SubItems.Add(card.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
				
				if (!card.Chamber.IsNull) {
					item.SubItems.Add(card.Chamber.Value);
				} else {
					item.SubItems.Add(" ");
				}
				if (card.StructureBed != null) {
					item.SubItems.Add(card.StructureBed.Name.Value);
				} else {
					item.SubItems.Add(" ");
				}
				if (card.Mkb.IsEmpty) {
					item.SubItems.Add(" ");
				} else {
					string diagnose = card.Mkb.Value;
					item.SubItems.Add(diagnose);
				}
				// The days-in-division column counts from the uninterrupted admission date found
				// above, not from this card's own admission.
				item.SubItems.Add(MOVEMENT_RESULT.GetFactDays(CurrentDate, realDateInCurrentDivision, card.Division).ToString());
				// The days-to-discharge column uses the planned date when there is one, otherwise
				// the real out date. Example: planned the 12th, current date the 10th at midnight
				// gives 2; a date already past gives a negative count.
				if (!card.PlannedOutDate.IsNull) {
					TimeSpan timeSpan = card.PlannedOutDate.Value.Date.Subtract(CurrentDate);
					item.SubItems.Add(timeSpan.Days.ToString());
					if (card.MovementTypeOut.IsNull) {
						item.SubItems.Add("---");
					} else {
						item.SubItems.Add(card.MovementTypeOut.ToString(null, null));
					}
					if (post != null) {
						item.SubItems.Add(post.DisplayName);
					} else {
						item.SubItems.Add(" ");
					}
					// The epicrisis column shows the text for "present" only when one of the
					// movement's summary epicrises belongs to the current division; the break
					// stops at the first match so the column gets a single value.
					bool hasSummaryEpicris = false;
					foreach (HOSPITAL_SUMMARY_EPICRIS summaryEpRemarketing in card.Movement.HospitalSummaryEpicriss) {
						if (BaseObject.Equals(summaryEpRemarketing.Division, CurrentDivision)) {
							hasSummaryEpicris = true;
							item.SubItems.Add("Имеется");
							break;
						}
					}
					if (!hasSummaryEpicris) {
						item.SubItems.Add("Отсутствует");
					}
					// With a planned date but no real discharge yet, the discharge-record column
					// is always shown as absent, whatever OutcomeRecord holds.
					if (card.RealDateOut.IsNull) {
						item.SubItems.Add("Отсутствует");
					} else if (card.OutcomeRecord != null) {
						item.SubItems.Add("Имеется");
					} else {
						item.SubItems.Add("Отсутствует");
					}
				} else {
					// This branch is reached only when the real out date is set (see the skip at
					// the top of the loop), so reading its value here is covered by that rule.
					TimeSpan timeSpan = card.RealDateOut.Value.Date.Subtract(CurrentDate);
					item.SubItems.Add(timeSpan.Days.ToString());
					item.SubItems.Add(card.MovementTypeOut.ToString(null, null));
					if (post != null) {
						item.SubItems.Add(post.DisplayName);
					} else {
						item.SubItems.Add(" ");
					}
					bool hasSummaryEpicris = false;
					foreach (HOSPITAL_SUMMARY_EPICRIS summaryEpRemarketing in card.Movement.HospitalSummaryEpicriss) {
						if (BaseObject.Equals(summaryEpRemarketing.Division, CurrentDivision)) {
							hasSummaryEpicris = true;
							item.SubItems.Add("Имеется");
							break;
						}
					}
					if (!hasSummaryEpicris) {
						item.SubItems.Add("Отсутствует");
					}
					if (card.OutcomeRecord != null) {
						item.SubItems.Add("Имеется");
					} else {
						item.SubItems.Add("Отсутствует");
					}
				}
				
				// The card is kept in the row's Tag so that selecting the row can hand it back as
				// the selected object.
				item.Tag = card;
				
				this.NetGrid.AddRowNetGrid(item, null);
			}
			
			// FillWithDataTable is called once after all rows are added, which builds the grid's
			// contents from them.
			this.NetGrid.FillWithDataTable();

			ArmExtension.RestoreSettings(this);
			// A blank is assigned first so that the search box text is always a new value, which
			// makes the grid apply the search to the freshly filled rows.
			this.NetGrid.SearchAsType.SearchText = " ";
			this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
		}
		
		
		/// <summary>
		/// Reads the selection from the grid even when fired by the list view. It keeps only a
		/// division card as SelectedObject, shows it in the info panel, and refreshes without
		/// reloading data so that menu states follow the selection.
		/// </summary>
		private void ListView_SelectedIndexChanged(object sender, EventArgs e) {
			this.SelectedObject = this.NetGrid.GetSelectedObject();
			var selectedCard = this.SelectedObject as MOVEMENTS_DIVISION_CARD;
			if (selectedCard != null) {
				this.SelectedObject = selectedCard;
				this.ARMMainForm.SetInfoPanel(selectedCard);
			} else {
				this.SelectedObject = null;
			}
			this.RefreshPattern(false);
		}
		
		/// <summary>
		/// Acts only on a selected division card. The branch taken depends on the workplace
		/// Context; other contexts do nothing.
		/// </summary>
		private void ListView_DoubleClick(object sender, EventArgs e) {
			var card = this.SelectedObject as MOVEMENTS_DIVISION_CARD;
			if (card != null) {
				switch (Context) {
						case "DivisionNurseWorkSpace":
				        case "DivisionNurseHeaderWorkSpace":
				            {
				           		// A nurse may edit only the card that is current for the movement
				           		// at the current date and time; any other card opens read-only and
				           		// the handler stops.
				           		var actualCard = ArmExtension.GetActualCard(card.Movement, CurrentDateTime);
								if (!card.Equals(actualCard)){
									PriteTra.Processes.UI.OpenFormProcess.Run(card, readOnly: true, contextPrefix: "NurseWorkSpace", isLoadingCircle: true);
									break;
								}

				                // Editing works on a clone so that a cancelled form leaves the
				                // listed card untouched. DivisionTo is captured before the form
				                // opens so that a transfer target set in the form can be detected
				                // afterwards.
				                MOVEMENTS_DIVISION_CARD cardClone = (MOVEMENTS_DIVISION_CARD)card.Clone();
				                DIVISION division = cardClone.DivisionTo;
				                VCLib.Common.Process process =
				                    PriteTra.Processes.UI.OpenFormProcess.Create(cardClone, readOnly: false, contextPrefix: "NurseWorkSpace", owner: this.ARMMainForm);
				                process.SetParameterValue("ActualDate", CurrentDate);
				                cardClone = process.Run()[process] as MOVEMENTS_DIVISION_CARD;
				                
				                // A null result means the form returned no card, so nothing is
				                // merged or saved.
				                if (cardClone != null) {
									if (division == null && cardClone.DivisionTo != null) {
										// When a transfer target was newly set and automatic
										// creation is on, globally or for this card, a follow-up
										// card is created in the target division.
										if (HospitalARMSClientModule.AutoCreatePerevod || cardClone.NeedAutoCreateResult.Value) {
											// Looks for at most one bed structure valid on the
											// current date (begun by today and either open-ended
											// or ending on or after today) that is linked to the
											// target division; if none exists, no follow-up card
											// is made.
											var query = new Query("AKUZ.STRUCTURE_BED");
											var container1 = new Criteria();
											container1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
											var container12 = new Criteria(ConditionType.Or);
											container12.Add(new Criterion(
																new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null))));
											container12.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual));
											container1.Add(container12);
											var container2 = new CriterionExists();
											container2.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
											container2.Condition = new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(cardClone.DivisionTo));
											container1.Add(container2);
											query.Condition = container1;
											query.Top = 1;
											QueryResult qr = query.Run();
											if (qr.Count == 1) {
												// The new card joins the same movement and is
												// admitted into the target division, coming from
												// this division, at the exact time the source card
												// really left; its admission day is that date
												// without the time.
												var card2 = MOVEMENTS_DIVISION_CARD.GetInstance(true, cardClone.Apartment);
												cardClone.Movement.MovementsDivisionCards.Add(card2);
												card2.AmbulanceEvent = cardClone.AmbulanceEvent;
												card2.AmbulanceCard = cardClone.AmbulanceCard;
												card2.Movement = cardClone.Movement;
												card2.Division = cardClone.DivisionTo;
												card2.DivisionFrom = cardClone.Division;
												card2.StructureBed = qr[0] as STRUCTURE_BED;
												card2.RealDateIn.Value = cardClone.RealDateOut.Value;
												card2.DateIn.Value = cardClone.RealDateOut.Value.Date;
												CHILD_REGISTRATION childReg;
												// For a child registration, burn state 3 or 4 closes
												// the new card on its admission day with movement
												// types 14 in and 15 out; other child registrations
												// get type 0 in, and non-child movements get type 2
												// in.
												if((childReg = cardClone.Movement as CHILD_REGISTRATION) != null) {
													if (!childReg.BurnState.IsNull && (childReg.BurnState.Value == 3 || childReg.BurnState.Value == 4)) {
														card2.DateOut.Value = card2.DateIn.Value;
														card2.RealDateOut.Value = card2.DateOut.Value;
														card2.MovementTypeIn.Value = 14;
														card2.MovementTypeOut.Value = 15;
													} else {
														card2.MovementTypeIn.Value = 0;
													}
												} else {
													card2.MovementTypeIn.Value = 2;
												}
											}
										}
									}

									// The edited clone, including any new card added to its
									// movement, is merged into the listed card before saving, then
									// the pattern reloads its data.
									card.MergeFrom(cardClone, MergeOverwriteMode.Overwrite, null);
                                    ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                                    this.RefreshPattern(true, true);
				                }
				            }
				            break;
						case "DutyDoctorWorkSpace":
						case "DivisionDoctorWorkSpace":
						case "DivisionHeaderWorkSpace":
						case "DayHospitalPolyclinicWorkspace":
						case "AnesthetistWorkSpace":
							// Doctors' workplaces require the division diagnosis code first;
							// without it a message is shown and no form opens.
							if (card.Mkb.IsEmpty) {
								MessageBox.Show("Установите текущий диагноз отделения");
								break;
							}
				        	bool isTreatingDoctor = false;
							// The treating-doctor check applies only to the duty, division doctor
							// and division head workplaces; for the other two contexts
							// isTreatingDoctor stays false.
							if (Context == "DutyDoctorWorkSpace" || Context == "DivisionDoctorWorkSpace" || Context == "DivisionHeaderWorkSpace") {
								if (this.IsTreatingDoctor) {
									// With no treat records at all, the doctor is told no treating
									// doctor is set and the handler returns.
									if (card.PostTreats.Count == 0) {
										MessageBox.Show("Не указан лечащий врач");
										return;
									}
									// The current post counts as treating when it has a record
									// whose care began on or before today and whose end date is
									// unset or after today. Example: with the end date equal to
									// today the record is skipped, so isTreatingDoctor stays false
									// unless another record qualifies.
									foreach (POST_TREAT postTreat in card.PostTreats) {
										if (BaseObject.Equals(postTreat.Post, CurrentPost)) {
											if (postTreat.BeginCareDate.Value.Date <= CurrentDate) {
												if (!postTreat.EndCareDate.IsNull) {
													if (postTreat.EndCareDate.Value.Date <= CurrentDate){
														continue;
													}
												}
												isTreatingDoctor = true;
												break;
											}
										}
									}
								}
							}
							// The diary form works on a clone of the card. It is keyed by the
							// medical episode id and receives a copy of every main-form workplace
							// attribute plus the clone and the treating-doctor flag.
							MOVEMENTS_DIVISION_CARD cloneCard = (MOVEMENTS_DIVISION_CARD)card.Clone();
							ArmDataForm armForm = CreateArmDataForm.DoctorDiaryForm(cloneCard.Movement.EmergencyEvent,
							                                                        this.ARMMainForm.SchemaComponent, this.Context);
							armForm.KeyOfUnique = cloneCard.MedicalEpisodeID.Value.ToString();
							foreach (KeyValuePair<string, object> data in this.ARMMainForm.ArmData) {
								armForm.DataFormAttribute.Add(data.Key, data.Value);
							}
							armForm.SetArmAttribute("CurrentCard", cloneCard);
							armForm.SetArmAttribute("IsTreatingDoctor", isTreatingDoctor);
							VCLib.Common.Process openFormProcess = null;
							// In MDI mode the form's outcome is handled later by Form_Result,
							// which receives the clone through the "delegateObj" value; otherwise
							// the form is created with the main form as its owner.
							if(HospitalARMSClientModule.UseMDIInterface){
								armForm.IsMDIForm = true;
								openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(armForm, false, this.Context);
								openFormProcess.SetDataValue("delegate", new MdiFormResult(Form_Result));
								openFormProcess.SetDataValue("delegateObj", cloneCard);
							}else{
								openFormProcess = PriteTra.Processes.UI.OpenFormProcess.Create(armForm, true, this.Context, this.ARMMainForm);
							}if (openFormProcess.Run()[openFormProcess] is EMERGENCY_EVENT) {
								card.MergeFrom(cloneCard, MergeOverwriteMode.Overwrite, null);
								card.Movement = card.Movement;
								card.Movement.EmergencyEvent = card.Movement.EmergencyEvent;
                                ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
                                this.RefreshPattern(true, true);
							}
							break;
				}
			}
		}
		
		/// <summary>
		/// Callback for the MDI diary form. When the process output converts to false (a null
		/// output also converts to false), it saves the clone stored as "delegateObj", not the
		/// listed card, and refreshes.
		/// </summary>
		private void Form_Result(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput){
			if(!Convert.ToBoolean(processOutput[process])){
				var card = process.GetDataValue("delegateObj") as MOVEMENTS_DIVISION_CARD;
				if(card != null){
					ArmExtension.ArmSave(card, ArmExtension.ArmSaveMode.Merge);
					// Nothing is refreshed once the main form is closing. Otherwise the shown
					// pattern is refreshed: this one if it is selected, or the selected one if it
					// is of the same type.
					if(!this.ARMMainForm.Close){
						if(this.ARMMainForm.SelectPattern == this){
							this.RefreshPattern(true, true);
						}else if(this.ARMMainForm.SelectPattern.GetType() == this.GetType()){
							this.ARMMainForm.SelectPattern.RefreshPattern(true, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Standard designer disposal: releases the components container, if one was created,
		/// before the base class disposes the controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the search box docks at the top, and the list view fills the rest with
		/// fourteen columns in the same order as the sub-items GetPatientsWard adds. The list
		/// view's selection and double-click events go to the same handlers as the grid's.
		/// </summary>
		private void InitializeComponent() {
			this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
			this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// searchControl1
			// 
			this.searchControl1.BackColor = System.Drawing.Color.Transparent;
			this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.searchControl1.Location = new System.Drawing.Point(0, 0);
			this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
			this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
			this.searchControl1.Name = "searchControl1";
			this.searchControl1.Size = new System.Drawing.Size(976, 27);
			this.searchControl1.TabIndex = 0;
			// 
			// scallableListView1
			// 
			this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9,
				this.columnHeader10,
				this.columnHeader11,
				this.columnHeader12,
				this.columnHeader13,
				this.columnHeader14});
			this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scallableListView1.EditorMode = false;
			this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.scallableListView1.FullRowSelect = true;
			this.scallableListView1.GridLines = true;
			this.scallableListView1.GroupItemByColor = false;
			this.scallableListView1.HideSelection = false;
			this.scallableListView1.Location = new System.Drawing.Point(0, 27);
			this.scallableListView1.MultiSelect = false;
			this.scallableListView1.Name = "scallableListView1";
			this.scallableListView1.OwnerDraw = true;
			this.scallableListView1.ShowItemToolTips = true;
			this.scallableListView1.Size = new System.Drawing.Size(976, 449);
			this.scallableListView1.TabIndex = 1;
			this.scallableListView1.UseCompatibleStateImageBehavior = false;
			this.scallableListView1.View = System.Windows.Forms.View.Details;
			this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата поступления";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Плановая дата выписки";
			this.columnHeader2.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Реальная дата выписки";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "ИБ";
			this.columnHeader4.Width = 40;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "ФИО";
			this.columnHeader5.Width = 175;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Палата";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Профиль койки";
			this.columnHeader7.Width = 100;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Диагноз";
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Кол-во дней в отделении";
			this.columnHeader9.Width = 90;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "До выписки(дн.)";
			this.columnHeader10.Width = 100;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Тип выписки";
			this.columnHeader11.Width = 100;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Лечащий врач";
			this.columnHeader12.Width = 150;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Наличие эпикриза";
			this.columnHeader13.Width = 110;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Наличие выписки";
			this.columnHeader14.Width = 110;
			// 
			// PatientsOutcomePattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.scallableListView1);
			this.Controls.Add(this.searchControl1);
			this.Name = "PatientsOutcomePanel";
			this.Size = new System.Drawing.Size(976, 476);
			this.ResumeLayout(false);
		}
	}
}
