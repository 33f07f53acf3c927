/*
 * Shows a dashboard of one operation block's rooms at a chosen date and time: a three-column grid
 * of room cards in DayLayoutPanel and, for one picked room, a timeline of its planned slots in
 * TimeLayoutPanel. The constructor sets up the block and post link boxes with filters on the main
 * LPU, sets the pickers to the current local time, preselects the block when exactly one is active
 * and selects the given post. Refreshbutton_Click resolves the moment to show and calls
 * GetOperationBlockInfo, which asks a server process for the rooms and builds the cards. Link
 * clicks on a card fill the timeline or open editor forms. The two flags internalUpdate and
 * manualUpdate let the picker change handler tell code-driven changes from user edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Diagnostics.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using PriteTra.UI.Common;

using DataObject = VCLib.SDProcessing.DataObject;
using ENT = AKUZ.Entities;
namespace AKUZ.Client 
{
	public partial class OperationBlockDashBoardForm : BaseForm
	{
		/// <summary>
		/// Post passed to the constructor; it is preselected in PostlinkBox and handed to
		/// OperationRoomEditorPlanForm, while the patient link handler reads
		/// PostlinkBox.SelectedObject instead.
		/// </summary>
		private ENT.POST CurrentPost;
		/// <summary>
		/// Set by CurrentDatePicker_ValueChanged when the user edits the date or time picker;
		/// Refreshbutton_Click reads it to keep the picked moment instead of resetting to now, then
		/// clears it.
		/// </summary>
		private bool manualUpdate;
		/// <summary>
		/// True while code itself writes the pickers, so CurrentDatePicker_ValueChanged does not
		/// count those writes as user edits.
		/// </summary>
		private bool internalUpdate;


        public override string Caption
        {
            get
            {
                return "Контроль работы операционных";
            }
        }
        private CommandCollection formCommands;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override CommandCollection FormCommands
        {
            get
            {
                // The collection is built on first access with a single default OK command and the
                // same instance is returned afterwards.
                if (formCommands == null)
                {
                    formCommands = new CommandCollection();
                    formCommands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }
                return formCommands;
            }
        }
		public OperationBlockDashBoardForm(ENT.POST currentPost)//конструктор
		{
			// Must run first, since the link boxes and pickers configured below are created here.
			InitializeComponent();
			CurrentPost = currentPost;
			OperBlocklinkBox.Entity = "AKUZ.OPERATION_BLOCK";
			OperBlocklinkBox.DisplayLexem = new PriteTra.Expression.Path(ENT.OPERATION_BLOCK.siaBlockName);
			// Offers only blocks whose branch belongs to the LpuMain of the local configuration.
			OperBlocklinkBox.HiddenFilter = new Criterion(new Path(ENT.OPERATION_BLOCK.sipBranch, ENT.BRANCH.sipLpuMain), new BaseObjectOperand(ENT.LocalConfiguration.LpuMain));
			PostlinkBox.Entity = "AKUZ.POST";
			PostlinkBox.DisplayLexem = new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSDisplayName);
			// Offers only posts whose resource division's branch belongs to that same LpuMain.
			PostlinkBox.HiddenFilter = new Criterion(new Path(ENT.RESOURCE.sipDivision, ENT.DIVISION.sipBranch, ENT.BRANCH.sipLpuMain), new BaseObjectOperand(ENT.LocalConfiguration.LpuMain));

			// Without the local admin module the post box is read-only, so the dashboard stays on
			// the post it was opened with.
			if (!LocalAdminClientModule.IsLoaded)
			{
				PostlinkBox.Enabled = false;
			}


			// Raised before the pickers are set, because both pickers are wired to
			// CurrentDatePicker_ValueChanged and would otherwise mark the form as manually
			// changed.
			internalUpdate = true;
			DateTime currentDateTime = ENT.LocalConfiguration.GetDateTime();
			this.dateTimePicker1.Value = currentDateTime.Date;
			// Time is kept to the minute: a local time of 14:37:52 gives a date picker at midnight
			// and a time picker at 14:37.
			timePicker1.Value = new TimeSpan(currentDateTime.Hour, currentDateTime.Minute, 0);

			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.OPERATION_BLOCK");
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			criteria.Add(new Criterion(new Path(ENT.OPERATION_BLOCK.sipBranch, ENT.BRANCH.sipLpuMain), new BaseObjectOperand(ENT.LocalConfiguration.LpuMain)));
			// Matches blocks active on the chosen day: DateBegin on or before it and, through the
			// Or group below, DateEnd empty or on or after it; the picker value here is the date
			// at midnight.
			criteria.Add(new Criterion(new Path(ENT.OPERATION_BLOCK.siaDateBegin), new ConstOperand(dateTimePicker1.Value), CriterionOperator.LessOrEqual));
			Criteria crit = new Criteria(ConditionType.Or);
			crit.Add(new Criterion(new Path(ENT.OPERATION_BLOCK.siaDateEnd), new ConstOperand((ConstOperand)null)));
			crit.Add(new Criterion(new Path(ENT.OPERATION_BLOCK.siaDateEnd), new ConstOperand(dateTimePicker1.Value), CriterionOperator.GreaterOrEqual));
			criteria.Add(crit);
			query.ReturnAttributes.Add(ENT.OPERATION_BLOCK.sipBranch);
			query.ReturnAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
			query.Condition = criteria;
			PriteTra.Common.QueryResult qr = query.Run();
			// A block is preselected only when exactly one matches; with none or several the user
			// has to pick one.
			if (qr.Count==1)
			{
				OperBlocklinkBox.SelectedObject = qr[0];
				OperBlocklinkBox.Refresh();
			}
			PostlinkBox.SelectedObject = CurrentPost;
			PostlinkBox.Refresh();

			internalUpdate = false;
		}

		private void RefreshForm()
		{

		}

		private static void DisposeChildControls(Control parent)
		{
			// Counts down so each index stays valid as disposed controls leave the parent's
			// collection.
			for (int i = parent.Controls.Count - 1; i >= 0; i--)
				parent.Controls[i].Dispose();
		}

		/// <summary>
		/// Runs the server process for one room at the picked moment, reads its XML reply into a
		/// DataObject and rebuilds the timeline: a header row for the room, then one row per
		/// planned object in the order the reply lists them.
		/// </summary>
		private void GetOperationRoomTimeBlock(Guid OperationRoomID)
		{
			VCLib.Common.Process process = new VCLib.Common.Process(
				"GetDayRoomOperationsProcess");
			process.SetParameterValue("OperationRoomID", OperationRoomID);
			// Date at midnight plus the time picker's span, so a time picker at 14:37 yields 14:37
			// of the picked day.
			process.SetParameterValue("CurrentDate", dateTimePicker1.Value.Date.Add(timePicker1.Value));

			VCLib.SDProcessing.DataObject dataObject =
				VCLib.SDProcessing.DataObject.Deserialize((string)process.Run()[process], VCLib.SDProcessing.DataObject.XmlVersion.V1);

			// Hidden and suspended while rebuilding; old children are disposed before
			// Controls.Clear, which only detaches them, and row styles are reset so new rows take
			// default styles.
			this.TimeLayoutPanel.Hide();
			this.TimeLayoutPanel.SuspendLayout();
			DisposeChildControls(this.TimeLayoutPanel);
			this.TimeLayoutPanel.Controls.Clear();
			this.TimeLayoutPanel.RowStyles.Clear();
			this.TimeLayoutPanel.ColumnCount = 1;

			int RowIndex = 0;
			//Дашборд операционной
			DashBoardTimeInfoElment element1 = new DashBoardTimeInfoElment();
			element1.OperationRoomlabel.Text = dataObject.GetString("OperationRoomName");
			// The room id in Tag is what OperationRoomlabel_LinkClicked uses to load the room.
			element1.OperationRoomlabel.Tag = OperationRoomID;
			element1.OperationRoomlabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationRoomlabel_LinkClicked);

			element1.TimeBeginlabel.Text = dataObject.GetString("PlannedTimeWorkBegin");
			element1.TimeEndlabel.Text = dataObject.GetString("PlannedTimeWorkEnd");

			element1.Dock = DockStyle.Top;
			this.TimeLayoutPanel.Controls.Add(element1, 0, RowIndex);
			RowIndex++;

			//Время проведения операций, привязанных к операционной
			DataObjectList planTimeObjectList = dataObject.GetList("PlannedObjects");
			for (int i = 0; i < planTimeObjectList.Count; i++)
			{
				DataObject objectInfo = planTimeObjectList[i];
				DashBoardTimeElement element = new DashBoardTimeElement();
			
				// An empty RouteID marks a free slot: page 0 shows only its start and end;
				// otherwise page 1 shows patient and operation, greyed when IsRoute is set.
				if (Guid.Empty.Equals(objectInfo.GetGuid("RouteID")))
				{
					element.vcPageControl1.ActivatePage(0);
					element.TimeEBeginlabel.Text = objectInfo.GetString("TimeBegin");
					element.TimeEEndlabel.Text = objectInfo.GetString("TimeEnd");
					element.vcPageControl1.VCPage.BackColor = SystemColors.InactiveCaption;
				}
				else
				{
					element.vcPageControl1.ActivatePage(1);
					if (objectInfo.GetBool("IsRoute"))
					{
						element.vcPageControl1.VCPage.BackColor = SystemColors.InactiveCaption;
					}
					element.TimeBeginlabel.Text = objectInfo.GetString("TimeBegin");
					element.RoutingDivisionNamelabel.Text = objectInfo.GetString("RoutingDivisionName");
					element.PatientFIOlabel.Text = objectInfo.GetString("PatientFIO");
					// Both patient and operation links carry the RouteID, which the click handlers
					// match against MedicalRecordID.
					element.PatientFIOlabel.Tag = objectInfo.GetGuid("RouteID");
					element.PatientFIOlabel.LinkClicked += new LinkLabelLinkClickedEventHandler(PatientFIOlabel_LinkClicked);

					element.PatientBirthDaylabel.Text = objectInfo.GetString("PatientAge");
					element.PlannedBeginTimelabel.Text = objectInfo.GetString("TimeBeginFact");
					element.PlannedEndTimelabel.Text = objectInfo.GetString("TimeEndFact");
					element.OperationSummaryNamelabel.Text = objectInfo.GetString("SummaryOperationName");
					element.OperationSummaryNamelabel.Tag = objectInfo.GetGuid("RouteID");
					element.OperationSummaryNamelabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationSummaryNamelabel_LinkClicked);

					DataObjectList doList = objectInfo.GetList("OperationPosts");
					// Each staff entry becomes a ListBoxItem shown as name with surgeon type in
					// brackets.
					if (doList.Count > 0)
					{
						foreach (DataObject post in doList)
						{
							ListBoxItem item = new ListBoxItem();
							item.Name = post.GetString("DisplayName");
							item.PostType = post.GetString("SurgeonType");
							item.PostID = post.GetInt("PostID");
							element.listBox1.Items.Add(item);
						}
					}
				}
				element.Dock = DockStyle.Top;
				this.TimeLayoutPanel.Controls.Add(element, 0, RowIndex);
				RowIndex++;
			}
			Panel temp = new Panel();
			temp.Height = 10;

			this.TimeLayoutPanel.ResumeLayout();
			// Scroll is reset after layout resumes and before the panel is shown again.
			this.TimeLayoutPanel.AutoScrollPosition = new Point(1,1);
			this.TimeLayoutPanel.Show();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		/// <summary>
		/// Loads the room named by the label's Tag, opens its plan editor for the current post and
		/// the picked date, then reloads the timeline for that room once OpenFormProcess.Run
		/// returns.
		/// </summary>
		void OperationRoomlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.OPERATION_ROOM");
			query.Condition = new Criterion(ENT.OPERATION_ROOM.siaOperationRoomID, new ConstOperand(((LinkLabel)sender).Tag));
			query.Top = 1;
			QueryResult qr = query.Run();
			OpenFormProcess.Run(new OperationRoomEditorPlanForm(CurrentPost, (ENT.OPERATION_ROOM)qr[0], dateTimePicker1.Value.Date)
			{ SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);

			GetOperationRoomTimeBlock((Guid)((LinkLabel)sender).Tag);
		}

		void PatientFIOlabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PriteTra.Expression.Query route = new PriteTra.Expression.Query("AKUZ.ROUTE_TO_OPERATION");
			// The Tag holds the RouteID from the reply; only the first matching route is used.
			route.Condition = new Criterion(ENT.MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(((LinkLabel)sender).Tag));
			route.Top = 1;
			route.ReturnAttributes.Add(ENT.ROUTE_TO_OPERATION.silOperationProtocol);
			route.ReturnAttributes.Add(ENT.AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
			route.ReturnAttributes.Add(ENT.AMBULANCE_CARD_RECORD.sipMovement);
			route.ReturnAttributes.Add(new PriteTra.Expression.Path(ENT.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), ENT.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DOCTOR_WARD_EXAMINATION"), ENT.MEDICAL_RECORD.sipPost));
			ENT.ROUTE_TO_OPERATION routeTO = route.Run()[0] as ENT.ROUTE_TO_OPERATION;

			//выбираем записи всю приёмки
			ENT.AMBULANCE_EVENT ev = routeTO.AmbulanceEvent;
			// Fetches the event's records typed as ward examinations together with their posts, so
			// the loop below can compare posts.
			ev.FetchAttributes.Add(new Path(ENT.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DOCTOR_WARD_EXAMINATION"), ENT.MEDICAL_RECORD.sipPost));
			ev.Fetch(false);

			ENT.DOCTOR_WARD_EXAMINATION exam = null;
			//смотрим, есть ли запись врача приёмного
			foreach (PriteTra.Common.BaseObject obj in ev.AmbulanceRecords)
			{
				ENT.DOCTOR_WARD_EXAMINATION temp = obj as ENT.DOCTOR_WARD_EXAMINATION;
				// Only ward examinations whose post equals the post selected in PostlinkBox count;
				// the first match is cloned and the clone is edited.
				if (temp != null)
					if (PriteTra.Common.BaseObject.Equals(temp.Post, PostlinkBox.SelectedObject))
					{
						exam = (ENT.DOCTOR_WARD_EXAMINATION)temp.Clone();
						break;
					}
			}

			// With no such examination, a new one is created in the apartment of a clone of the
			// route, and each linked object is taken into that apartment through GetTheSame.
			if (exam == null)//если осмотра нет, то создаим новый заполняя из маршрута 
			{
				ENT.ROUTE_TO_OPERATION previousRTO = (ENT.ROUTE_TO_OPERATION)routeTO.Clone();
				exam = (ENT.DOCTOR_WARD_EXAMINATION)previousRTO.Apartment.GetInstance("AKUZ.DOCTOR_WARD_EXAMINATION", true);
				exam.AmbulanceEvent = previousRTO.AmbulanceEvent.GetTheSame<ENT.AMBULANCE_EVENT>(exam.Apartment);
				// The emergency event is set from the same ambulance event, cast to
				// EMERGENCY_EVENT.
				exam.EmergencyEvent = (ENT.EMERGENCY_EVENT)previousRTO.AmbulanceEvent.GetTheSame<ENT.AMBULANCE_EVENT>(exam.Apartment);
				exam.AmbulanceEvent.AmbulanceRecords.Add(exam);
				// Movement is linked only when the route has one.
				if (previousRTO.Movement != null)
				{
					exam.Movement = previousRTO.Movement.GetTheSame<ENT.MOVEMENT>(exam.Apartment);
				}
				exam.Post = PostlinkBox.SelectedObject as ENT.POST;
				// Posting date is the date part of the local configuration time.
				exam.PostingDate.Value = ENT.LocalConfiguration.GetDateTime().Date;
			}

			// The form gets this form's schema component and the chosen or newly built examination
			// as its data.
			DoctorInspectCardFormNew newForm = new DoctorInspectCardFormNew(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), -1, null, false);
			newForm.Data = exam;
			OpenFormProcess.Run(newForm, true);
			RefreshForm();
		}

		/// <summary>
		/// Opens the operation protocol when the route has one, otherwise the route itself.
		/// </summary>
		void OperationSummaryNamelabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.ROUTE_TO_OPERATION");
			query.Condition = new Criterion(ENT.MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(((LinkLabel)sender).Tag));
			query.Top = 1;
			query.ReturnAttributes.Add(ENT.ROUTE_TO_OPERATION.silOperationProtocol);
			PriteTra.Common.QueryResult qr = query.Run();
			if (((ENT.ROUTE_TO_OPERATION)qr[0]).OperationProtocol != null)
			{
				OpenFormProcess.Run(((ENT.ROUTE_TO_OPERATION)qr[0]).OperationProtocol, true);
			}
			else
			{
				OpenFormProcess.Run((ENT.ROUTE_TO_OPERATION)qr[0], true);
			}
			RefreshForm();
		}

		/// <summary>
		/// Needs a block in OperBlocklinkBox, since SelectedObject is cast and read directly;
		/// Refreshbutton_Click checks that before calling.
		/// </summary>
		private void GetOperationBlockInfo()
		{
			VCLib.Common.Process process = new VCLib.Common.Process(
				"GetDayOperationRoomsProcess");
			process.SetParameterValue(
				"OperBlockID",
					((ENT.OPERATION_BLOCK)OperBlocklinkBox.SelectedObject).OperationBlockID.Value);
			process.SetParameterValue("CurrentDateTime", dateTimePicker1.Value.Date.Add(timePicker1.Value));

			VCLib.SDProcessing.DataObject dataObject =
				VCLib.SDProcessing.DataObject.Deserialize((string)process.Run()[process], VCLib.SDProcessing.DataObject.XmlVersion.V1);

			// A null reply returns before the panel is touched, so the previous cards stay
			// visible.
			if (dataObject == null) return;
			DayLayoutPanel.Hide();
			this.DayLayoutPanel.SuspendLayout();
			DisposeChildControls(this.DayLayoutPanel);
			this.DayLayoutPanel.Controls.Clear();
			this.DayLayoutPanel.RowStyles.Clear();
			this.DayLayoutPanel.ColumnCount = 3;

			int RowIndex = 0, ColumnIndex = 0;
			DataObjectList doList = dataObject.GetList("OperationRooms");
			for (int i = 0; i < doList.Count; i++)
			{
				DataObject operationRoom = doList[i];
				DataObject currentOpertion = operationRoom.GetDataObject("CurrentOperation");
				DashBoardCommonElement element = new DashBoardCommonElement();
				// An empty RouteID means no current operation: page 1 shows the next start time,
				// or the free-room text when the server sends "--:--".
				if (Guid.Empty.Equals(currentOpertion.GetGuid("RouteID")))
				{
					element.vcPageControl1.ActivatePage(1);
					element.vcPageControl1.VCPage.BackColor = SystemColors.InactiveCaption;
					string TimeBeninNext = currentOpertion.GetString("TimeBeginNext");
					if (!String.Equals(TimeBeninNext, "--:--"))
					{
						element.Infolabel.Text = "Следующая операция в " + TimeBeninNext;
					}
					else
					{
						element.Infolabel.Text = "Свободна";
					}
					element.OperationRoomNameLabel1.Text = operationRoom.GetString("OperationRoomName");
					element.OperationRoomNameLabel1.Tag = operationRoom.GetGuid("OperationRoomID");
					element.OperationRoomNameLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationRoomNameLabel_LinkClicked);
					element.Infolabel.Tag = operationRoom.GetGuid("OperationRoomID");
					// Both the name and the info label open this room's timeline.
					element.Infolabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationRoomNameLabel_LinkClicked);
				}
				else
				{
					element.vcPageControl1.ActivatePage(0);
					// A missing OperationState is treated as -1; values outside -1 to 6 leave the
					// page colour unchanged.
					switch (operationRoom.Contains("OperationState") ? operationRoom.GetInt("OperationState") : -1)
					{
						case -1:
							element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.Bisque; break;//no plan
						case 0: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.NavajoWhite; break;//plan but patient is not come
						case 1: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.Orange; break;//in ward
						case 2: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.Wheat; break;//in press with doctor
						case 3: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.PapayaWhip; break;//prepaired for operation
						case 4: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.Moccasin; break;//operation in progress
						case 5: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.Wheat; break;//oppetation completed and in recovery ward
						case 6: element.vcPageControl1.VCPage.BackColor = System.Drawing.Color.BurlyWood; break;//is out of the hospital
					}
					element.OperationRoomNameLabel.Text = operationRoom.GetString("OperationRoomName");
					element.OperationRoomNameLabel.Tag = operationRoom.GetGuid("OperationRoomID");
					element.OperationRoomNameLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationRoomNameLabel_LinkClicked);

					element.PlannedEndTimeLabel.Text = currentOpertion.GetString("TimeEnd");
					element.PlannedBeginTimeLabel.Text = currentOpertion.GetString("TimeBegin");
					element.RoutingDivisionNameLabel.Text = currentOpertion.GetString("RoutingDivisionName");
					element.PatientFIOlabel.Text = currentOpertion.GetString("PatientFIO");
					element.PatientFIOlabel.Tag = currentOpertion.GetGuid("RouteID");
					element.PatientFIOlabel.LinkClicked += new LinkLabelLinkClickedEventHandler(PatientFIOlabel_LinkClicked);
					element.PatientBirthDaylabel.Text = currentOpertion.GetString("PatientAge");
					element.FactBeginTimelabel.Text = currentOpertion.GetString("TimeBeginFact");
					element.OperationSummaryNamelabel.Text = currentOpertion.GetString("SummaryOperationName");
					element.OperationSummaryNamelabel.Tag = currentOpertion.GetGuid("RouteID");
					element.OperationSummaryNamelabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OperationSummaryNamelabel_LinkClicked);
					DataObjectList doListPost = currentOpertion.GetList("OperationPosts");
					if (doListPost.Count > 0)
					{
						foreach (DataObject post in doListPost)
						{
							ListBoxItem item = new ListBoxItem();
							item.Name = post.GetString("DisplayName");
							item.PostType = post.GetString("SurgeonType");
							item.PostID = post.GetInt("PostID");
							element.listBox1.Items.Add(item);
						}
					}

				}
				element.Dock = DockStyle.Top;
				// Three cards per row: after column 2 the index wraps, so the fourth room lands in
				// row 1, column 0 and the seventh in row 2, column 0.
				if (ColumnIndex > 2)
				{
					ColumnIndex = 0;
					RowIndex++;
				}
				this.DayLayoutPanel.Controls.Add(element, ColumnIndex, RowIndex);
				ColumnIndex++;
			}
			this.DayLayoutPanel.ResumeLayout();
			this.DayLayoutPanel.AutoScrollPosition = new Point(1, 1);
			this.DayLayoutPanel.Show();
		}

		/// <summary>
		/// Item for the staff list boxes; ToString supplies the shown text, so Name "A" with
		/// PostType "B" shows as "A(B)".
		/// </summary>
		private class ListBoxItem
		{
			public string Name;
			public string PostType;
			public int PostID;
			public override string ToString()
			{
				return this.Name + "(" + this.PostType + ")";
			}
		}

		/// <summary>
		/// Clicking a room card's name or info label fills the right-hand timeline with that room's
		/// slots.
		/// </summary>
		void OperationRoomNameLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			GetOperationRoomTimeBlock((Guid)((LinkLabel)sender).Tag);
		}

		/// <summary>
		/// Picker writes happen under internalUpdate. After a user edit the picked date and time
		/// are combined into the date picker; otherwise both pickers are reset to the current local
		/// time. The grid is rebuilt, after emptying the timeline, only when both a post and a
		/// block are chosen.
		/// </summary>
		private void Refreshbutton_Click(object sender, EventArgs e)
		{
			internalUpdate = true;
			if (manualUpdate)
			{
				// The date picker's format shows only the date, but its value now carries the
				// picked time as well.
				dateTimePicker1.Value = dateTimePicker1.Value.Date.Add(timePicker1.Value);
			}
			else
			{
				dateTimePicker1.Value = ENT.LocalConfiguration.GetDateTime().Date;
				timePicker1.Value = new TimeSpan(ENT.LocalConfiguration.GetDateTime().Hour, ENT.LocalConfiguration.GetDateTime().Minute, 0);
			}
			manualUpdate = false;
			internalUpdate = false;

			if (PostlinkBox.SelectedObject != null &&
				OperBlocklinkBox.SelectedObject != null)
			{
				TimeLayoutPanel.Hide();
				TimeLayoutPanel.SuspendLayout();
				DisposeChildControls(TimeLayoutPanel);
				TimeLayoutPanel.Controls.Clear();
				TimeLayoutPanel.RowStyles.Clear();
				TimeLayoutPanel.ResumeLayout();
				TimeLayoutPanel.Show();
				GetOperationBlockInfo();
			}

		}

		/// <summary>
		/// Only records that the user changed the moment; nothing reloads until the refresh button
		/// is pressed.
		/// </summary>
		private void CurrentDatePicker_ValueChanged(object sender, EventArgs e)
		{
			if (internalUpdate)
				return;
			manualUpdate = true;
		}
	}
}
