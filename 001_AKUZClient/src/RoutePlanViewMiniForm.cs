/*
 * Lets the user pick a planned operation date for the ROUTE_TO_OPERATION record bound to the form,
 * showing its division, structure bed and medical service beside a calendar. The first RefreshData
 * seeds the calendar with the stored date, or the local current date, and fills the highlighted
 * days, which come from a server process when AidType is 0 and are only today otherwise. Date
 * changes after that first refresh must match a highlighted day unless the administration module
 * is loaded; they are then written to the record and the form is marked dirty. IsValid refuses to
 * pass while no date is stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Common.UserDate;
using VCLib.Client;
using PriteTra.Common.Methods;
using VCLib.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client {

    /// <summary>
    /// Назначает дату операции
    /// </summary>
    public class RoutePlanViewMiniForm : AKUZDataForm {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label OperationRoomWorktimeLabel;
        private PriteTra.UI.DbcLabel divisionBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel profileLabel;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.CalendarControl calendarControl1;
        private PriteTra.UI.DbcLabel operationLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label SelectDatelabel;

        /// <summary>
        /// Every member below reads and writes the record through this cast of the form's bound
        /// object.
        /// </summary>
        private ROUTE_TO_OPERATION RouteToOPeration {
            get { return (ROUTE_TO_OPERATION)this.DataObjectAtPath; }
        }

        public RoutePlanViewMiniForm()
            : base() {
            this.InitializeComponent();
        }

        protected override void CustomInitControls() {
            this.divisionBox.SetDataPath(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            this.Connect(this.divisionBox);

            this.profileLabel.SetDataPath(new Path(ROUTE_TO_OPERATION.sipStructureBed, STRUCTURE_BED.siaName));
            this.Connect(this.profileLabel);

            this.operationLabel.SetDataPath(new Path(ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName));
            this.Connect(this.operationLabel);
        }


        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            //Путь к требуемым атрибутам
            PathsCollection paths = base.GetRequiredAttributes(context);
            // These paths are fetched because RefreshData reads OperationPlannedDate and AidType,
            // and GenerateAvilableDays reads PrepareDaysCount.
            paths.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
            paths.Add(new Path(ROUTE_TO_OPERATION.sichAidType));
            paths.Add(new Path(ROUTE_TO_OPERATION.sipDivisionService, DIVISION_SERVICE.sichPrepareDaysCount));

            return paths;
        }

        /// <summary>
        /// Stays true until the first RefreshData has seeded the calendar, and the date-changed
        /// handler ignores events while it is true, so any change raised by that seeding is not
        /// written back to the record.
        /// </summary>
        bool firstRefresh = true;

        public override void RefreshData() {
            base.RefreshData();

            // Later refreshes, including the one the handler triggers, skip this block, so the
            // user's selection and the highlighted days are not reset.
            if (firstRefresh) {
                if (!RouteToOPeration.OperationPlannedDate.IsNull) {
                    this.calendarControl1.SelectedDate = RouteToOPeration.OperationPlannedDate.Value;
                    SelectDatelabel.Text = RouteToOPeration.OperationPlannedDate.Value.ToShortDateString();
                } else {
                    this.calendarControl1.SelectedDate = LocalConfiguration.GetDateTime();
                }

                // The highlighted days also act as the allowed set in the date-changed handler, so
                // any AidType other than 0 permits only today's date.
                if (RouteToOPeration.AidType.Value == 0) {
                    this.calendarControl1.BoldedDates = GenerateAvilableDays();
                } else { this.calendarControl1.BoldedDates = new DateTime[] { LocalConfiguration.GetDateTime().Date }; }

                firstRefresh = false;
            }
        }
        //проверка что введена дата операции
        public override bool IsValid() {
            var res = base.IsValid();
            // A missing date overrides the base result, returning false with a message even if the
            // base check passed.
            if (RouteToOPeration.OperationPlannedDate.IsNull) {
                MessageBox.Show("Не выбрана дата операции", "Ошибка");
                return false;
            }
            return res;
        }

        /// <summary>
        /// Runs "GetAvailableDaysProcess" for the record's routing division, a one-item list with
        /// its medical service, and its structure bed, over a window ending 180 days after today,
        /// and returns the DateTime array the run result holds under the process itself; with 3
        /// prepare days the window opens 3 days after today.
        /// </summary>
        private DateTime[] GenerateAvilableDays() {
            VCLib.Common.Process proc = new Process("GetAvailableDaysProcess");
            proc.SetParameterValue("DivisionID", ((PRESCRIPTION_RECORD)RouteToOPeration).RoutingDivision.DivisionID.Value);

            var serviceIDs = new List<Guid>() { RouteToOPeration.MedicalService.MedicalServiceID.Value };
            proc.SetParameterValue("MedicalServiceIDs", serviceIDs);

            proc.SetParameterValue("StructureBedID", RouteToOPeration.StructureBed.StructureBedID.Value);

            if (RouteToOPeration.DivisionService != null) {
                proc.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime().Date.AddDays(RouteToOPeration.DivisionService.PrepareDaysCount.Value));
            } else {
                // Without a DivisionService the window opens at the current date and time, with no
                // preparation offset.
                proc.SetParameterValue("PeriodBegin", LocalConfiguration.GetDateTime());
            }
            proc.SetParameterValue("PeriodEnd", LocalConfiguration.GetDateTime().Date.AddDays(180));


            return (DateTime[])proc.Run()[proc];
        }

        /// <summary>
        /// Accepts a date only after the first refresh; a rejected date leaves the record and the
        /// label unchanged.
        /// </summary>
        private void calendarControl1_SelectedDateChanged(object sender, VCLib.WinForms.Controls.SelectedDateChangedEventArgs e) {
            if (!firstRefresh) {
                if (!AdministrationClientModule.IsLoaded()) {
                    bool flag = false;
                    // The selected date must equal a highlighted date exactly, by a linear scan of
                    // the array.
                    foreach (var date in calendarControl1.BoldedDates) {
                        if (DateTime.Equals(date, calendarControl1.SelectedDate)) {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag) {
                        MessageBox.Show("Выбор даты вне выделенного диапазона запрещен", "Информация");
                        return;
                    }
                }

                RouteToOPeration.OperationPlannedDate.Value = calendarControl1.SelectedDate;
                SelectDatelabel.Text = RouteToOPeration.OperationPlannedDate.Value.ToShortDateString();
                this.SetDirty();
                // Calls the base refresh directly, which updates the bound controls without the
                // seeding logic of this class.
                base.RefreshData();
            }

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also attaches the calendar's SelectedDateChanged handler and starts
        /// BoldedDates as an empty array.
        /// </summary>
        private void InitializeComponent() {
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.OperationRoomWorktimeLabel = new System.Windows.Forms.Label();
            this.divisionBox = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.profileLabel = new PriteTra.UI.DbcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.calendarControl1 = new VCLib.WinForms.Controls.CalendarControl();
            this.operationLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.SelectDatelabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(8, 31);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(53, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Профиль";
            // 
            // OperationRoomWorktimeLabel
            // 
            this.OperationRoomWorktimeLabel.AutoSize = true;
            this.OperationRoomWorktimeLabel.Location = new System.Drawing.Point(8, 8);
            this.OperationRoomWorktimeLabel.Name = "OperationRoomWorktimeLabel";
            this.OperationRoomWorktimeLabel.Size = new System.Drawing.Size(62, 13);
            this.OperationRoomWorktimeLabel.TabIndex = 2;
            this.OperationRoomWorktimeLabel.Text = "Отделение";
            // 
            // divisionBox
            // 
            this.divisionBox.AutoSize = true;
            this.divisionBox.Location = new System.Drawing.Point(88, 8);
            this.divisionBox.Name = "divisionBox";
            this.divisionBox.Size = new System.Drawing.Size(57, 13);
            this.divisionBox.TabIndex = 0;
            this.divisionBox.Text = "dbcLabel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Операция";
            // 
            // profileLabel
            // 
            this.profileLabel.AutoSize = true;
            this.profileLabel.Location = new System.Drawing.Point(88, 31);
            this.profileLabel.Name = "profileLabel";
            this.profileLabel.Size = new System.Drawing.Size(57, 13);
            this.profileLabel.TabIndex = 0;
            this.profileLabel.Text = "dbcLabel1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.calendarControl1);
            this.panel1.Location = new System.Drawing.Point(4, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 251);
            this.panel1.TabIndex = 3;
            // 
            // calendarControl1
            // 
            this.calendarControl1.AbbreviateWeekDayHeader = true;
            this.calendarControl1.ActiveMonthColor = System.Drawing.Color.White;
            this.calendarControl1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.calendarControl1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.calendarControl1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.calendarControl1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.calendarControl1.BoldedDates = new System.DateTime[0];
            this.calendarControl1.DisplayWeekendsDarker = false;
            this.calendarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarControl1.GridColor = System.Drawing.Color.Black;
            this.calendarControl1.HeaderColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.calendarControl1.InactiveMonthColor = System.Drawing.Color.Silver;
            this.calendarControl1.intDay = 16;
            this.calendarControl1.intMonth = 12;
            this.calendarControl1.intYear = 2019;
            this.calendarControl1.Location = new System.Drawing.Point(0, 0);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.calendarControl1.NonselectedDayFontColor = System.Drawing.Color.Gainsboro;
            this.calendarControl1.SelectedDate = new System.DateTime(2019, 12, 16, 14, 30, 2, 385);
            this.calendarControl1.SelectedDayColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.SelectedDayFontColor = System.Drawing.Color.White;
            this.calendarControl1.ShowCurrentMonthInDay = false;
            this.calendarControl1.ShowGrid = true;
            this.calendarControl1.ShowPrevNextButton = true;
            this.calendarControl1.Size = new System.Drawing.Size(483, 251);
            this.calendarControl1.TabIndex = 0;
            this.calendarControl1.SelectedDateChanged += new VCLib.WinForms.Controls.SelectedDateChangedEventHandler(this.calendarControl1_SelectedDateChanged);
            // 
            // operationLabel
            // 
            this.operationLabel.AutoSize = true;
            this.operationLabel.Location = new System.Drawing.Point(88, 54);
            this.operationLabel.Name = "operationLabel";
            this.operationLabel.Size = new System.Drawing.Size(57, 13);
            this.operationLabel.TabIndex = 0;
            this.operationLabel.Text = "dbcLabel1";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Выбрана дата";
            // 
            // SelectDatelabel
            // 
            this.SelectDatelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectDatelabel.AutoSize = true;
            this.SelectDatelabel.Location = new System.Drawing.Point(91, 338);
            this.SelectDatelabel.Name = "SelectDatelabel";
            this.SelectDatelabel.Size = new System.Drawing.Size(35, 13);
            this.SelectDatelabel.TabIndex = 5;
            this.SelectDatelabel.Text = "label3";
            // 
            // RoutePlanViewMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SelectDatelabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.operationLabel);
            this.Controls.Add(this.profileLabel);
            this.Controls.Add(this.divisionBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.OperationRoomWorktimeLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "RoutePlanViewMiniForm";
            this.Size = new System.Drawing.Size(490, 359);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
