/*
 * Assigns a route-to-operation record to an operating room for one date by running the
 * "InsertIntoRoomProcess" server process when the form closes with its data kept. It has two
 * modes: one starts from a division day plan and offers that plan's rooms, the other starts from a
 * single room and date and looks up which division plans already use that room. CustomInitControls
 * fills the room list, RefreshData enables the inputs only while an Event is present and narrows
 * the route choices to it, and CanClose checks the inputs, picks a division and runs the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class ManualInsertPlannedOperationForm : FindHospitalChartForm
    {
        /// <summary>
        /// Non-null selects division mode; when null the form is in room mode and _operationRoom is
        /// used instead.
        /// </summary>
        DIVISION_DAY_OPERATION_PLAN divisionOperationPlan = null;
        OPERATION_ROOM _operationRoom = null;
        DateTime _operationDate;
        bool isSuperAdmin;
        /// <summary>
        /// Filled only in room mode by GetAvalibleOperationPlans and read by CanClose to choose the
        /// division.
        /// </summary>
        List<DIVISION_DAY_OPERATION_PLAN> avalibleDayPlans;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox OperationRoomComboBox;
        private System.Windows.Forms.Label Операционная;
        private PriteTra.UI.LinkBox RoutelinkBox;
        private System.Windows.Forms.Label label3;

        public ManualInsertPlannedOperationForm(DIVISION_DAY_OPERATION_PLAN DivisionOperationPlan, bool IsSuperAdmin)
        {
            InitializeComponent();
            divisionOperationPlan = DivisionOperationPlan;
            // Reading .Value requires the plan date to be set; .Date drops the time part so the
            // process gets a whole day.
            _operationDate = divisionOperationPlan.OperationPlanDate.Value.Date;
            isSuperAdmin = IsSuperAdmin;
            RoutelinkBox.Entity = "AKUZ.ROUTE_TO_OPERATION";
        }

        public ManualInsertPlannedOperationForm(OPERATION_ROOM operationRoom, DateTime operationDate, bool IsSuperAdmin)
        {
            InitializeComponent();
            _operationRoom = operationRoom;
            _operationDate = operationDate;
            isSuperAdmin = IsSuperAdmin;
            RoutelinkBox.Entity = "AKUZ.ROUTE_TO_OPERATION";
        }

        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            if (divisionOperationPlan != null)
            {
                foreach (DAY_OPERATION_PLAN plan in divisionOperationPlan.DayOperationPlans)
                {
                    OPERATION_ROOM room = plan.OperationRoom;
                    ComboItem item = new ComboItem(room.RoomNumber.Value, room);
                    OperationRoomComboBox.Items.Add(item);
                }
                // No room is preselected, so the user must pick one before CanClose accepts the
                // form.
                OperationRoomComboBox.SelectedIndex = -1;
            }
            else
            {
                // Room mode offers just the given room and selects it, then loads the division
                // plans for that room and date.
                ComboItem item = new ComboItem(_operationRoom.RoomNumber.Value, _operationRoom);
                OperationRoomComboBox.Items.Add(item);
                OperationRoomComboBox.SelectedIndex = 0;
                GetAvalibleOperationPlans();
            }
        }

        public override void RefreshData()
        {
            if (Event != null)
            {
                RoutelinkBox.Enabled = true;
		
                // Limits the route list to records of the current event's emergency event whose
                // planned-operation link is compared with a null constant.
                var eventFilter = new Criteria();
                eventFilter.Add(
                        new Criterion(
                                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID),
                                new ConstOperand(Event.EmergencyEvent.EventID.Value)));
                eventFilter.Add(
                        new Criterion(
                                new Path(
                                        ROUTE_TO_OPERATION.silPlannedOperation),
                                 	new ConstOperand((ConstOperand)null)));
                RoutelinkBox.HiddenFilter = (Lexem)eventFilter;
                OperationRoomComboBox.Enabled = true;
            }
            else
             {
                // Without an event both inputs are cleared and disabled, so closing with data kept
                // always fails the required-field check.
                RoutelinkBox.SelectedObject = null;
                OperationRoomComboBox.SelectedIndex = -1;
                RoutelinkBox.Enabled = false;
                OperationRoomComboBox.Enabled = false;
            }							
            base.RefreshData();
        }

        /// <summary>
        /// Queries division day plans dated _operationDate that have a day plan holding a planned
        /// operation in _operationRoom, loading each plan's division. If none match, a message is
        /// shown, the form is disabled and the list stays empty.
        /// </summary>
        void GetAvalibleOperationPlans()
        {
            avalibleDayPlans = new List<DIVISION_DAY_OPERATION_PLAN>();
            Query query = new Query("AKUZ.DIVISION_DAY_OPERATION_PLAN");
            Criteria dayCriteria = new Criteria();
            dayCriteria.Add(new Criterion(DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate,
                new ConstOperand(_operationDate)));
            CriterionChildExists op1 = new CriterionChildExists();
            op1.Path = new Path(DIVISION_DAY_OPERATION_PLAN.sicDayOperationPlans);
            op1.EntityName = "AKUZ.DAY_OPERATION_PLAN";
            CriterionChildExists op2 = new CriterionChildExists();
            op2.Path = new Path(DAY_OPERATION_PLAN.sicPlannedOperations);
            op2.EntityName = "AKUZ.PLANNED_OPERATION";
            op2.Condition = new Criterion(
                new Path(PLANNED_OPERATION.sipOperationRoom),
                new BaseObjectOperand(_operationRoom, null));
            op1.Condition = op2;
            dayCriteria.Add(op1);
            query.Condition = dayCriteria;
            query.ReturnAttributes.Add(DIVISION_DAY_OPERATION_PLAN.sipDivision);
            var result = query.Run();
            if (result.Count > 0)
            {
                foreach (DIVISION_DAY_OPERATION_PLAN plan in result)
                {
                        avalibleDayPlans.Add(plan);
                }
            }
            else
            {
                MessageBox.Show("Не найдено ни одного операционного плана на выбранный день");
                Enabled = false;
            }
        }

        protected override void Save()
        {
        }

        public override bool CanClose(bool discardData)
        {
            // When data is discarded the checks and the process run are skipped entirely.
            if (!discardData)
            {
                if ((RoutelinkBox.SelectedObject == null) ||
                    (OperationRoomComboBox.SelectedIndex == -1))
                {
                    MessageBox.Show("Не указаны обязательные параметры для назначения операционной");
                    return false;
                }

                // Parameters passed are the date, the selected route's record ID, the chosen
                // room's ID, a division ID and the admin flag.
                Process addToRouteProcess = new Process("InsertIntoRoomProcess");
                addToRouteProcess.SetParameterValue("OpDate", _operationDate);
                addToRouteProcess.SetParameterValue("RouteID", ((ROUTE_TO_OPERATION)RoutelinkBox.SelectedObject).MedicalRecordID.Value);
                addToRouteProcess.SetParameterValue("RoomID", ((OPERATION_ROOM)((ComboItem)OperationRoomComboBox.SelectedItem).Tag).OperationRoomID.Value);
                if (divisionOperationPlan != null)
                {
                    addToRouteProcess.SetParameterValue("DivisionID", divisionOperationPlan.Division.DivisionID.Value);
                }
                else
                {
                    // In room mode the plan whose division equals the route's routing division
                    // wins; otherwise the first found plan is used. Example: plans for divisions A
                    // and B, route routed to B gives B; route routed to C gives A.
                    DIVISION_DAY_OPERATION_PLAN plan = null;
                    foreach (DIVISION_DAY_OPERATION_PLAN avplan in avalibleDayPlans)
                    {
                        if (BaseObject.Equals(avplan.Division, ((ROUTE_TO_OPERATION)RoutelinkBox.SelectedObject).RoutingDivision))
                        {
                            plan = avplan;
                            break;
                        }
                    }
                    if (plan == null)
                    {
                        plan = avalibleDayPlans[0];
                    }
                    addToRouteProcess.SetParameterValue("DivisionID", plan.Division.DivisionID.Value);
                }
                // The superadmin flag goes in as "Always"; the failure message below suggests
                // retrying in administrator mode.
                addToRouteProcess.SetParameterValue("Always", isSuperAdmin);
                // The run result is indexed by the process itself and cast to bool; false keeps
                // the form open so the user can change the inputs.
                if (!(bool)addToRouteProcess.Run()[addToRouteProcess])
                {
                    MessageBox.Show("Невозможно сделать назначение по указанным данным" +
                        "\r\nПопробуйте повторить действие в режиме администратора", "Информация");
                    return false;
                }
            }
            return base.CanClose(discardData);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, before the base form
            // cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the route link box sits above the room combo and takes first tab focus,
        /// and the combo uses DropDownList so only listed rooms can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualInsertPlannedOperationForm));
            this.OperationRoomComboBox = new System.Windows.Forms.ComboBox();
            this.Операционная = new System.Windows.Forms.Label();
            this.RoutelinkBox = new PriteTra.UI.LinkBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OperationRoomComboBox
            // 
            this.OperationRoomComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperationRoomComboBox.FormattingEnabled = true;
            this.OperationRoomComboBox.Location = new System.Drawing.Point(114, 152);
            this.OperationRoomComboBox.Name = "OperationRoomComboBox";
            this.OperationRoomComboBox.Size = new System.Drawing.Size(504, 21);
            this.OperationRoomComboBox.TabIndex = 1;
            // 
            // Операционная
            // 
            this.Операционная.AutoSize = true;
            this.Операционная.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Операционная.Location = new System.Drawing.Point(6, 155);
            this.Операционная.Name = "Операционная";
            this.Операционная.Size = new System.Drawing.Size(105, 16);
            this.Операционная.TabIndex = 12;
            this.Операционная.Text = "Операционная";
            // 
            // RoutelinkBox
            // 
            this.RoutelinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutelinkBox.Location = new System.Drawing.Point(114, 126);
            this.RoutelinkBox.Name = "RoutelinkBox";
            this.RoutelinkBox.Size = new System.Drawing.Size(504, 20);
            this.RoutelinkBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(7, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Назначение";
            // 
            // ManualInsertPlannedOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RoutelinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Операционная);
            this.Controls.Add(this.OperationRoomComboBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "ManualInsertPlannedOperationForm";
            this.Size = new System.Drawing.Size(626, 181);
            this.Controls.SetChildIndex(this.OperationRoomComboBox, 0);
            this.Controls.SetChildIndex(this.Операционная, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.RoutelinkBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
