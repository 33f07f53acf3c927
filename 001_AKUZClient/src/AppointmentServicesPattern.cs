/*
 * Lists, for the patients currently in the user's division, their routes to diagnostics and their
 * consultation routes, each with a status taken from the route's relationships. GetData fills the
 * grid through GetNeedResearchPatients, which runs the query from GetPatientsInDivision, filtered
 * by stay dates, by the division and, for a treating doctor, by the current post. Selecting a row
 * publishes the route as SelectedObject and shows it in the info panel. Double-clicking edits a
 * clone in a form, merges the result back, saves it and reloads the list. The post, dates and
 * division are read from ARM attributes on every access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	public class AppointmentServicesPattern : MainPattern
	{
		#region Свойства
		
		/// - Текущая должность ЛПУ, которую занимал пользователь на момент входа в систему
		private POST CurrentPost
		{
			// Each of these properties reads the attribute anew on every call and casts it. A
			// missing DateTime attribute throws when null is unboxed, while a missing POST or
			// DIVISION yields null.
			get { return (POST)this.GetArmAttribute("CurrentPost"); }
		}

		/// - Текущая дата
		private DateTime CurrentDate
		{
			get { return (DateTime)this.GetArmAttribute("CurrentDate"); }
		}

		/// - Лечащий врач?
		private bool IsTreatingDoctor
		{
			// Convert.ToBoolean turns a missing (null) attribute into false, so the post filter is
			// then skipped.
			get { return Convert.ToBoolean(this.GetArmAttribute("IsTreatingDoctor")); }
		}

		/// - Текущие дата/время
		private DateTime CurrentDateTime
		{
			get { return (DateTime)this.GetArmAttribute("CurrentDateTime"); }
		}

		/// - Текущее отделение
		private DIVISION CurrentDivision
		{
			get { return (DIVISION)this.GetArmAttribute("CurrentDivision"); }
		}

		#endregion

		#region Конструкторы

		public AppointmentServicesPattern()
			: base()
		{
			InitializeComponent();
			// The grid is wired to the same selection and double-click handlers as
			// scallableListView1, so both controls drive SelectedObject the same way.
			NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
			NetGrid.Name = "PatientsInDivisionPatternView";
			NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
			NetGrid.DoubleClick += ListView_DoubleClick;
			this.SetNetGridEvents();
		}

		#endregion

		#region Методы

		/// Заполняет данными получаемыми из сервера
		public override void GetData()
		{
			// Rows are built before the base class loads its own data.
			this.GetNeedResearchPatients();
			base.GetData();
		}

		/// Зарузить представление
		public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
		{
			base.RefreshPattern(needGetData, needLoadingCircle);

			// The search box is bound to the grid when the designer list view is not placed on the
			// form, and to the list view otherwise.
			if (this.scallableListView1.Parent == null)
				searchControl1.SetSearchTypesCollection(NetGrid);
			else
				searchControl1.SetSearchTypesCollection(scallableListView1);
		}

		/// - Устанавливает доступность управляющих компонентов на форме
		public override void SetActionEnable()
		{
			base.SetActionEnable();
			// The groups are flattened one level deep: IncludeItems of an included item are not
			// visited. The three action types below are then enabled whatever the base class
			// decided.
			var actionList = new List<UpperMenuActions.ActionItem>();
			foreach (var actionGroup in UpperMenu.Groups)
			{
				foreach (var actionItem in actionGroup.Value.Items)
				{
					actionList.Add(actionItem);
					if (actionItem.IncludeItems != null)
						actionList.AddRange(actionItem.IncludeItems);
				}
			}
			foreach (var actionItem in actionList)
			{
				if (actionItem.Type == typeof(PrinIncomingPatientsAction)
				    || actionItem.Type == typeof(ExecutionAppointmentAction)
				    || actionItem.Type == typeof(TakeNewPatientAction))
				{
					actionItem.Enabled = true;
				}
			}
		}

		private void GetNeedResearchPatients()
		{
			this.SetPreferenceNetGrid(scallableListView1);
			QueryResult patientsInDivisionArray = GetPatientsInDivision();
			// Only diagnostics routes, and consultation routes that have a speciality, become
			// rows. Other record types are skipped.
			foreach (MOVEMENTS_DIVISION_CARD oMDC in patientsInDivisionArray)
			{
				foreach (AMBULANCE_CARD_RECORD record in oMDC.Movement.EmergencyEvent.AmbulanceRecords)
				{
					var op3 = record as ROUTE_TO_DIAGNOSTICS;
					if (op3 != null)
					{
						var item = new ListViewItem { Tag = op3 };
						item.Text = oMDC.Movement.MedCardNumber.Value.ToString();
						item.SubItems.Add(oMDC.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
						item.SubItems.Add(oMDC.Chamber.Value);
						item.SubItems.Add(op3.RouteDate.Value.ToString("dd.MM.yyyy HH:mm"));
						item.SubItems.Add(op3.Research.Name.Value);
						// The first relationship of type 2 or 3 decides the status. For types [1,
						// 3, 2] the loop stops at 3 and shows the cancelled text. With no match
						// the route stays waiting.
						string status = "Ожидает выполнения";
						foreach (MEDICAL_RECORD_RELATIONSHIP relationship in op3.Relationships)
						{
							if (relationship.RelationshipType.Value == 2)
							{
								status = "Выполнено";
								break;
							}
							if (relationship.RelationshipType.Value == 3)
							{
								status = "Отменено";
								break;
							}
						}
						item.SubItems.Add(status);
						// The row's Tag holds the route record, which GetSelectedObject later
						// returns to the selection and double-click handlers.
						NetGrid.AddRowNetGrid(item, null, -1);
					}
					else
					{
						var oRID = record as ROUTE_TO_DOCTOR_INSPECTION;
						if (oRID != null && oRID.Speciality != null)
						{
							var item = new ListViewItem { Tag = oRID };
							item.Text = oMDC.Movement.MedCardNumber.Value.ToString();
							item.SubItems.Add(oMDC.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
							item.SubItems.Add(oMDC.Chamber.Value);
							item.SubItems.Add(oRID.RouteDate.Value.ToString("dd.MM.yyyy HH:mm"));
							item.SubItems.Add("Консультация (" + oRID.Speciality.Name.Value + ")");
							string status = "Ожидает выполнения";
							// Same status rule as for diagnostics, with wording for a
							// consultation.
							foreach (MEDICAL_RECORD_RELATIONSHIP relationship in oRID.Relationships)
							{
								if (relationship.RelationshipType.Value == 2)
								{
									status = "Проведена";
									break;
								}
								if (relationship.RelationshipType.Value == 3)
								{
									status = "Отменена";
									break;
								}
							}
							item.SubItems.Add(status);

							NetGrid.AddRowNetGrid(item, null, -1);
						}
					}
				}
			}

			// The grid is built from its rows, and saved column settings are applied, only after
			// every row has been added.
			NetGrid.FillWithDataTable();
			this.RestoreSettings(null);
			// Setting a space first makes the next assignment a change, so the current search text
			// is applied again to the newly filled rows.
			NetGrid.SearchAsType.SearchText = " ";
			NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
		}

		private QueryResult GetPatientsInDivision()
		{
			// Builds the query for division movement cards whose patients are present on the
			// current date. The results are sorted by entry date.
			Query query = new Query("AKUZ.MOVEMENTS_DIVISION_CARD");
			query.TempTableMode = true;
			Criteria criteria1 = new Criteria();
			// The episode must have started on or before the current date.
			criteria1.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn),
				new ConstOperand(this.CurrentDate), CriterionOperator.LessOrEqual));
			// Either both exit dates are empty, or both are still ahead (the real exit at or after
			// the current date-time, and the episode exit on or after the current date). A card
			// with only one exit date empty matches neither branch.
			Criteria ctnDateOut = new Criteria(ConditionType.Or);
			Criteria ctnDateOutNull = new Criteria(ConditionType.And);
			ctnDateOutNull.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut),
				new ConstOperand(null)));
			ctnDateOutNull.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut),
				new ConstOperand(null)));
			ctnDateOut.Add(ctnDateOutNull);
			Criteria ctnDateOutNotNull = new Criteria(ConditionType.And);
			ctnDateOutNotNull.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut),
				new ConstOperand(this.CurrentDateTime), CriterionOperator.GreaterOrEqual));
			ctnDateOutNotNull.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut),
				new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));
			ctnDateOut.Add(ctnDateOutNotNull);
			// A treating doctor sees only episodes with a POST_TREAT for the current post. The
			// care must have begun by today and must not have ended, so its end date is empty or
			// later than today.
			if (this.IsTreatingDoctor)
			{
				var postsTreatsCrit = new CriterionChildExists();
				postsTreatsCrit.Path = new Path(AKUZ.Entities.MEDICAL_EPISODE.sicPostTreats);
				postsTreatsCrit.EntityName = "AKUZ.POST_TREAT";
				Criteria criteria2 = new Criteria();
				criteria2.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.sipPost),
					new BaseObjectOperand(CurrentPost)));
				criteria2.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaBeginCareDate),
					new ConstOperand(this.CurrentDate), CriterionOperator.LessOrEqual));
				Criteria ctnEndCareDate = new Criteria(ConditionType.Or);
				ctnEndCareDate.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate),
					new ConstOperand(null)));
				ctnEndCareDate.Add(new Criterion(new Path(AKUZ.Entities.POST_TREAT.siaEndCareDate),
					new ConstOperand(this.CurrentDate), CriterionOperator.Greater));
				criteria2.Add(ctnEndCareDate);
				postsTreatsCrit.Condition = criteria2;
				criteria1.Add(postsTreatsCrit);
			}

			// For a division of this enum type, presence is checked through reanimation cards in
			// the current division instead of the card's own division. Such a card must have been
			// entered by now and must have no exit or an exit not yet passed.
			if (CurrentDivision.DivisionType.EqualsTo(UIHelper.GetComponent<EnumHolder>(this.ARMMainForm, BaseEnumHolder.Key)["DivisionType", 6, null]))
			{
				var movementsDivisionsCrit = new CriterionChildExists();
				movementsDivisionsCrit.Path =
					new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
				movementsDivisionsCrit.EntityName = "AKUZ.MOVEMENTS_DIVISION_REANIMATION_CARD";
				Criteria criteria2 = new Criteria();
				criteria2.Add(new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn),
					new ConstOperand(CurrentDateTime), CriterionOperator.LessOrEqual));
				Criteria ctnDateOutReanimationNull = new Criteria(ConditionType.Or);
				ctnDateOutReanimationNull.Add(
					new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut),
						new ConstOperand(null)));
				ctnDateOutReanimationNull.Add(
					new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut),
						new ConstOperand(CurrentDateTime), CriterionOperator.GreaterOrEqual));
				criteria2.Add(
					new Criterion(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision),
						new BaseObjectOperand(CurrentDivision)));
				criteria2.Add(ctnDateOutReanimationNull);
				movementsDivisionsCrit.Condition = criteria2;
				criteria1.Add(movementsDivisionsCrit);
			}
			else
			{
				// For any other division type, the movement card itself must belong to the current
				// division.
				criteria1.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision),
					new BaseObjectOperand(CurrentDivision)));
			}

			// The exit-date condition applies in both branches.
			criteria1.Add(ctnDateOut);
			query.Condition = criteria1;
			// These attributes load the fields that GetNeedResearchPatients reads for each row.
			// StepAs narrows the ambulance records to the subtype whose attribute follows.
			query.ReturnAttributes.Add(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn);
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.siaMedCardNumber));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
				AKUZ.Entities.AMBULANCE_CARD.sipPatient,
				AKUZ.Entities.PATIENT.siacFIO));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaChamber));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.PRESCRIPTION_RECORD"),
				AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.PRESCRIPTION_RECORD"),
				AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
				AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
				AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
				AKUZ.Entities.SPECIALITY.siaName));
			query.ReturnAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement,
				AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
				AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
				AKUZ.Entities.MEDICAL_SERVICE.siaName));
			QueryResult result = query.Run();
			result.Sort(new LexemList(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn));
			return result;
		}

		/// Обработчик - изменение выбранной записи
		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Anything that is not a BaseObject clears the selection. The pattern is then
			// refreshed without refetching data, so actions can follow the new selection.
			SelectedObject = NetGrid.GetSelectedObject();
			var result = SelectedObject as BaseObject;
			if (result != null)
			{
				SelectedObject = result;
				this.ARMMainForm.SetInfoPanel(result);
			}
			else
			{
				SelectedObject = null;
			}
			this.RefreshPattern(false, true);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			var RRS = SelectedObject as ROUTE_TO_DIAGNOSTICS;
			if (RRS != null)
			{
				// The form edits a clone, so a form that returns null leaves the original
				// unchanged. On success the result is merged over the original, saved in merge
				// mode and the list is reloaded.
				ROUTE_TO_DIAGNOSTICS RRSOut = (ROUTE_TO_DIAGNOSTICS) RRS.Clone();
				RRSOut = (ROUTE_TO_DIAGNOSTICS) OpenFormProcess.Run(RRSOut, true, "DivisionNurseWorkSpace");
				if (RRSOut != null)
				{
					RRS.MergeFrom(RRSOut, MergeOverwriteMode.Overwrite);
					RRS.ArmSave(ArmExtension.ArmSaveMode.Merge);
					this.RefreshPattern(true, true);
				}
			}
			else
			{
				var oRID = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
				if (oRID != null)
				{
					ROUTE_TO_DOCTOR_INSPECTION oRIDOut = (ROUTE_TO_DOCTOR_INSPECTION) oRID.Clone();
					// Same clone, edit, merge and save cycle for consultation routes.
					oRIDOut = (ROUTE_TO_DOCTOR_INSPECTION) OpenFormProcess.Run(oRIDOut, true, "DivisionNurseWorkSpace");
					if (oRIDOut != null)
					{
						oRID.MergeFrom(oRIDOut, MergeOverwriteMode.Overwrite);
						oRID.ArmSave(ArmExtension.ArmSaveMode.Merge);
						this.RefreshPattern(true, true);
					}
				}
			}
		}

		#endregion

		#region Компоненты и переменные

		private System.ComponentModel.IContainer components;
		private SearchControl searchControl1;
		private ScallableListView scallableListView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;

		/// <summary>
		/// Frees the designer container before the base class disposes the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: the search control is docked at the top, and the list view fills the
		/// rest. The six columns follow the order in which rows add their sub-items: number, name,
		/// chamber, route date, service and status.
		/// </summary>
		private void InitializeComponent()
		{
			this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
			this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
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
			this.searchControl1.Size = new System.Drawing.Size(771, 27);
			this.searchControl1.TabIndex = 0;
			// 
			// scallableListView1
			// 
			this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
			this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scallableListView1.EditorMode = false;
			this.scallableListView1.FullRowSelect = true;
			this.scallableListView1.GridLines = true;
			this.scallableListView1.GroupItemByColor = false;
			this.scallableListView1.HideSelection = false;
			this.scallableListView1.Location = new System.Drawing.Point(0, 27);
			this.scallableListView1.MultiSelect = false;
			this.scallableListView1.Name = "scallableListView1";
			this.scallableListView1.OwnerDraw = true;
			this.scallableListView1.ShowItemToolTips = true;
			this.scallableListView1.Size = new System.Drawing.Size(771, 449);
			this.scallableListView1.TabIndex = 1;
			this.scallableListView1.UseCompatibleStateImageBehavior = false;
			this.scallableListView1.View = System.Windows.Forms.View.Details;
			this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
			this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ИБ";
			this.columnHeader1.Width = 74;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ФИО";
			this.columnHeader2.Width = 298;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Палата";
			this.columnHeader3.Width = 78;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата назначения";
			this.columnHeader4.Width = 100;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Наименование";
			this.columnHeader5.Width = 266;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Статус";
			this.columnHeader6.Width = 148;
			// 
			// AppointmentServicesPattern
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scallableListView1);
			this.Controls.Add(this.searchControl1);
			this.Name = "AppointmentServicesPanel";
			this.Size = new System.Drawing.Size(771, 476);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
