/*
 * Schedules the operations of one day plan for one operating room. The left pane lists routes to
 * operation, and the right pane lists the plan's operations and the team of the operation selected
 * there. On the first refresh the medical service combo is filled and its first entry selected.
 * That builds one indicator check box per linked indicator and runs GetRoutes, so the route list
 * depends on both the service and the check boxes. Edits made through the handlers are saved with
 * ArmSave in Merge mode and followed by a refresh. Several fields carry state between handlers:
 * movelement, internalRefresh, cachedSurgeon and firstRefresh.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Diagnostics;
using PriteTra.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Client.Properties;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Report;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class OperationPlanForm : AKUZDataForm
	{
		/// <summary>
		/// The bound data object cast to the day plan. Every handler reads the room, block, date
		/// and planned operations through this property.
		/// </summary>
		private DAY_OPERATION_PLAN OperationPlan
		{
			get
			{
				return (DAY_OPERATION_PLAN)this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// Makes RefreshData do its filter and list setup only once; later refreshes go straight to
		/// the base refresh.
		/// </summary>
		private bool firstRefresh = true;

		/// <summary>
		/// A name and weight pair stored in each indicator check box's Tag; the box text comes from
		/// ToString. GetRoutes filters on the name only.
		/// </summary>
		private class IndicatorPanelItem
		{
			public string IndicatorName;
			public int IndicatorWeight;

			public override string ToString()
			{
				return IndicatorName;
			}
		}

		public OperationPlanForm()
		{
			InitializeComponent();

			// Created here so Copybutton_Click and InsertButton_Click can use the list without a
			// null check.
			cachedSurgeon = new List<OPERATION_LINK_POST>();
		}

		protected override void CustomInitControls()
		{
			// Each editor is bound to a path under the day plan before Connect, so the control
			// reads and writes that attribute.
			OperBlockLinkBox.SetDataPath(DAY_OPERATION_PLAN.sipOperationBlock);
			Connect(OperBlockLinkBox);

			OperRoomLinkBox.SetDataPath(DAY_OPERATION_PLAN.sipOperationRoom);
			this.Connect(OperRoomLinkBox);

			// The date lives on the parent division plan, so the path goes through
			// DivisionDayOperationPlan to OperationPlanDate.
			PlannedDateDateBox.SetDataPath(
				new Path(DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
						 DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
			this.Connect(PlannedDateDateBox);

			OperationPlanListView.SetDataPath(DAY_OPERATION_PLAN.sicPlannedOperations);
			// Column paths in header order: time, routing division of the route, medical service
			// and surgeons.
			PathsList plistOperationPlan = new PathsList();
			plistOperationPlan.Add(new Path(PLANNED_OPERATION.siaOperationTime));
			plistOperationPlan.Add(new Path(PLANNED_OPERATION.sipRouteToOperation,
											PRESCRIPTION_RECORD.sipRoutingDivision,
											BaseObject.SSDisplayName));
			plistOperationPlan.Add(new Path(PLANNED_OPERATION.sipMedicalService,
											BaseObject.SSDisplayName));
			plistOperationPlan.Add(new Path(PLANNED_OPERATION.siaSurgeons));
			OperationPlanListView.Attributes = plistOperationPlan;
			// Rows are kept ordered by operation time through this comparer.
			OperationPlanListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(PLANNED_OPERATION.siaOperationTime), false));
			this.Connect(OperationPlanListView);
			// Set after Connect, overriding the designer's single selection, so that Insert, Move
			// and Delete can act on several operations at once.
			OperationPlanListView.MultiSelect = true;

			SurgeonListView.SetDataPath(PLANNED_OPERATION.sicOperationLinkPosts);
			PathsList plistParticipant = new PathsList();
			plistParticipant.Add(new Path(OPERATION_LINK_POST.sichSurgeonType));
			plistParticipant.Add(new Path(OPERATION_LINK_POST.sipPost,
										  BaseObject.SSDisplayName));
			SurgeonListView.Attributes = plistParticipant;
			// The team list is connected to the operations list instead of the form, so it shows
			// the link posts of the operation selected there.
			OperationPlanListView.Connect(SurgeonListView);
		    SurgeonListView.MultiSelect = true;

            DivisionlinkBox.Entity = "AKUZ.DIVISION";
             Criteria ct = new Criteria();
            // Offers only divisions whose branch belongs to the configured main LPU; users can
            // search them by name or code.
            ct.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            DivisionlinkBox.HiddenFilter = ct;
            DivisionlinkBox.SetSearchPath(new Path(DIVISION.siaName), new Path(DIVISION.siaCode));
        }

		public override void RefreshData()
		{
			if (this.firstRefresh)
			{
				// Rooms offered for selection are limited to the plan's block. With no block, the
				// filter compares the room ID to a null constant.
				if ((this.OperationPlan.OperationBlock != null))
				{
                    this.OperRoomLinkBox.HiddenFilter = new Criterion(new Path(OPERATION_ROOM.sipOperationBlock), new BaseObjectOperand(this.OperationPlan.OperationBlock));
                    
                }
				else
				{
                    this.OperRoomLinkBox.HiddenFilter = new Criterion(new Path(OPERATION_ROOM.siaOperationRoomID), new ConstOperand((ConstOperand)null));
                }				
				// Limits the operations list to the plan's room, if one is set, and to the plan
				// date. See GetFilter.
				OperationPlanListView.ViewFilter = GetFilter();
				GetMedicalService();
				if (MedicalServiceComboBox.Items.Count>0)
				{
					// Items were just rebuilt, so the index moves from -1 to 0 and
					// SelectedIndexChanged builds the indicator boxes and runs GetRoutes.
					MedicalServiceComboBox.SelectedIndex = 0;
				}
				GetRoutes();
				this.firstRefresh = false;
			}
			base.RefreshData();			
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the paths that the list columns, filters and handlers read. These include each
			// planned operation's route, used when unlinking it, and the team's display names.
			PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(DAY_OPERATION_PLAN.sipOperationRoom);
			paths.Add(new Path(DAY_OPERATION_PLAN.sipOperationRoom, OPERATION_ROOM.sipOperationBlock));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sicOperationLinkPosts, OPERATION_LINK_POST.sipPost, BaseObject.SSDisplayName));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipOperationRoom, OPERATION_ROOM.sipOperationBlock));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipRouteToOperation));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipRouteToOperation));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipMedicalService));
			paths.Add(new Path(DAY_OPERATION_PLAN.sicPlannedOperations, PLANNED_OPERATION.sipRouteToOperation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
			return paths;
		}

		/// <summary>
		/// The date criterion is always added, and the room criterion only when the plan has a
		/// room, so a plan without a room shows all operations on that date.
		/// </summary>
		private Criteria GetFilter()
		{
			Criteria filter = new Criteria();
			if ((this.OperationPlan.OperationRoom != null))
			{
				filter.Add(new Criterion(new Path(PLANNED_OPERATION.sipOperationRoom), new BaseObjectOperand(this.OperationPlan.OperationRoom)));
			}
			filter.Add(new Criterion(new Path(PLANNED_OPERATION.sipDayOperationPlan,
											  DAY_OPERATION_PLAN.sipDivisionDayOperationPlan,
											  DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate),
									 new ConstOperand(this.OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value)));
			
			return filter;
		}

		private void OperBlockLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A new block invalidates the room choice. With a block, rooms are filtered to it.
			// Without one, the room is cleared and the filter removed.
			OperRoomLinkBox.ForceReadOnly = true;
                if (this.OperationPlan.OperationBlock != null)
                {
                    OperRoomLinkBox.HiddenFilter = new Criterion(new Path(OPERATION_ROOM.sipOperationBlock), new BaseObjectOperand(this.OperationPlan.OperationBlock));                    
                }
                else
                {
                    this.OperationPlan.OperationRoom = null;
                    OperRoomLinkBox.HiddenFilter = null;
                }
            // Reloads the room box so it reflects the new filter and the cleared room.
            OperRoomLinkBox.RefreshData();
		}

		private void OperRoomLinkBox_OnEdited(object sender, EventArgs e)
		{
            if (this.OperationPlan.OperationRoom != null)
            {
                // Rebuilds the right pane for the new room before the services and routes on the
                // left are reloaded.
                OperationPlanListView.ViewFilter = new Criterion(new Path(DAY_OPERATION_PLAN.sipOperationRoom), new BaseObjectOperand(this.OperationPlan.OperationRoom));                
            }
            else
            {
                OperationPlanListView.ViewFilter = new Criterion(new Path(DAY_OPERATION_PLAN.siaDayOperationPlanID), new ConstOperand((ConstOperand)null));
            }            
			OperationPlanListView.RefreshData();
			GetMedicalService();
			// Selecting the first service rebuilds the indicator boxes and the routes; GetRoutes
			// then runs once more.
			if (MedicalServiceComboBox.Items.Count>0)
			{
				MedicalServiceComboBox.SelectedIndex = 0;
			}
			GetRoutes();
		}

		private void SurgeonListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            OPERATION_ROOM operationroom = this.OperationPlan.OperationRoom;
            PLANNED_OPERATION plannedOperation = OperationPlanListView.SelectedObject as PLANNED_OPERATION;
            // The room is checked before the operation, so with neither chosen only the room
            // message appears.
            if (operationroom == null)
            {
                MessageBox.Show("Выберите операционную");
                return;
            }

            if (plannedOperation == null)
            {
                MessageBox.Show("Выберите операцию");
                return;
            }

            StandardListFormParameters listParameters = new StandardListFormParameters();
            listParameters.Entity = "AKUZ.OPERATION_TEAM_LINK_POST";
            // The picker offers only the team link posts set up for the current room, and several
            // can be chosen at once.
            listParameters.HiddenFilterLexem = new Criterion(OPERATION_TEAM_LINK_POST.sipOperationRoom, new BaseObjectOperand(operationroom));
            listParameters.MultiSelect = true;
            listParameters.Context = this.Context;
            listParameters.FetchAttributes = new PathsCollection();
            listParameters.FetchAttributes.Add(new Path(OPERATION_TEAM_LINK_POST.sichSurgeonType));
            listParameters.FetchAttributes.Add(new Path(OPERATION_TEAM_LINK_POST.sipPost,POST.sipWorker,WORKER.siaLastName));
            listParameters.FetchAttributes.Add(new Path(OPERATION_TEAM_LINK_POST.sipPost, BaseObject.SSDisplayName));
            
            // Returns null when the picker is closed without a choice, and in that case nothing is
            // added or saved.
            object obj = OpenListProcess.Run(listParameters, true);
            if (obj!=null)
            {
                foreach (OPERATION_TEAM_LINK_POST lp in (obj as QueryResult))
                {
                    // Each chosen post becomes a new child of the selected operation, copying its
                    // surgeon type and post.
                    OPERATION_LINK_POST oPlp = (OPERATION_LINK_POST)plannedOperation.OperationLinkPosts.AddNewChild();
                    oPlp.SurgeonType.Value = lp.SurgeonType.Value;
                    oPlp.Post = lp.Post;
                }
                // Saves only the changed operation, then refreshes the whole form so the team list
                // shows the new rows.
                ArmExtension.ArmSave(plannedOperation, ArmExtension.ArmSaveMode.Merge);
                this.RefreshData();
            }
		}

        /// <summary>
        /// Shared between Copy and Insert: Copy fills it from the visible team, and Insert replays
        /// it onto the selected operations.
        /// </summary>
        List<OPERATION_LINK_POST> cachedSurgeon;
		/// <summary>
		/// Copies the team shown for the current operation into cachedSurgeon, in place of the team
		/// copied before.
		/// </summary>
		private void Copybutton_Click(object sender, EventArgs e)
		{
            cachedSurgeon.Clear();
            foreach (ListViewItem i in SurgeonListView.Items)
            {
                OPERATION_LINK_POST op = (OPERATION_LINK_POST)((OPERATION_LINK_POST)i.Tag).Clone();
                cachedSurgeon.Add(op);
            }
		}

		private void InsertButton_Click(object sender, EventArgs e)
		{
            foreach (ListViewItem o in OperationPlanListView.SelectedItems)
            {
                PLANNED_OPERATION plop = o.Tag as PLANNED_OPERATION;
                // The existing team is removed before the cached members are added, so the cached
                // team replaces it. An empty cache leaves the operation with no team.
                plop.OperationLinkPosts.RemoveAll();
                foreach (OPERATION_LINK_POST olp in cachedSurgeon)
                {
                    OPERATION_LINK_POST opn = (OPERATION_LINK_POST)plop.OperationLinkPosts.AddNewChild();
                    opn.SurgeonType.Value = olp.SurgeonType.Value;
                    opn.Post = olp.Post;
                }
                // Each operation is saved on its own; the form refreshes once at the end. Example:
                // three cached members pasted onto two operations give two saves, each adding
                // three posts.
                ArmExtension.ArmSave(plop, ArmExtension.ArmSaveMode.Merge);
            }
            RefreshData();
		}

		private DateTime GetLastTime()
		{
			// The result always falls on the plan's calendar day. Only the time of day comes from
			// the dialog, the default or an existing operation.
			DateTime dt = this.OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value;
			DateTime minDate = dt.Date;
			// The first-time dialog is shown only when the operations list is empty. If the dialog
			// returns null, the start is 08:00, and OnAdd then proposes 10:00.
			if (OperationPlanListView.Items.Count<=0)
			{
				SelectFirstTimeForm stf = new SelectFirstTimeForm();
                stf.SchemaComponent = UIHelper.GetSchemaComponent(this);
				stf = OpenFormProcess.Run(stf, true, null, this ,null) as SelectFirstTimeForm;
				if (stf != null)
				{
					dt = stf.HourTimePicker.Value;
					minDate = minDate.AddHours(dt.Hour);
					minDate = minDate.AddMinutes(dt.Minute);
				}
				else
				{
					minDate = minDate.AddHours(8);
				}
			}
			OPERATION_ROOM room = this.OperationPlan.OperationRoom;
			List<PLANNED_OPERATION> pls = new List<PLANNED_OPERATION>();
			// Looks only at operations in the plan's current room, comparing rooms with
			// BaseObject.Equals.
			foreach (PLANNED_OPERATION op in this.OperationPlan.PlannedOperations)
			{
				if(BaseObject.Equals(room, op.OperationRoom))
				{
					pls.Add(op);
				}
			}
			if (pls.Count > 0)
			{
				// Sorts with BaseObjectComparer on operation time and takes the first element. Its
				// hour and minute are moved onto the plan day. Example: 10:30 gives 10:30 on the
				// plan day, and OnAdd proposes 12:30.
				ArrayList.Adapter(pls).Sort(new BaseObjectComparer(PLANNED_OPERATION.siaOperationTime,false));
				PLANNED_OPERATION pl = pls[0];
				dt = pl.OperationTime.Value;
				dt = minDate.AddHours(dt.Hour);
				dt = dt.AddMinutes(pl.OperationTime.Value.Minute);
				return dt;
			}
			// Reached when no operation is in this room. If the list was not empty, no dialog ran,
			// so this is midnight of the plan day.
			return minDate;
		}

		private DateTime GetFirstNoPlannedRoute()
		{
			// Fixed default date returned when the query finds nothing. GetMedicalService compares
			// against the same value to tell that case apart.
			DateTime date = new DateTime(1900, 01, 01);

			Query q = new Query("AKUZ.ROUTE_TO_OPERATION");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(ROUTE_TO_OPERATION.silPlannedOperation, new BaseObjectOperand("AKUZ.PLANNED_OPERATION")));
			criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipMovement, new BaseObjectOperand("AKUZ.MOVEMENT"),true));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
			q.Condition = criteria;
			QueryResult qr = q.Run();
			// Sorted by route date, and the first row gives the date.
			qr.Sort(new LexemList(PRESCRIPTION_RECORD.siaRouteDate));

			if (qr.Count > 0)
			{
				ROUTE_TO_OPERATION r = (ROUTE_TO_OPERATION)qr[0];
				date = r.RouteDate.Value;
			}
			return date;
		}

		private void GetMedicalService()
		{
			// All three lists are cleared first so they are rebuilt for the current room and date;
			// stale indicator boxes would otherwise drive GetRoutes.
			Indicatorpanel.Controls.Clear();
			OperationlistView.Items.Clear();
			MedicalServiceComboBox.Items.Clear();

			Query q = new Query("AKUZ.ROUTE_TO_OPERATION");
			Criteria criteria = new Criteria();

            DateTime d = GetFirstNoPlannedRoute();
            // When a route date was found, services come from all routes planned on or after it.
            // Otherwise they come only from routes planned on the plan's day.
            if (d > new DateTime(1900, 01, 01))
            {
                criteria.Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(d), CriterionOperator.GreaterOrEqual));
            }
            else
            {
                criteria.Add(new Criterion(ROUTE_TO_OPERATION.siaOperationPlannedDate, new ConstOperand(OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date)));
            }
			criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipMovement, new BaseObjectOperand("AKUZ.MOVEMENT"), true));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
			// Fetches each service's linked indicators with names and weights, so the selection
			// handler can build check boxes without another query.
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaIndicatorName));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, MEDICAL_SERVICE_LINK_INDICATOR.siaIndicatorWeigth));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaSummaryRiskWeight));

			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaIndicatorName));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.siaIndicatorWeigth));
			q.Condition = criteria;
			QueryResult qr = q.Run();
			// Sorting by service name gives an alphabetical combo, and the first row for each
			// service is the one kept.
			qr.Sort(new LexemList(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName)));
			List<string> lcodes = new List<string>();
			foreach (ROUTE_TO_OPERATION p in qr)
			{
				// Services are de-duplicated by code, so one service shared by many routes gives
				// one combo entry.
				if (!lcodes.Contains(p.MedicalService.Code.Value))
				{
					lcodes.Add(p.MedicalService.Code.Value);
					ComboItem cb = new ComboItem(p.MedicalService.Name.Value, p.MedicalService);
					MedicalServiceComboBox.Items.Add(cb);
				}
			}
		}

		private void MedicalServiceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Indicatorpanel.Controls.Clear();
			OperationlistView.Items.Clear();
			// Clearing the combo leaves the index at -1; then only the panel and list are cleared.
			if(MedicalServiceComboBox.SelectedIndex>-1)
				{
					// Each indicator linked to the chosen service becomes a check box that starts
					// checked, docked at the top of the panel.
					MEDICAL_SERVICE os = (MEDICAL_SERVICE)(MedicalServiceComboBox.SelectedItem as ComboItem).Tag;
					foreach (MEDICAL_SERVICE_LINK_INDICATOR oi in os.MedicalServiceLinkIndicators)
					{
						IndicatorPanelItem ipi = new IndicatorPanelItem();
						ipi.IndicatorName = oi.ResearchIndicator.IndicatorName.Value;
						ipi.IndicatorWeight = oi.IndicatorWeigth.Value;
						CheckBox cb = new CheckBox();
						cb.Tag = ipi;
						cb.Text = ipi.ToString();
						cb.Dock = DockStyle.Top;
						cb.Checked = true;
						cb.CheckedChanged += new EventHandler(Cb_CheckedChanged);
						Indicatorpanel.Controls.Add(cb);
					}

					// Runs once after all boxes exist. Their CheckedChanged handlers were attached
					// before Checked was set true, so no GetRoutes call comes from that.
					GetRoutes();
				}
		}

		private void Cb_CheckedChanged(object sender, EventArgs e)
		{
		    // Set during select all and deselect all, so that many toggles lead to one rebuild
		    // instead of one per box.
		    if (internalRefresh) { return; }
		    GetRoutes();
		}

		/// <summary>
		/// True only while SelectAll or DeselectAll changes the boxes.
		/// </summary>
		private bool internalRefresh;
		/// <summary>
		/// Chooses the direction of the move button. True means routes to plan; false means cancel
		/// the selected planned operations. The selection handlers set it.
		/// </summary>
		private bool movelement = true;
		private void GetRoutes()
		{
			OperationlistView.Items.Clear();

			List<string> checkedIndicators = new List<string>();
			// Only check boxes that are checked count; their Tag holds the IndicatorPanelItem with
			// the name to match.
			foreach (Control cb in Indicatorpanel.Controls)
			{
				CheckBox newCb = cb as CheckBox;

				if ((newCb != null)&&(newCb.Checked))
				{
					IndicatorPanelItem ipi = (IndicatorPanelItem)newCb.Tag;
					checkedIndicators.Add(ipi.IndicatorName);
				}
			}

			Query q = new Query("AKUZ.ROUTE_TO_OPERATION");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(ROUTE_TO_OPERATION.silPlannedOperation, new BaseObjectOperand("AKUZ.PLANNED_OPERATION")));
			criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipMovement, new BaseObjectOperand("AKUZ.MOVEMENT"), true));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));

			// A child-exists test on the route's prescription link indicators, matched by research
			// indicator name.
			CriterionChildExists alinkIndicator = new CriterionChildExists();
			alinkIndicator.EntityName = "AKUZ.PRESCRIPTION_RECORD_LINK_INDICATOR";
			alinkIndicator.Path = new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators);

			if (checkedIndicators.Count > 0)
			{
				// With names checked, a route matches if it has a linked indicator whose name is
				// in the checked list.
				alinkIndicator.Condition = new Criterion(new Path(PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator,RESEARCH_INDICATOR.siaIndicatorName),new ConstOperand(checkedIndicators.ToArray()), CriterionOperator.In);
			}
			else
			{
				// With no box checked, the child-exists test is inverted and given no name
				// condition.
				alinkIndicator.Not = true;
			}
			criteria.Add(alinkIndicator);
			q.Condition = criteria;

			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision,BaseObject.SSDisplayName));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision,DIVISION.siaName));
			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.sipMedicalService));

			q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.silPlannedOperation));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator, RESEARCH_INDICATOR.siaIndicatorName));
			q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, PRESCRIPTION_RECORD_LINK_INDICATOR.siaIndicatorWeigth));
			q.ReturnAttributes.Add(new Path(ROUTE_TO_OPERATION.siaSummaryRiskWeight));

			QueryResult qr = q.Run();
			// Rows are ordered by the routing division's name.
			qr.Sort(new LexemList(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName)));

			foreach (ROUTE_TO_OPERATION r in qr)
			{
				// Subitems follow the column headers: planned date, division, patient, diagnosis
				// and summary risk weight. The Tag keeps the route for the Delete key handler.
				ListViewItem item = new ListViewItem(r.OperationPlannedDate.Date.ToShortDateString());
				item.SubItems.Add(r.RoutingDivision.DisplayName);
                item.SubItems.Add(r.AmbulanceEvent.AmbulanceCard.Patient.FIO.Value);
				item.SubItems.Add(r.Diagnosis.Value);
				item.SubItems.Add(r.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryRiskWeight));
				item.Tag = r;
				this.OperationlistView.Items.Add(item);
			}
		}

		private void MoveToOperationRoombutton_Click(object sender, EventArgs e)
        {
            if (this.OperationPlan.OperationRoom == null)
            {
            MessageBox.Show("Выберите операционную в опер.блоке");
            return;
            }

			// movelement shows which list was selected last, and each direction needs a selection
			// in its own list.
			if ((movelement)&&(this.OperationlistView.SelectedItems.Count == 0))
			{
				MessageBox.Show("Выберите пациента для перевода");
				return;
			}

			if ((!movelement) && (this.OperationPlanListView.SelectedItems.Count == 0))
			{
				MessageBox.Show("Выберите операцию для отмены");
				return;
			}

			DateTime d = this.OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date;

            if (!movelement)
            {
                if (this.OperationPlanListView.SelectedItems.Count > 0)
                {
                    // Each selected operation is detached from its route and removed from the
                    // plan. The route can then be planned again, and one plan save stores all
                    // removals.
                    foreach (ListViewItem o in this.OperationPlanListView.SelectedItems)
                    {
                        PLANNED_OPERATION op = o.Tag as PLANNED_OPERATION;
                        op.RouteToOperation.PlannedOperation = null;
                        this.OperationPlan.PlannedOperations.Remove(op);
                    }
                    ArmExtension.ArmSave(this.OperationPlan, ArmExtension.ArmSaveMode.Merge);
                    GetRoutes();
                    RefreshData();
                }
            }
		}

		private void OperationPlanListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			OPERATION_ROOM room = this.OperationPlan.OperationRoom;
			if(room == null)
			{
				MessageBox.Show("Выберите операционную в опер.блоке");
				return;
			}
			if(MedicalServiceComboBox.SelectedIndex == -1)
			{
				MessageBox.Show("Не указана операционная");
				return;
			}

            // The new operation is added to a clone of the plan, so cancelling the editor leaves
            // the live plan without it.
            DAY_OPERATION_PLAN newb = (DAY_OPERATION_PLAN)this.OperationPlan.Clone();
			PLANNED_OPERATION pl = (PLANNED_OPERATION)newb.PlannedOperations.AddNewChild();
            pl.OperationRoom = this.OperationPlan.OperationRoom;
			ComboItem c = MedicalServiceComboBox.SelectedItem as ComboItem;
			pl.MedicalService = (MEDICAL_SERVICE)c.Tag;
			// Proposes a time two hours after GetLastTime, for example 08:00 becomes 10:00.
			pl.OperationTime.Value = GetLastTime().AddHours(2);

			PLANNED_OPERATION newPlop = OpenFormProcess.Run(pl, true, null, this, null) as PLANNED_OPERATION;
            if (newPlop!=null)
            {
                // Only an editor result that is not null copies the clone, with the new operation,
                // into the plan by overwrite merge. The plan is saved and refreshed either way.
                this.OperationPlan.MergeFrom(newb, MergeOverwriteMode.Overwrite, null);
            }
			
			ArmExtension.ArmSave(this.OperationPlan, ArmExtension.ArmSaveMode.Merge);
			GetRoutes();
			RefreshData();
		}

        private void GetRouteToOperation(Dictionary<string, int> dindicators)
        {
        }

		private void CommonLinkBox_OnEdited(object sender, EventArgs e)
		{
            Dictionary<string, int> dindicators = new Dictionary<string,int>();
			GetRouteToOperation(dindicators);
		}

		/// <summary>
		/// Rejects a date when this room already has a plan less than a day either side. The date is
		/// then set back to null, and the form refreshes either way.
		/// </summary>
		private void PlannedDateDateBox_OnEdited(object sender, EventArgs e)
		{
			if (!OperationPlan.DivisionDayOperationPlan.OperationPlanDate.IsNull)
			{
				Query q = new Query("AKUZ.DAY_OPERATION_PLAN");
				Criteria cr = new Criteria();
				cr.Add(new Criterion(DAY_OPERATION_PLAN.sipOperationRoom, new BaseObjectOperand(OperationPlan.OperationRoom)));
                // Both bounds are strict, so for plan day D, a plan at D-1 00:00 or D+1 00:00 does
                // not match, but one at D-1 12:00 does. Top is 1 because a single row is enough.
                cr.Add(new Criterion(new Path(DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(this.OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Date.AddDays(1)), CriterionOperator.Less));
				cr.Add(new Criterion(new Path(DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate), new ConstOperand(this.OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Date.AddDays(-1)), CriterionOperator.Greater));
				q.Condition = cr;
				q.Top = 1;
				QueryResult qr = q.Run();
				if (qr.Count>0)
				{
					MessageBox.Show(string.Concat("На дату ", OperationPlan.DivisionDayOperationPlan.OperationPlanDate.Date.ToShortDateString(), " уже имеется план операций"));
                    OperationPlan.DivisionDayOperationPlan.OperationPlanDate.IsNull = true;
				}
			}
			RefreshData();
		}

		private void SelectAllStripButton_Click(object sender, EventArgs e)
		{
			// The flag stops each box's CheckedChanged from calling GetRoutes; the list is rebuilt
			// once after the loop.
			internalRefresh = true;
			foreach (Control c in Indicatorpanel.Controls)
			{
				// The panel holds only the check boxes added by the combo handler, so the cast
				// gives a box for each control.
				CheckBox cb = c as CheckBox;
				cb.Checked = true;
			}
			internalRefresh = false;
			GetRoutes();
		}

		private void DeselectAllButton_Click(object sender, EventArgs e)
		{
			internalRefresh = true;
			foreach (Control c in Indicatorpanel.Controls)
			{
				CheckBox cb = c as CheckBox;
				cb.Checked = false;
			}
			internalRefresh = false;
			GetRoutes();
		}

		private void OperationPlanListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
            // The question is asked only when operations are selected; Cancel stops the delete.
            if ((OperationPlanListView.SelectedItems.Count>0)&&(MessageBox.Show("Удалить назначенные операции?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
            {
                return;
            }

            foreach (ListViewItem o in this.OperationPlanListView.SelectedItems)
            {
                PLANNED_OPERATION op = o.Tag as PLANNED_OPERATION;
                if (op!=null)
                {
                    // The route link is cleared before the operation is removed from the plan. The
                    // route is saved, so the route can be planned again.
                    ROUTE_TO_OPERATION r = op.RouteToOperation;
                    r.PlannedOperation = null;
                    this.OperationPlan.PlannedOperations.Remove(op);
                    ArmExtension.ArmSave(r, ArmExtension.ArmSaveMode.Merge);
                }
            }

            // Refreshes the plan side first, then rebuilds the route list.
            this.RefreshData();
			GetRoutes();
		}

		private void OperationlistView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (OperationlistView.SelectedItems.Count > 0)
			{
				// The arrow points right, toward the plan, and sets the direction to moving
				// routes. Clearing the selection only hides the image and leaves movelement as it
				// was.
				MoveToOperationRoombutton.Image = Resources._1rightarrow;
				movelement = true;
			}
			else
			{
				MoveToOperationRoombutton.Image = null;
			}
		}

		private void OperationPlanListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (OperationPlanListView.SelectedItems.Count > 0)
			{
				// The arrow points left, away from the plan, and sets the direction to cancelling
				// planned operations.
				MoveToOperationRoombutton.Image = Resources._1leftarrow;
				movelement = false;
			}
			else
			{
				MoveToOperationRoombutton.Image = null;
			}
		}

		private void OperationlistView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if ((OperationlistView.SelectedItems.Count > 0) && (MessageBox.Show("Удалить направление на оперативное лечение?","Удаление",MessageBoxButtons.OKCancel)==DialogResult.OK))
				{
					foreach (ListViewItem i in OperationlistView.SelectedItems)
					{
						// The route is taken out of its ambulance event's record list before
						// Delete marks it deleted.
						ROUTE_TO_OPERATION r = i.Tag as ROUTE_TO_OPERATION;
						r.AmbulanceEvent.AmbulanceRecords.Remove(r);
						r.Delete();
					}
					
				}
				// The plan save and both refreshes run on every Delete key press, whether or not
				// the deletion was confirmed.
				ArmExtension.ArmSave(this.OperationPlan, ArmExtension.ArmSaveMode.Merge);
				GetRoutes();
				RefreshData();
			}
		}
	}
}
