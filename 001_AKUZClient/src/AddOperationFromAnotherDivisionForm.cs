/*
 * Lets a user pick another active division of the same branch and place that division's pending
 * operation routes into the day plan passed to the constructor. The constructor takes the target
 * division and date from the day plan and fetches the division's branch and active flag. OnLoad
 * then uses those values to fill the division combo box. Selecting a combo entry queries matching
 * ROUTE_TO_OPERATION records into the list view. Activating a row runs InsertIntoRoomProcess with
 * the first automatically scheduled room, then re-runs the same query to refresh the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using System.Drawing;

namespace AKUZ.Client
{
	/// <summary>
	/// Hosted as a PriteTra BaseForm; Caption supplies the window title text.
	/// </summary>
	public class AddOperationFromAnotherDivisionForm : PriteTra.UI.BaseForm
	{
		#region Поля для обмена информацией, используемой данной формой
		/// <summary>
		/// Set by CanClose from the flag it receives, so the caller can read after closing whether
		/// data was discarded; Escape and the Ok button both close with false.
		/// </summary>
		public bool DiscardData = false;
		#endregion


		#region Поля
		/// <summary>
		/// Division that owns _dayPlan; routes are placed into its plan, and its branch limits
		/// which divisions the combo box offers.
		/// </summary>
		private Entities.DIVISION _myDivision;
		/// <summary>
		/// Used both as the cut-off for division-card dates in the route query and as the OpDate
		/// process parameter.
		/// </summary>
		private DateTime _currentDateTime;
		private Entities.DIVISION_DAY_OPERATION_PLAN _dayPlan;
		#endregion

		#region Реализация PriteTra.UI.BaseForm
		public override string Caption
		{
			get
			{ 
				return "Назначение операционной для другого отделения";
			}
		}
		#endregion

		public AddOperationFromAnotherDivisionForm(Entities.DIVISION_DAY_OPERATION_PLAN dayPlan)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			_dayPlan = dayPlan;
			
            _myDivision = dayPlan.Division;
            // Only the date part is kept, so a plan dated 14:30 on some day is stored as 00:00 of
            // that day.
            _currentDateTime = dayPlan.OperationPlanDate.Value.Date;

            // Branch and active flag of the plan's division are requested before Fetch so
            // GetDivisions can read _myDivision.Branch for its criteria.
            _dayPlan.FetchAttributes.Add(new Path(new ILexem[]{Entities.DIVISION_DAY_OPERATION_PLAN.sipDivision,Entities.DIVISION.sipBranch}));
            _dayPlan.FetchAttributes.Add(new Path(new ILexem[]{Entities.DIVISION_DAY_OPERATION_PLAN.sipDivision,Entities.DIVISION.siaIsActive}));
			_dayPlan.Fetch(false);
		}
		/// <summary>
		/// Filling the combo box here sets SelectedIndex, which raises SelectedIndexChanged and
		/// fills the list for the first division.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			GetDivisions();
		}
		
		/// <summary>
		/// Loads the active divisions of the same branch as this form's division, sorted by name,
		/// each wrapped in a ComboItem whose tag is the entity; the criteria do not exclude the
		/// form's own division.
		/// </summary>
		void GetDivisions()
        {
			DivisioncomboBox.Items.Clear();
			Query query = new Query("AKUZ.DIVISION");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(Entities.DIVISION.sipBranch), new BaseObjectOperand(_myDivision.Branch)));
			criteria.Add(new Criterion(new Path(Entities.DIVISION.siaIsActive), new ConstOperand(true)));
			query.Condition = criteria;
			query.ReturnAttributes.Add(Entities.DIVISION.siaName);
			QueryResult result = query.Run();
			result.Sort(new LexemList(new ILexem[]{Entities.DIVISION.siaName}));

			foreach (Entities.DIVISION d in result)
			{
				ComboItem item = new ComboItem(d.Name.Value,d);
				DivisioncomboBox.Items.Add(item);
			}
			// With no matching divisions the combo is disabled and the list stays empty, since no
			// selection change occurs.
			if (DivisioncomboBox.Items.Count > 0)
				DivisioncomboBox.SelectedIndex = 0;
			else
				DivisioncomboBox.Enabled = false;
        }
		/// <summary>
		/// Escape starts the close process without discarding data, and the key is still passed to
		/// the base handler afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
            	CloseFormProcess.Run(this,false);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        void button1_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this,false);
        }
        #region Обработка закрытия формы
        /// <summary>
        /// The flag is copied before the base decides, so DiscardData holds the last requested
        /// value even if the base refuses to close.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            DiscardData = discardData;
            return base.CanClose(discardData);
        }
        #endregion

        /// <summary>
        /// Rebuilds the route list for the selected division; it is also called directly with null
        /// arguments after a placement, which works because sender and e are not read.
        /// </summary>
        void DivisioncomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        	RouteslistView.Items.Clear();
   			if (DivisioncomboBox.SelectedIndex != -1)
        	{
				Entities.DIVISION division = (DivisioncomboBox.SelectedItem as ComboItem).Tag as Entities.DIVISION;
				Query query = new Query(Entities.ROUTE_TO_OPERATION._Entity);
				Criteria cr = new Criteria();
        		// Either the planned operation's division is compared with this form's division,
        		// using the flag passed as the third argument, or the route has no planned
        		// operation yet.
        		Criteria operFromAnotherDiv = new Criteria(ConditionType.Or);
        		operFromAnotherDiv.Add(new Criterion(new Path(new ILexem[]{Entities.ROUTE_TO_OPERATION.silPlannedOperation,Entities.PLANNED_OPERATION.sipDivision}),
        		                                     new BaseObjectOperand(_myDivision), true));
                operFromAnotherDiv.Add(new Criterion(new Path(Entities.ROUTE_TO_OPERATION.silPlannedOperation),new ConstOperand(null)));
				cr.Add(operFromAnotherDiv);
				// Requires at least one division card on the route's movement that was dated in on
				// or after the plan date, or belongs to the selected division, or meets the
				// out-date conditions grouped in tempCr2.
				CriterionChildExists ccr = new CriterionChildExists();
				ccr.EntityName = Entities.MOVEMENTS_DIVISION_CARD._Entity;
				ccr.Path = new Path(new ILexem[] {Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sicMovementsDivisionCards});
				Criteria tempCr = new Criteria(ConditionType.Or);
        		tempCr.Add(new Criterion(new Path(Entities.MOVEMENTS_DIVISION_CARD.siaRealDateIn),new ConstOperand(_currentDateTime), CriterionOperator.GreaterOrEqual));
				tempCr.Add(new Criterion(new Path(Entities.MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(division)));
        		Criteria tempCr2 = new Criteria(ConditionType.And);
        		tempCr2.Add(new Criterion(new Path(Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut),new ConstOperand(null)));
				tempCr2.Add(new Criterion(new Path(Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut),new ConstOperand(_currentDateTime), CriterionOperator.LessOrEqual));
				tempCr.Add(tempCr2);
				ccr.Condition = tempCr;
				cr.Add(ccr);
				
				// With Not set, a route is dropped if it has any relationship whose link matches
				// none of the hold, cancel and surgical operation entity names.
				CriterionChildExists ccr2 = new CriterionChildExists();
				ccr2.EntityName = Entities.MEDICAL_RECORD_RELATIONSHIP._Entity;
				ccr2.Path = new Path(Entities.MEDICAL_RECORD.sicRelationships);
				ccr2.Not = true;
        		Criteria tempCr3 = new Criteria(ConditionType.And);
				tempCr3.Add(new Criterion(new Path(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink),new ConstOperand(Entities.HOLD_OPERATION._Entity),CriterionOperator.NotLike));
				tempCr3.Add(new Criterion(new Path(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink),new ConstOperand(Entities.CANCEL_OPERATION._Entity),CriterionOperator.NotLike));
				tempCr3.Add(new Criterion(new Path(Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink),new ConstOperand(Entities.SURGICAL_OPERATION._Entity),CriterionOperator.NotLike));
				ccr2.Condition = tempCr3;
				cr.Add(ccr2);

				query.Condition = cr;
				// Lists the values read in the loop below, so they come back with the query: card
				// number, patient name, division cards with diagnosis and out date, operation name
				// and planned operation.
				query.ReturnAttributes = new PathsCollection();
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.siaMedCardNumber}));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sipEmergencyEvent,Entities.EVENT_BASE.sipAmbulanceCard,Entities.AMBULANCE_CARD.sipPatient,Entities.PATIENT.siacFIO}));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sicMovementsDivisionCards,Entities.MOVEMENTS_DIVISION_CARD.sipDivision}));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sicMovementsDivisionCards,Entities.MEDICAL_EPISODE.siaMkb}));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sicMovementsDivisionCards,Entities.MEDICAL_EPISODE.siaDiagnosis}));
				query.ReturnAttributes.Add(new Path(Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.ROUTE_TO_OPERATION.silPlannedOperation,Entities.PLANNED_OPERATION.sipEvvevikHospitalizationReferral}));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.ROUTE_TO_OPERATION.silPlannedOperation,Entities.PLANNED_OPERATION.sipDayOperationPlan}));
				query.ReturnAttributes.Add(new Path(Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
				query.ReturnAttributes.Add(new Path(new ILexem[]{Entities.AMBULANCE_CARD_RECORD.sipMovement,Entities.MOVEMENT.sicMovementsDivisionCards,Entities.MOVEMENTS_DIVISION_CARD.siaRealDateOut}));
				QueryResult res = query.Run();
				
				foreach (Entities.ROUTE_TO_OPERATION r in res)
				{
					// Cells follow the column headers: card number, name, diagnosis, operation,
					// status.
					ListViewItem lvi = new ListViewItem(r.Movement.MedCardNumber.Value.ToString());
					lvi.Tag = r;
					lvi.SubItems.Add(r.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
					bool mkbFind = false;
					// Diagnosis comes from the first card for this form's division with no out
					// date. For example, code K35 and text appendicitis give "K35.appendicitis".
					// An empty code stops the loop and leaves the "not set" text.
					foreach (Entities.MOVEMENTS_DIVISION_CARD divCard in r.Movement.MovementsDivisionCards)
					{
						if ((PriteTra.Common.BaseObject.Equals(divCard.Division,_myDivision)) && divCard.RealDateOut.IsNull)
						{
							if(divCard.Mkb.IsEmpty)
								break;
							lvi.SubItems.Add(divCard.Mkb.Value + "." + divCard.Diagnosis.Value);
							mkbFind = true;
							break;
						}
					}
					if (!mkbFind)
						lvi.SubItems.Add("Не установлен");
					lvi.SubItems.Add(r.GetAttributeAsString(Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
					
					// A route already linked to a planned operation is shown as planned, otherwise
					// as waiting for planning.
					if (r.PlannedOperation != null)
						lvi.SubItems.Add("Операция запланирована в плане");
					else
						lvi.SubItems.Add("Ждет планирования");
					
					RouteslistView.Items.Add(lvi);
				}
        	}
        }
		void RouteslistView_ItemActivate(object sender, EventArgs e)
		{
			// The list allows single selection only, so SelectedItems[0] is the activated row.
			Entities.ROUTE_TO_OPERATION r = RouteslistView.SelectedItems[0].Tag as Entities.ROUTE_TO_OPERATION;
			Process proc = new Process("InsertIntoRoomProcess");
			proc.SetParameterValue("OpDate",_currentDateTime.Date);
			proc.SetParameterValue("RouteID",r.MedicalRecordID.Value);
			//Выбираем первую операционную с автоматизированным расчетом загруженности
			Entities.DAY_OPERATION_PLAN temp = null;
			// Only rooms whose ManualShedule is false qualify, and the first in DayOperationPlans
			// order is used; without one the method shows a message and returns before the process
			// runs.
			foreach (Entities.DAY_OPERATION_PLAN oper in _dayPlan.DayOperationPlans)
			{
				if (!oper.OperationRoom.ManualShedule.Value)
				{
					temp = oper;
					break;
				}
			}
			if (temp == null)
			{
				MessageBox.Show("У отделения отсутствуют операционные с автоматизированным расчетом загруженности."
				                + "Перевод операции невозможен");
				return;
			}
			proc.SetParameterValue("RoomID",temp.OperationRoom.OperationRoomID.Value);
			proc.SetParameterValue("DivisionID",_dayPlan.Division.DivisionID.Value);
			proc.SetParameterValue("Always",true);
			// Success is read by indexing the process result with the process itself and casting
			// the value to bool.
			if (!(bool)proc.Run()[proc])
			{
				MessageBox.Show("Не удалось разместить операцию в этом операционном плане","Информация");
			}
			else
			{
				MessageBox.Show("Операция успешно размещена на плане отделения","Информация");
			}
			// Re-queries the list so the rows reflect the placement just made.
			DivisioncomboBox_SelectedIndexChanged(null,null);
		}
		#region Windows Forms Designer generated code
		
		/// <summary>
		/// Designer container; Dispose releases it only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private PriteTra.Controls.SimpleControls.SmartListView RouteslistView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ComboBox DivisioncomboBox;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// MinimumSize and MaximumSize equal Size, so the form keeps a fixed 692 by 367 size;
		/// button1 is the Ok button.
		/// </summary>
		private void InitializeComponent()
		{
			this.PatientLabel = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.RouteslistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.DivisioncomboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientLabel.ForeColor = System.Drawing.Color.Blue;
			this.PatientLabel.Location = new System.Drawing.Point(67, 9);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(0, 13);
			this.PatientLabel.TabIndex = 3;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(614, 341);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 9;
			this.button1.Text = "Ok";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 15);
			this.label1.TabIndex = 10;
			this.label1.Text = "Отделение";
			// 
			// RouteslistView
			// 
			this.RouteslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.columnHeader1,
									this.columnHeader2,
									this.columnHeader3,
									this.columnHeader4,
									this.columnHeader5});
			this.RouteslistView.FullRowSelect = true;
			this.RouteslistView.GridLines = true;
			this.RouteslistView.HideSelection = false;
			this.RouteslistView.Location = new System.Drawing.Point(7, 35);
			this.RouteslistView.MultiSelect = false;
			this.RouteslistView.Name = "RouteslistView";
			this.RouteslistView.Size = new System.Drawing.Size(682, 300);
			this.RouteslistView.TabIndex = 11;
			this.RouteslistView.UseCompatibleStateImageBehavior = false;
			this.RouteslistView.View = System.Windows.Forms.View.Details;
			this.RouteslistView.ItemActivate += new System.EventHandler(this.RouteslistView_ItemActivate);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Номер ИБ";
			this.columnHeader1.Width = 103;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ФИО";
			this.columnHeader2.Width = 193;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Диагноз";
			this.columnHeader3.Width = 128;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Операция";
			this.columnHeader4.Width = 131;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Статус назначения операционной";
			this.columnHeader5.Width = 123;
			// 
			// DivisioncomboBox
			// 
			this.DivisioncomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DivisioncomboBox.FormattingEnabled = true;
			this.DivisioncomboBox.Location = new System.Drawing.Point(76, 6);
			this.DivisioncomboBox.Name = "DivisioncomboBox";
			this.DivisioncomboBox.Size = new System.Drawing.Size(613, 23);
			this.DivisioncomboBox.TabIndex = 12;
			this.DivisioncomboBox.SelectedIndexChanged += new System.EventHandler(this.DivisioncomboBox_SelectedIndexChanged);
			// 
			// AddOperationFromAnotherDivisionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DivisioncomboBox);
			this.Controls.Add(this.RouteslistView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.PatientLabel);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MaximumSize = new System.Drawing.Size(692, 367);
			this.MinimumSize = new System.Drawing.Size(692, 367);
			this.Name = "AddOperationFromAnotherDivisionForm";
			this.Size = new System.Drawing.Size(692, 367);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
