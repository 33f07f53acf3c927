/*
 * Shows an operating-room worklist for one hospital division and opens the anaesthesia,
 * examination, operation-plan and cancellation records behind each row. GetInteriorLocation
 * rebuilds the list in two queries: it first collects the division's current movement cards into
 * patientElements, keyed by event id, then loads the routes to operation for those events and adds
 * one row per route, with the route kept in the row's Tag. Changing the division, the date or the
 * day filter reloads the list. The context-menu and double-click handlers need one selected row,
 * and every handler except the anaesthesia-plan one also needs a doctor post chosen. Changes are
 * made on a cloned route first, merged back into the listed route only when the opened form
 * returns a result, saved with ArmExtension.ArmSave, and followed by another reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.MaskedEditControls;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls.TreeView;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using PriteTra.UI.Models;

using AKUZ.Entities;
using AKUZ.Client;
using AKUZ.Common;
using Query = PriteTra.Expression.Query;


namespace AKUZ.Client
{
	/// <summary>
	/// Main form of the anaesthesia workstation. State shared between its handlers is the selected
	/// day, the event-to-patient map and the rows of MovListView.
	/// </summary>
	public class AnesthesiaArmMainForm : BaseForm
	{
		private TableLayoutPanel tableLayoutPanel1;
		private Label label4;
		private RadioButton AllDaysRadioButton;
		private RadioButton ThisDayRadioButton;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ColumnHeader columnHeader15;
		private DateTimePicker dateTimePicker1;
		private Label label1;
		private Label label2;
		private LinkBox postLinkBox1;
		/// <summary>
		/// Records the flag passed to the last CanClose call; it starts as true.
		/// </summary>
		public bool DiscardData = true;
		private IContainer components;
		private Label OperationRoomWorktimeLabel;
		private LinkBox DivisionLinkBox;
		private SmartListView MovListView;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Backing field of _selectDay. The constructor sets it to the date only; the picker
		/// handler stores the picker value with its time of day.
		/// </summary>
		private DateTime selectDay;
		private DateTime _selectDay
		{
			get { return selectDay; }
			set { selectDay = value; }

		}

		/// <summary>
		/// Filled by GetInteriorLocation with one entry per emergency event id. The route query's
		/// In filter reads its keys, and the row builder reads its values for the name and ward
		/// columns.
		/// </summary>
		private Dictionary<Guid, Element> patientElements = new Dictionary<Guid, Element>();

		/// <summary>
		/// Both link boxes are restricted by hidden filters to the local branch: divisions
		/// directly, and posts through the division of their resource.
		/// </summary>
		public AnesthesiaArmMainForm()
		{
			// Это необходимо для поддержки конструктора форм Windows.
			InitializeComponent();

			// The date part only, so the first load compares against midnight of the current local
			// date.
			this._selectDay = LocalConfiguration.GetDateTime().Date;
			this.postLinkBox1.Entity = "AKUZ.POST";
			this.DivisionLinkBox.Entity = "AKUZ.DIVISION";
			this.dateTimePicker1.Value = this._selectDay;
			this.DivisionLinkBox.HiddenFilter =
				new Criterion(new Path(DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch, null));
			this.postLinkBox1.HiddenFilter =
				new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch, null));

		}


		/// <summary>
		/// Stores the discard flag before the base class decides whether the form may close.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			this.DiscardData = discardData;
			return base.CanClose (discardData);
		}

		#region Оперативный отдел

		/// <summary>
		/// Rebuilds the worklist for the selected division. If no division is chosen, it returns
		/// before touching the list. With mdcedd given, the movement query is skipped and only that
		/// card is used. With index given, only that row is removed instead of the whole list. The
		/// map is reset either way, so the route query covers only the freshly collected events.
		/// </summary>
		private void GetInteriorLocation(MOVEMENTS_DIVISION_CARD mdcedd = null, int? index = null)
		{
			DIVISION division = null;
			if (DivisionLinkBox.SelectedObject != null)
			{
				division = DivisionLinkBox.SelectedObject as DIVISION;
			}

			if (division == null)
			{
				return;
			}

			QueryResult qr = new QueryResult();
			
			this.patientElements = new Dictionary<Guid, Element>();
			// Row removal by position happens before any query runs, so the index must refer to
			// the list as it stands on entry.
			if (index != null)
			{
				MovListView.Items[index.Value].Remove();
			}
			else
			{
				MovListView.Items.Clear();
			}

			if (mdcedd != null)
			{
				//1)Если пришло перемещение  
				qr.Add(mdcedd);
			}
			else
			{
				// Movement cards are limited to the local main medical institution, reached
				// through division and then branch.
				Query qMovements = new Query(MOVEMENTS_DIVISION_CARD._Entity);
				Criteria criteriaMovements = new Criteria();
				criteriaMovements.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
					new BaseObjectOperand(LocalConfiguration.LpuMain, null)));

				// When the division's type equals the DivisionType enum entry looked up with 6, a
				// card qualifies through its reanimation child cards, not its own division. It
				// needs at least one child card in this division that began on or before the
				// selected day and is not closed, or closes after that day.
				if (division.DivisionType.EqualsTo(UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["DivisionType", 6, null]))
				{
					CriterionChildExists cce = new CriterionChildExists();
					cce.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
					cce.EntityName = MOVEMENTS_DIVISION_REANIMATION_CARD._Entity;
					Criteria cceCondition = new Criteria();
					Criteria criteria11 = new Criteria(ConditionType.Or);

					criteria11.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(null)));
					criteria11.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(this._selectDay),
						CriterionOperator.Greater));

					cceCondition.Add(criteria11);

					cceCondition.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision),
						   new BaseObjectOperand(division, null)));

					cceCondition.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), new ConstOperand(this._selectDay),
						   CriterionOperator.LessOrEqual));

					cce.Condition = cceCondition;
					criteriaMovements.Add(cce);
				}
				else
				{
					// For other divisions the card itself must belong to the division and its
					// episode must be open on the selected day. For a selected day of the 10th, an
					// episode from the 8th to the 11th qualifies, and one from the 8th to the 10th
					// does not, because the out date must be strictly later.
					criteriaMovements.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn),
						new ConstOperand(this._selectDay), CriterionOperator.LessOrEqual));

					Criteria criteria1 = new Criteria(ConditionType.Or);
					criteria1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
					criteria1.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(_selectDay), CriterionOperator.Greater));

					criteriaMovements.Add(criteria1);


					criteriaMovements.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(division, null)));
				}


				qMovements.Condition = criteriaMovements;
				// Only the attributes read below are requested: episode dates, the patient's name
				// fields reached through movement, event and ambulance card, the event itself and
				// the ward.
				PathsCollection paths = new PathsCollection();
				paths.Add(new Path(MEDICAL_EPISODE.siaDateOut));
				paths.Add(new Path(MEDICAL_EPISODE.siaDateIn));
				paths.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
				paths.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
				paths.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent));
				paths.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
				qMovements.ReturnAttributes = paths;
				qr = qMovements.Run();
			}

			foreach (MOVEMENTS_DIVISION_CARD mdc in qr)
			{
				Element el = new Element();

				el.FIO = mdc.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO;
				// An empty ward leaves Chamber as string.Empty, so the ward column still gets a
				// sub-item.
				if (!mdc.Chamber.IsEmpty)
				{
					el.Chamber = mdc.Chamber.Value;
				}

				// Keyed by event id; a later movement of the same event replaces the earlier
				// one.
				this.patientElements[mdc.Movement.EmergencyEvent.EventID.Value] = el;
			}

			//Назначения в операционную
			Query qRoutes = new Query(ROUTE_TO_OPERATION._Entity);

			Criteria criteria = new Criteria();
			// The In filter takes an array, so the map's keys are copied out. Routes must belong
			// to one of the collected events and be routed to the same division.
			Guid[] values = new Guid[this.patientElements.Count];
			this.patientElements.Keys.CopyTo(values, 0);
			criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID),
				new ConstOperand(values), PriteTra.Expression.CriterionOperator.In));

			criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipRoutingDivision), new BaseObjectOperand(division, null)));

			// These return attributes cover every column and status check below, as well as the
			// relationship links that IsCancelled reads.
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaSummaryOperationName));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.siaRoomNumber));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaSurgeons));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol , OPERATION_PROTOCOL.sicOperationProtocolStages , OPERATION_PROTOCOL_STAGE.siaEndTime));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol , OPERATION_PROTOCOL.sicOperationProtocolStages , OPERATION_PROTOCOL_STAGE.sichStageType));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol , OPERATION_PROTOCOL.sicOperationProtocolStages , OPERATION_PROTOCOL_STAGE.sicOperationStageEvents , OPERATION_STAGE_EVENT.siaStageEventName));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationProtocol , OPERATION_PROTOCOL.siaCloseDateTime));
			qRoutes.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
			qRoutes.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silOperationAnaesthesiaPlan));
			qRoutes.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
			qRoutes.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
			qRoutes.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			qRoutes.Condition = criteria;


			qr = qRoutes.Run();
			// Sorting by planned date sets the row order. Rows are appended in that order.
			qr.Sort(new LexemList(ROUTE_TO_OPERATION.siaOperationPlannedDate));
			foreach (ROUTE_TO_OPERATION route in qr)
			{

				Element item;
				// Routes whose event has no entry in the map are skipped.
				if (this.patientElements.TryGetValue(route.AmbulanceEvent.EventID.Value, out item))
				{
					// In the single-day mode a route is kept when its planned date falls on the
					// selected day. Otherwise it is kept only if it has a planned operation whose
					// time falls on that day. A route with no planned operation is kept whatever
					// its planned date.
					if (ThisDayRadioButton.Checked)
					{
						if (route.OperationPlannedDate.Value.Date != this._selectDay.Date && route.PlannedOperation != null)
						{
							if (route.PlannedOperation.OperationTime.Value.Date != this._selectDay.Date)
							{
								continue;
							}
						}
					}

					// Columns in order: name, ward, operation name, operation time or a
					// not-assigned text, and protocol status. The route goes into Tag for the menu
					// handlers.
					ListViewItem listViewItem = new ListViewItem(item.FIO);
					listViewItem.Tag = route;
					listViewItem.SubItems.Add(item.Chamber);
					listViewItem.SubItems.Add(route.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
					if (route.PlannedOperation == null)
					{
						listViewItem.SubItems.Add("Не назначена");
					}
					else
					{
						listViewItem.SubItems.Add(route.PlannedOperation.OperationTime.Value.ToString());
					}
					// Status checks run in a fixed order. A missing protocol comes first, then a
					// linked cancellation record, then a stage of type 0, then the first stage
					// with no end time in collection order. After those come a closed protocol
					// and, last, the no-active-stage text.
					if (route.OperationProtocol == null)
					{
						listViewItem.SubItems.Add("Не инициализирован");
					}
					else if (IsCancelled(route))
					{
						listViewItem.SubItems.Add("Операция отменена");
					}
					else
					{
						bool isFounded = false;
						foreach (BaseObject bo in route.OperationProtocol.OperationProtocolStages)
						{
							if (((OPERATION_PROTOCOL_STAGE)bo).StageType.Value == 0)
							{
								isFounded = true;
								listViewItem.SubItems.Add("Операция отменена");
								break;
							}
						}

						if (!isFounded)
						{
							//ОПЕРАЦИЯ НЕ ОТМЕНЕНА И ПРОТОКОЛ ЕСТЬ

							//ИЩЕМ НЕ ЗАВЕРШЕННЫЙ ЭТАП
							foreach (OPERATION_PROTOCOL_STAGE stage in route.OperationProtocol.OperationProtocolStages)
							{
								if (stage.EndTime.IsNull)
								{
									// The open stage is shown by the text of its stage type.
									listViewItem.SubItems.Add(stage.StageType.ToString(null, null));
									isFounded = true;
									break;
								}
							}

							//если не нашли не заверш. этап 
							if (!isFounded)
							{
								//проверяем, если протокол закрыт выводим надписть
								if (!route.OperationProtocol.CloseDateTime.IsNull)
								{
									listViewItem.SubItems.Add("Протокол закрыт");
								}
								else
								{
									listViewItem.SubItems.Add("Нет действующего этапа");
								}

							}
						}

					}

					MovListView.Items.Add(listViewItem);
				}
			}

		}

		/// <summary>
		/// Returns true as soon as any relationship of the route links to a CANCEL_OPERATION
		/// record, and false for a route with no relationships.
		/// </summary>
		bool IsCancelled(ROUTE_TO_OPERATION route)
		{
			foreach (BaseObject o in route.Relationships)
			{
				if (((MEDICAL_RECORD_RELATIONSHIP)o).MedicalRecordLink is CANCEL_OPERATION)
				{
					return true;
				}
			}

			return false;
		}
		#endregion

		/// <summary>
		/// Reloads only when a division is actually selected. Clearing the box leaves the current
		/// rows in place.
		/// </summary>
		private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DivisionLinkBox.SelectedObject != null)
				this.GetInteriorLocation();
		}

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			// The stored value keeps the picker's time of day. The movement criteria compare
			// against it as is, while the day filter uses only its date.
			this._selectDay = this.dateTimePicker1.Value;
			this.GetInteriorLocation();
		}

		/// <summary>
		/// CheckedChanged fires on both radio buttons when the choice changes. Each handler reacts
		/// only to the button that became checked, so one switch causes one reload.
		/// </summary>
		private void AllDaysRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.AllDaysRadioButton.Checked)
			{
				this.GetInteriorLocation();
			}
		}

		private void ThisDayRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ThisDayRadioButton.Checked)
			{
				this.GetInteriorLocation();
			}
		}

		/// <summary>
		/// Opens the existing anaesthesia plan of the selected route, or builds a new one on a
		/// clone of the route. The list is reloaded in both cases.
		/// </summary>
		private void AnastesiaPlanMenuItem_Click(object sender, EventArgs e)
		{
			if (MovListView.SelectedItems.Count != 1) return;
			ROUTE_TO_OPERATION selectedRoute = MovListView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
			if (selectedRoute.OperationAnaesthesiaPlan != null)
			{
				OpenFormProcess.Run(selectedRoute.OperationAnaesthesiaPlan, true);
			}
			else
			{
				// The clone is extended with the patient's birthday, name and hospitalisation
				// weight. The weight is reached by treating the event as an EMERGENCY_EVENT, and
				// Fetch loads these attributes into the clone.
				ROUTE_TO_OPERATION selectedRouteTemp = (ROUTE_TO_OPERATION)selectedRoute.Clone();
				selectedRouteTemp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent , EVENT_BASE.sipAmbulanceCard , AMBULANCE_CARD.sipPatient , PATIENT.siaBirthday));
				selectedRouteTemp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent , EVENT_BASE.sipAmbulanceCard , AMBULANCE_CARD.sipPatient , PATIENT.siacFIO));
                selectedRouteTemp.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent , new StepAs(EMERGENCY_EVENT._Entity) , EMERGENCY_EVENT.silPrepareDataHospitalisation , PREPARE_DATA_HOSPITALISATION.siaWeight));
				selectedRouteTemp.Fetch(false);

                // A new plan is not started without a recorded hospitalisation weight.
                if (((EMERGENCY_EVENT)selectedRouteTemp.AmbulanceEvent).PrepareDataHospitalisation == null || 
					((EMERGENCY_EVENT)selectedRouteTemp.AmbulanceEvent).PrepareDataHospitalisation.Weight.IsNull)
				{ 
					MessageBox.Show("При госпитализации не указан вес пациента", "Ошибка");
					return;
				}

				// The plan is created in the clone's apartment and linked both ways: to the route,
				// and to the event, where it is added to the event's records.
				OPERATION_ANAESTHESIA_PLAN anaByl =
					selectedRouteTemp.Apartment.GetInstance(OPERATION_ANAESTHESIA_PLAN._Entity,
						true) as OPERATION_ANAESTHESIA_PLAN;
				selectedRouteTemp.OperationAnaesthesiaPlan = anaByl;
				selectedRouteTemp.AmbulanceEvent.AmbulanceRecords.Add(anaByl);
				anaByl.AmbulanceEvent = selectedRouteTemp.AmbulanceEvent;
				//работаем с расчетным возрастом
				anaByl.RouteToOperation = selectedRouteTemp;

				TimeSpan ts = new TimeSpan(LocalConfiguration.GetDateTime().Ticks -
										   anaByl.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.Ticks);
				DateTime dateBirthday = anaByl.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.Date;
				DateTime today = LocalConfiguration.GetDateTime().Date;
				// Fixed divisors for the age estimate: one month is taken as 30.5 days and one
				// year as 365.3 days, both in milliseconds. A patient born 400 days before today
				// gets CalcAgeMonth = floor(400 / 30.5) = 13 and CalcAgeYear = floor(400 / 365.3)
				// = 1.
				double valueDivisionMiliSecMonthAsCoeff = 30.5 * 24 * 60 * 60 * 1000;
				double valueDivisionMiliSecYearsAsCoeff = 24 * 60 * 60 * 1000 * 365.3;

				// CalcAgeDay uses the full current time against the stored birthday value, while
				// the month and year counts use dates only, so the day count can differ by one
				// from the date difference. For the day count Convert.ToInt32 rounds to nearest,
				// with ties to even; the month and year counts are truncated.
				anaByl.CalcAgeDay.Value = Convert.ToInt32(ts.TotalDays);
				anaByl.CalcAgeMonth.Value =
					(int)((today - dateBirthday).TotalMilliseconds / valueDivisionMiliSecMonthAsCoeff);
				anaByl.CalcAgeYear.Value =
					(int)((today - dateBirthday).TotalMilliseconds / valueDivisionMiliSecYearsAsCoeff);
                if (((EMERGENCY_EVENT)anaByl.AmbulanceEvent).PrepareDataHospitalisation != null)
				{
					
				anaByl.Weight.Value =
					((EMERGENCY_EVENT)anaByl.AmbulanceEvent).PrepareDataHospitalisation.Weight.Value;
				// Estimated weight by age band: a 3-year-old gets 3*2+8 = 14, and an 8-year-old
				// gets 8*3+7 = 31. Ages 13–15 get 50 and ages 16–18 get 65. Under one month gives
				// 3.5, and 6 months gives 6*0.5+4 = 7. Any other age gets -1.
				if (anaByl.CalcAgeYear.Value >= 1 && anaByl.CalcAgeYear.Value <= 5)
				{
					anaByl.Estwt.Value = anaByl.CalcAgeYear.Value * 2 + 8;
				}
				else if (anaByl.CalcAgeYear.Value > 5 && anaByl.CalcAgeYear.Value <= 12)
				{
					anaByl.Estwt.Value = anaByl.CalcAgeYear.Value * 3 + 7;
				}
				else if (anaByl.CalcAgeYear.Value > 12 && anaByl.CalcAgeYear.Value <= 15)
				{
					anaByl.Estwt.Value = 50;
				}
				else if (anaByl.CalcAgeYear.Value > 15 && anaByl.CalcAgeYear.Value <= 18)
				{
					anaByl.Estwt.Value = 65;
				}
				else if (anaByl.CalcAgeMonth.Value < 1)
				{
					anaByl.Estwt.Value = 3.5m;
				}
				else if (anaByl.CalcAgeMonth.Value >= 1 && anaByl.CalcAgeMonth.Value < 12)
				{
					anaByl.Estwt.Value = (decimal)((anaByl.CalcAgeMonth.Value * 0.5) + 4);
				}
				else
				{
					anaByl.Estwt.Value = -1;
				}
				}
				else
				{
					// Without hospitalisation data, weight is set to 0 and the estimate to -1.
					anaByl.Weight.Value = 0;
					anaByl.Estwt.Value = -1;
				}

				// A non-null result from the form lets the clone's changes be merged into the
				// listed route and saved. Otherwise the clone and its new plan are dropped.
				anaByl = OpenFormProcess.Run(anaByl, true, null, this, null) as OPERATION_ANAESTHESIA_PLAN;

				if (anaByl != null)
				{
					selectedRoute.MergeFrom(selectedRouteTemp, MergeOverwriteMode.Overwrite);
					ArmExtension.ArmSave(selectedRoute, ArmExtension.ArmSaveMode.Merge);
				}
			}

			this.GetInteriorLocation();
		}

		/// <summary>
		/// Opens the route itself for planning, and reloads only when the form hands back a route.
		/// </summary>
		private void OperationPlanMenuItem_Click(object sender, EventArgs e)
		{
			if (MovListView.SelectedItems.Count > 0 && postLinkBox1.SelectedObject != null)
			{
				if (OpenFormProcess.Run(MovListView.SelectedItems[0].Tag as ROUTE_TO_OPERATION, true) is ROUTE_TO_OPERATION)
				{
					this.GetInteriorLocation();
				}

			}
		}

		/// <summary>
		/// A double-click opens the operation protocol of the row, if it has one, and reloads when
		/// the form returns a protocol.
		/// </summary>
		private void MovListView_DoubleClick(object sender, EventArgs e)
		{
			if (MovListView.SelectedItems.Count > 0 && postLinkBox1.SelectedObject != null)
			{
				var item = MovListView.SelectedItems[0];
				if (((ROUTE_TO_OPERATION)item.Tag).OperationProtocol != null
				    && OpenFormProcess.Run (((ROUTE_TO_OPERATION)item.Tag).OperationProtocol,
					    true) is OPERATION_PROTOCOL)
					this.GetInteriorLocation ();
			}
		}

		/// <summary>
		/// Opens the selected doctor's ward examination for the route's event. It edits a clone of
		/// an existing one for the chosen post, or else creates a new one.
		/// </summary>
		private void MedicalExaminationMenuItem_Click(object sender, EventArgs e)
		{
			if (MovListView.SelectedItems.Count > 0 && postLinkBox1.SelectedObject != null)
			{
				ROUTE_TO_OPERATION route = MovListView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;
				AMBULANCE_EVENT ambEvent = route.AmbulanceEvent;
				// The fetch adds the post of each examination record, so the post comparison below
				// can match records against the chosen doctor.
				ambEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords , new StepAs(DOCTOR_WARD_EXAMINATION._Entity) , MEDICAL_RECORD.sipPost));
				ambEvent.Fetch(false);

				DOCTOR_WARD_EXAMINATION doctorRecord = null;

				foreach (BaseObject o in ambEvent.AmbulanceRecords)
				{
					var anotherRecord = o as DOCTOR_WARD_EXAMINATION;
					if (anotherRecord != null && BaseObject.Equals(anotherRecord.Post, postLinkBox1.SelectedObject))
					{
						// The first matching record is cloned, so edits in the form do not touch
						// the copy held by the event.
						doctorRecord = (DOCTOR_WARD_EXAMINATION)anotherRecord.Clone();
						break;
					}
				}

				if (doctorRecord == null)
				{
					ROUTE_TO_OPERATION routeTemp = 
						(ROUTE_TO_OPERATION)route.Clone();

					// The new record lives in a clone's apartment. GetTheSame supplies the event
					// and movement objects from that apartment before they are linked.
					doctorRecord = 
						(DOCTOR_WARD_EXAMINATION)routeTemp.Apartment.GetInstance(
							DOCTOR_WARD_EXAMINATION._Entity, true);

					doctorRecord.AmbulanceEvent = 
						routeTemp.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(doctorRecord.Apartment);

					doctorRecord.EmergencyEvent =
						(EMERGENCY_EVENT)routeTemp.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(doctorRecord.Apartment);

					doctorRecord.AmbulanceEvent.AmbulanceRecords.Add(doctorRecord);

					if (routeTemp.Movement != null)
					{
						doctorRecord.Movement = routeTemp.Movement.GetTheSame<MOVEMENT>(doctorRecord.Apartment);
					}

					doctorRecord.Post = (POST)this.postLinkBox1.SelectedObject;
					// The examination is dated with the selected day, including any time of day
					// the picker set.
					doctorRecord.PostingDate.Value = this._selectDay;
				}

				var p = new DoctorInspectCardFormNew(UIHelper.GetSchemaComponent(this), -1, null, false);
				p.Data = doctorRecord;
				OpenFormProcess.Run(p, true);
				
				// The forced fetch after the form closes reloads the event's records and their
				// posts.
				ambEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords , new StepAs(DOCTOR_WARD_EXAMINATION._Entity) , MEDICAL_RECORD.sipPost));
				ambEvent.Fetch(true);
			}
		}

		/// <summary>
		/// Cancels the selected operation, or edits its existing cancellation records. When the
		/// route has no cancellation and IsValid fails, nothing happens.
		/// </summary>
		private void OtmenaMenuItem_Click(object sender, EventArgs e)
		{
			if (this.MovListView.SelectedItems.Count > 0 && postLinkBox1.SelectedObject != null)
			{
				ROUTE_TO_OPERATION route = MovListView.SelectedItems[0].Tag as ROUTE_TO_OPERATION;

				var links = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(route.Relationships);
				if (links.Count == 0 && this.IsValid())
				{
					// A new cancellation record is linked to a clone of the route with
					// relationship type 0 in both directions, so either record can reach the
					// other.
					ROUTE_TO_OPERATION routeTemp = (ROUTE_TO_OPERATION)route.Clone();
					CANCEL_OPERATION cancelOperation = (CANCEL_OPERATION)CANCEL_OPERATION.GetInstance(CANCEL_OPERATION._Entity, true);
					cancelOperation.AmbulanceEvent = routeTemp.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(cancelOperation.Apartment);

					MEDICAL_RECORD_RELATIONSHIP cancelRelationship = (MEDICAL_RECORD_RELATIONSHIP)routeTemp.Relationships.AddNewChild();
					cancelRelationship.MedicalRecordLink = cancelOperation;
					cancelRelationship.RelationshipType.Value = 0;

					MEDICAL_RECORD_RELATIONSHIP routeRelastionship = (MEDICAL_RECORD_RELATIONSHIP)cancelOperation.Relationships.AddNewChild();
					routeRelastionship.MedicalRecordLink = routeTemp;
					routeRelastionship.RelationshipType.Value = 0;

					// The path passed here places the cancellation among the event's records when
					// the form opens it.
					cancelOperation = OpenFormProcess.Run(cancelOperation, true, this.Context, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords)) as CANCEL_OPERATION;
					if (cancelOperation != null)
					{
						if (routeTemp.OperationProtocol != null)
						{
							// If the protocol's current stage is not a cancellation (type 0) and
							// its type is below 4, the user may close it at the cancellation's
							// posting time with its author. A type 0 stage is then appended,
							// starting at that same time.
							OPERATION_PROTOCOL_STAGE actualStage = routeTemp.OperationProtocol.GetActualStage(false, true);
							if (actualStage != null && actualStage.StageType.Value != 0 && actualStage.StageType.Value < 4)
							{
								if (MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
								{
									actualStage.ClosePost = cancelOperation.Post;
									actualStage.EndTime.Value = cancelOperation.PostingDate.Value;
									OPERATION_PROTOCOL_STAGE protocolStatge =
										(OPERATION_PROTOCOL_STAGE)routeTemp.OperationProtocol.OperationProtocolStages.AddNewChild();
									protocolStatge.StageType.Value = 0; //отмена операции
									protocolStatge.CreatePost = actualStage.ClosePost;
									protocolStatge.BeginTime.Value = actualStage.EndTime.Value;
								}
							}
						}

						// The clone is merged into the listed route and the new record is added to
						// its event before the single save.
						route.MergeFrom(routeTemp, MergeOverwriteMode.Overwrite);
						route.AmbulanceEvent.AmbulanceRecords.Add(cancelOperation);
						ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
						this.GetInteriorLocation();
					}
				}
				else if (links.Count > 0)
				{
					List<BaseObject> list = new List<BaseObject>();
					foreach (var link in links)
					{
						// Each linked cancellation is opened through a cloned relationship. Only
						// records the form returns as modified are collected for merging.
						MEDICAL_RECORD_RELATIONSHIP tempRel = (MEDICAL_RECORD_RELATIONSHIP)link.Clone();
						BaseObject changed = OpenFormProcess.Run(tempRel.MedicalRecordLink, true, this.Context, this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
						if (changed != null && changed.IsModified())
						{
							// The route is reached from the cloned relationship, so protocol
							// changes land on that clone and travel with the merge below.
							ROUTE_TO_OPERATION tmpRoute = (ROUTE_TO_OPERATION)tempRel.MedicalRecord;
							if (tmpRoute.OperationProtocol != null)
							{
								OPERATION_PROTOCOL_STAGE actualStage = tmpRoute.OperationProtocol.GetActualStage(false, true);
								if (actualStage != null && actualStage.StageType.Value != 0 && actualStage.StageType.Value < 4)
								{
									if (MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
									{
										actualStage.ClosePost = ((CANCEL_OPERATION)tempRel.MedicalRecordLink).Post;
										actualStage.EndTime.Value = ((CANCEL_OPERATION)tempRel.MedicalRecordLink).PostingDate.Value;
										OPERATION_PROTOCOL_STAGE protocolStatge =
											(OPERATION_PROTOCOL_STAGE)tmpRoute.OperationProtocol.OperationProtocolStages.AddNewChild();
										protocolStatge.StageType.Value = 0; //отмена операции
										protocolStatge.CreatePost = actualStage.ClosePost;
										protocolStatge.BeginTime.Value = actualStage.EndTime.Value;
									}
								}
							}

							list.Add(tempRel);
						}
					}

					// All collected routes are merged into the listed route before one save and
					// one reload.
					if (list.Count > 0)
					{
						foreach (MEDICAL_RECORD_RELATIONSHIP rel in list)
						{
							route.MergeFrom(rel.MedicalRecord, MergeOverwriteMode.Overwrite);
						}
						ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
						this.GetInteriorLocation();

					}
				}
			}
		}		

		#region Windows Form Designer generated code
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer-created components only on explicit disposal, and then always
			// calls the base class.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.OperationRoomWorktimeLabel = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.LinkBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.MovListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AnastesiaPlanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MedicalExaminationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OperationPlanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OtmenaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.AllDaysRadioButton = new System.Windows.Forms.RadioButton();
			this.ThisDayRadioButton = new System.Windows.Forms.RadioButton();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.postLinkBox1 = new PriteTra.UI.LinkBox();
			this.contextMenuStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// OperationRoomWorktimeLabel
			// 
			this.OperationRoomWorktimeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationRoomWorktimeLabel.Location = new System.Drawing.Point(3, 0);
			this.OperationRoomWorktimeLabel.Name = "OperationRoomWorktimeLabel";
			this.OperationRoomWorktimeLabel.Size = new System.Drawing.Size(84, 25);
			this.OperationRoomWorktimeLabel.TabIndex = 2;
			this.OperationRoomWorktimeLabel.Text = "Отделение";
			this.OperationRoomWorktimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.DivisionLinkBox, 2);
			this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DivisionLinkBox.Location = new System.Drawing.Point(93, 3);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(627, 19);
			this.DivisionLinkBox.TabIndex = 3;
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			// 
			// MovListView
			// 
			this.MovListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader15,
            this.columnHeader1});
			this.tableLayoutPanel1.SetColumnSpan(this.MovListView, 3);
			this.MovListView.ContextMenuStrip = this.contextMenuStrip1;
			this.MovListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MovListView.FullRowSelect = true;
			this.MovListView.GridLines = true;
			this.MovListView.HeaderImages = null;
			this.MovListView.HideSelection = false;
			this.MovListView.Location = new System.Drawing.Point(3, 103);
			this.MovListView.MultiSelect = false;
			this.MovListView.Name = "MovListView";
			this.MovListView.ShowItemToolTips = true;
			this.MovListView.Size = new System.Drawing.Size(717, 442);
			this.MovListView.TabIndex = 0;
			this.MovListView.UseCompatibleStateImageBehavior = false;
			this.MovListView.View = System.Windows.Forms.View.Details;
			this.MovListView.DoubleClick += new System.EventHandler(this.MovListView_DoubleClick);
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "ФИО";
			this.columnHeader10.Width = 210;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Палата";
			this.columnHeader11.Width = 63;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Операция";
			this.columnHeader12.Width = 165;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Дата и время операции";
			this.columnHeader15.Width = 142;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наличие протокола ведения";
			this.columnHeader1.Width = 132;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnastesiaPlanMenuItem,
            this.MedicalExaminationMenuItem,
            this.OperationPlanMenuItem,
            this.OtmenaMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(326, 92);
			// 
			// AnastesiaPlanMenuItem
			// 
			this.AnastesiaPlanMenuItem.Name = "AnastesiaPlanMenuItem";
			this.AnastesiaPlanMenuItem.Size = new System.Drawing.Size(325, 22);
			this.AnastesiaPlanMenuItem.Text = "Назначение анестезиологического пособия";
			this.AnastesiaPlanMenuItem.Click += new System.EventHandler(this.AnastesiaPlanMenuItem_Click);
			// 
			// MedicalExaminationMenuItem
			// 
			this.MedicalExaminationMenuItem.Name = "MedicalExaminationMenuItem";
			this.MedicalExaminationMenuItem.Size = new System.Drawing.Size(325, 22);
			this.MedicalExaminationMenuItem.Text = "Осмотр врача анестезиолога-реаниматолога";
			this.MedicalExaminationMenuItem.Click += new System.EventHandler(this.MedicalExaminationMenuItem_Click);
			// 
			// OperationPlanMenuItem
			// 
			this.OperationPlanMenuItem.Name = "OperationPlanMenuItem";
			this.OperationPlanMenuItem.Size = new System.Drawing.Size(325, 22);
			this.OperationPlanMenuItem.Text = "Назначение на операцию";
			this.OperationPlanMenuItem.Click += new System.EventHandler(this.OperationPlanMenuItem_Click);
			// 
			// OtmenaMenuItem
			// 
			this.OtmenaMenuItem.Name = "OtmenaMenuItem";
			this.OtmenaMenuItem.Size = new System.Drawing.Size(325, 22);
			this.OtmenaMenuItem.Text = "Отменить операцию";
			this.OtmenaMenuItem.Click += new System.EventHandler(this.OtmenaMenuItem_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.Controls.Add(this.OperationRoomWorktimeLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.DivisionLinkBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label4, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.AllDaysRadioButton, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ThisDayRadioButton, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.postLinkBox1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.MovListView, 0, 4);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(723, 548);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Location = new System.Drawing.Point(3, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 25);
			this.label4.TabIndex = 92;
			this.label4.Text = "Cписок:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AllDaysRadioButton
			// 
			this.AllDaysRadioButton.AutoSize = true;
			this.AllDaysRadioButton.Checked = true;
			this.AllDaysRadioButton.Location = new System.Drawing.Point(93, 28);
			this.AllDaysRadioButton.Name = "AllDaysRadioButton";
			this.AllDaysRadioButton.Size = new System.Drawing.Size(43, 17);
			this.AllDaysRadioButton.TabIndex = 93;
			this.AllDaysRadioButton.TabStop = true;
			this.AllDaysRadioButton.Text = "все";
			this.AllDaysRadioButton.UseVisualStyleBackColor = true;
			this.AllDaysRadioButton.CheckedChanged += new System.EventHandler(this.AllDaysRadioButton_CheckedChanged);
			// 
			// ThisDayRadioButton
			// 
			this.ThisDayRadioButton.AutoSize = true;
			this.ThisDayRadioButton.Location = new System.Drawing.Point(219, 28);
			this.ThisDayRadioButton.Name = "ThisDayRadioButton";
			this.ThisDayRadioButton.Size = new System.Drawing.Size(95, 17);
			this.ThisDayRadioButton.TabIndex = 94;
			this.ThisDayRadioButton.Text = "текущий день";
			this.ThisDayRadioButton.UseVisualStyleBackColor = true;
			this.ThisDayRadioButton.CheckedChanged += new System.EventHandler(this.ThisDayRadioButton_CheckedChanged);
			// 
			// dateTimePicker1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.dateTimePicker1, 2);
			this.dateTimePicker1.Location = new System.Drawing.Point(93, 53);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
			this.dateTimePicker1.TabIndex = 97;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(3, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 25);
			this.label1.TabIndex = 95;
			this.label1.Text = "Дата";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Location = new System.Drawing.Point(3, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 25);
			this.label2.TabIndex = 95;
			this.label2.Text = "Врач";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// postLinkBox1
			// 
			this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel1.SetColumnSpan(this.postLinkBox1, 2);
			this.postLinkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.postLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.postLinkBox1.Location = new System.Drawing.Point(93, 78);
			this.postLinkBox1.Name = "postLinkBox1";
			this.postLinkBox1.Size = new System.Drawing.Size(627, 19);
			this.postLinkBox1.TabIndex = 96;
			// 
			// AnesthesiaArmMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "AnesthesiaArmMainForm";
			this.Size = new System.Drawing.Size(723, 548);
			this.contextMenuStrip1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Context menu of the list and its four items; their click handlers are wired in
        /// InitializeComponent.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem AnastesiaPlanMenuItem;
        private ToolStripMenuItem MedicalExaminationMenuItem;
        private ToolStripMenuItem OperationPlanMenuItem;
        private ToolStripMenuItem OtmenaMenuItem;
		#endregion

		/// <summary>
		/// Display data for one patient row: the name taken from the patient's cFIO and the ward.
		/// Chamber defaults to empty so a card without a ward still yields a sub-item.
		/// </summary>
		class Element
		{
			public string FIO;
			public string Chamber = string.Empty;
		}
	}
}
