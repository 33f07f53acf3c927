/*
 * Binds the input boxes of a fixed-size panel to a gestational-age calculation entity and switches
 * which of them can be edited according to the chosen determination method. CustomInitControls
 * gives each control an attribute path and connects it, and RefreshData fills a default
 * appointment date and locks the inputs of saved records. When the method changes, its handler
 * writes preset weeks and days, or first-survey data, into the entity and then refreshes the bound
 * boxes. After the date or the method is edited, the read-only DDO and birth-date boxes are
 * refreshed so they redisplay the entity's current values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class ObstetricsGestationalAgeCalculationForm: AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcComboBoxTbl DeterminationMethodDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private System.Windows.Forms.Label DeterminationMethodLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DDOLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox DateBirthLibDateBox;
        private PriteTra.UI.VCLibDateBox dateAppointmentDateBox;
        private System.Windows.Forms.Label appointmentDateLabel;
        private System.Windows.Forms.Label pregnantLabel;
        /// <summary>
        /// Accepts 0 to 99 weeks, set in InitializeComponent.
        /// </summary>
        private PriteTra.UI.DbcNumBox weeksNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Accepts 0 to 6 days, so a whole week is entered through weeksNumBox.
        /// </summary>
        private PriteTra.UI.DbcNumBox dayNumBox;

        public ObstetricsGestationalAgeCalculationForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before it is passed to Connect. The DDO and
        /// birth-date boxes are bound as well, so they can show the entity's values even though
        /// they cannot be edited.
        /// </summary>
        protected override void CustomInitControls()
        {
            DeterminationMethodDbcComboBoxTbl.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.sichDeterminationMethod);
            Connect(DeterminationMethodDbcComboBoxTbl);
            DateVCLibDateBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaDate);
            Connect(DateVCLibDateBox);
            DDOLibDateBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaMaternityLeaveDate);
            Connect(DDOLibDateBox);
            DateBirthLibDateBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaDateBirth);
            Connect(DateBirthLibDateBox);

            dateAppointmentDateBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaAppointmentDate);
            Connect(dateAppointmentDateBox);
            weeksNumBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaGestationWeeks);
            Connect(weeksNumBox);
            dayNumBox.SetDataPath(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.siaGestationDays);
            Connect(dayNumBox);
            
        }

        /// <summary>
        /// Casts DataObjectAtPath on every access, so an object of another type throws
        /// InvalidCastException.
        /// </summary>
        OBSTETRIC_GESTATIONAL_AGE_CALCULATION ObstetricsGestationalAgeCalculation
        {
            get
            {
                return (OBSTETRIC_GESTATIONAL_AGE_CALCULATION)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Adds the date and gestational age of the plan's surveys, the two attributes
        /// FillInfoAboutSurvey copies from the first survey.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.sipObstetricPlan, OBSTETRIC_PLAN.sicObstetricSurveys, OBSTETRIC_SURVEY.siaSurveyDate));
            result.Add(new Path(OBSTETRIC_GESTATIONAL_AGE_CALCULATION.sipObstetricPlan, OBSTETRIC_PLAN.sicObstetricSurveys, OBSTETRIC_SURVEY.siaGestationalAge));
            return result;
        }

        /// <summary>
        /// Перечитать данные
        /// </summary>
        public override void RefreshData()
        {
            // Only a null appointment date is replaced, with today's date at midnight; a stored
            // date is kept.
            if (ObstetricsGestationalAgeCalculation.AppointmentDate.IsNull)
            {
                ObstetricsGestationalAgeCalculation.AppointmentDate.Value = DateTime.Now.Date;
            }
            // Saved records lock the appointment date, the date, the method and the weeks and
            // days. The DDO and birth-date boxes are already read-only from the designer.
            if (!ObstetricsGestationalAgeCalculation.IsNew)
            {
                dateAppointmentDateBox.ForceReadOnly = true;
                DateVCLibDateBox.ForceReadOnly = true;
                DeterminationMethodDbcComboBoxTbl.ForceReadOnly = true;
                dayNumBox.ForceReadOnly = true;
                weeksNumBox.ForceReadOnly = true;
            }
            // Runs after the default date and the locks are set, so the controls refresh with them
            // in place.
            base.RefreshData();
        }

        /// <summary>
        /// Событие после изменения даты
        /// </summary>
        private void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Only the two read-only boxes are refreshed; the method and the weeks and days are
            // left as they are.
            DDOLibDateBox.RefreshData();
            DateBirthLibDateBox.RefreshData();
        }

        /// <summary>
        /// Способ определения
        /// </summary>
        private void DeterminationMethodDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Codes 0 to 4 each pick a branch. Any other code changes nothing except the final
            // refresh of the two read-only boxes.
            if (ObstetricsGestationalAgeCalculation.DeterminationMethod.Value == 0)
            {//По дате последней менструации

                // With the last-period method, weeks and days are not entered. Both are set to 0
                // and locked; the date stays editable.
                ObstetricsGestationalAgeCalculation.GestationDays.Value = 0;
                ObstetricsGestationalAgeCalculation.GestationWeeks.Value = 0;

                dayNumBox.ForceReadOnly = true;
                weeksNumBox.ForceReadOnly = true;
                DateVCLibDateBox.ForceReadOnly = false;
                dayNumBox.RefreshData();
                weeksNumBox.RefreshData();
                DateVCLibDateBox.RefreshData();
            }
            else if (ObstetricsGestationalAgeCalculation.DeterminationMethod.Value == 1)
            {//По первому УЗИ в 1-м триместре
                // For example, code 1 writes 2 weeks and 0 days, locks weeks and leaves the days
                // (0 to 6) and the date editable.
                ObstetricsGestationalAgeCalculation.GestationWeeks.Value = 2;
                ObstetricsGestationalAgeCalculation.GestationDays.Value = 0;

                weeksNumBox.ForceReadOnly = true;
                dayNumBox.ForceReadOnly = false;

                DateVCLibDateBox.ForceReadOnly = false;

                weeksNumBox.RefreshData();
                dayNumBox.RefreshData();
                DateVCLibDateBox.RefreshData();
            }
            else if (ObstetricsGestationalAgeCalculation.DeterminationMethod.Value == 2)
            {//По первому УЗИ во 2-м триместре

                ObstetricsGestationalAgeCalculation.GestationDays.Value = 0;
                // Code 2 writes 20 weeks and 0 days, with the same locks as code 1.
                ObstetricsGestationalAgeCalculation.GestationWeeks.Value = 20;

                weeksNumBox.ForceReadOnly = true;
                dayNumBox.ForceReadOnly = false;
                DateVCLibDateBox.ForceReadOnly = false;

                DateVCLibDateBox.RefreshData();
                dayNumBox.RefreshData();
                weeksNumBox.RefreshData();
            }
            else if (ObstetricsGestationalAgeCalculation.DeterminationMethod.Value == 3)
            {//По данным первого осмотра
                // Reads the plan's first survey, whose date and gestational age are requested in
                // GetRequiredAttributes.
                OBSTETRIC_SURVEY firstSurvey = ObstetricsGestationalAgeCalculation.ObstetricPlan.FirstObstetricsSurvey;
                if (firstSurvey != null)
                {
                    FillInfoAboutSurvey(firstSurvey);
                }
                else
                {
                    // When no first survey exists, either answer leaves the entity and the lock
                    // state of every control unchanged.
                    if (MessageBox.Show("Первый осмотр ещё не внесен, внести?!", "Ошибка", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                    }
                }
            }
            else if (ObstetricsGestationalAgeCalculation.DeterminationMethod.Value == 4)
            {//Вручную
                // The manual method writes no values; it unlocks all three inputs and keeps
                // whatever they already hold.
                DateVCLibDateBox.ForceReadOnly = false;

                weeksNumBox.ForceReadOnly = false;
                dayNumBox.ForceReadOnly = false;

                DateVCLibDateBox.RefreshData();
                weeksNumBox.RefreshData();
                dayNumBox.RefreshData();
            }
            // Runs after every branch, including unknown codes and the message-box case.
            DDOLibDateBox.RefreshData();
            DateBirthLibDateBox.RefreshData();
        }

        /// <summary>
        /// Copies the survey date and gestational age into the entity's date and weeks.
        /// GestationDays is not written, so it keeps its earlier value. The date and weeks are
        /// locked, but the days stay editable.
        /// </summary>
        private void FillInfoAboutSurvey(OBSTETRIC_SURVEY firstSurvey)
        {
            ObstetricsGestationalAgeCalculation.Date.Value = firstSurvey.SurveyDate.Value;
            ObstetricsGestationalAgeCalculation.GestationWeeks.Value = firstSurvey.GestationalAge.Value;

            dayNumBox.ForceReadOnly = false;
            weeksNumBox.ForceReadOnly = true;
            DateVCLibDateBox.ForceReadOnly = true;

            dayNumBox.RefreshData();
            weeksNumBox.RefreshData();
            DateVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then hands off to the base class.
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
        /// Lays out the controls on a 255 by 158 panel, with equal minimum and maximum sizes so it
        /// cannot be resized. The DDO and birth-date boxes start read-only, and the method and date
        /// boxes get their OnEdited handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.DeterminationMethodLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.DeterminationMethodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DDOLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateBirthLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.dateAppointmentDateBox = new PriteTra.UI.VCLibDateBox();
            this.appointmentDateLabel = new System.Windows.Forms.Label();
            this.pregnantLabel = new System.Windows.Forms.Label();
            this.weeksNumBox = new PriteTra.UI.DbcNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dayNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DeterminationMethodLabel
            // 
            this.DeterminationMethodLabel.AutoSize = true;
            this.DeterminationMethodLabel.Location = new System.Drawing.Point(3, 32);
            this.DeterminationMethodLabel.Name = "DeterminationMethodLabel";
            this.DeterminationMethodLabel.Size = new System.Drawing.Size(77, 13);
            this.DeterminationMethodLabel.TabIndex = 2;
            this.DeterminationMethodLabel.Text = "Тип эпикриза";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(3, 59);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(33, 13);
            this.DateLabel.TabIndex = 4;
            this.DateLabel.Text = "Дата";
            // 
            // DeterminationMethodDbcComboBoxTbl
            // 
            this.DeterminationMethodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeterminationMethodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeterminationMethodDbcComboBoxTbl.FormattingEnabled = true;
            this.DeterminationMethodDbcComboBoxTbl.Location = new System.Drawing.Point(117, 30);
            this.DeterminationMethodDbcComboBoxTbl.Name = "DeterminationMethodDbcComboBoxTbl";
            this.DeterminationMethodDbcComboBoxTbl.Size = new System.Drawing.Size(135, 21);
            this.DeterminationMethodDbcComboBoxTbl.TabIndex = 3;
            this.DeterminationMethodDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DeterminationMethodDbcComboBoxTbl_OnEdited);
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(117, 57);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(135, 20);
            this.DateVCLibDateBox.TabIndex = 5;
            this.DateVCLibDateBox.OnEdited += new System.EventHandler(this.DateVCLibDateBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "ДДО";
            // 
            // DDOLibDateBox
            // 
            this.DDOLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DDOLibDateBox.EditTextInShortDateFromat = true;
            this.DDOLibDateBox.ForceReadOnly = true;
            this.DDOLibDateBox.Location = new System.Drawing.Point(117, 109);
            this.DDOLibDateBox.Name = "DDOLibDateBox";
            this.DDOLibDateBox.Size = new System.Drawing.Size(135, 20);
            this.DDOLibDateBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Дата родов";
            // 
            // DateBirthLibDateBox
            // 
            this.DateBirthLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBirthLibDateBox.EditTextInShortDateFromat = true;
            this.DateBirthLibDateBox.ForceReadOnly = true;
            this.DateBirthLibDateBox.Location = new System.Drawing.Point(117, 135);
            this.DateBirthLibDateBox.Name = "DateBirthLibDateBox";
            this.DateBirthLibDateBox.Size = new System.Drawing.Size(135, 20);
            this.DateBirthLibDateBox.TabIndex = 14;
            // 
            // dateAppointmentDateBox
            // 
            this.dateAppointmentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dateAppointmentDateBox.EditTextInShortDateFromat = true;
            this.dateAppointmentDateBox.Location = new System.Drawing.Point(117, 4);
            this.dateAppointmentDateBox.Name = "dateAppointmentDateBox";
            this.dateAppointmentDateBox.Size = new System.Drawing.Size(135, 20);
            this.dateAppointmentDateBox.TabIndex = 1;
            // 
            // appointmentDateLabel
            // 
            this.appointmentDateLabel.AutoSize = true;
            this.appointmentDateLabel.Location = new System.Drawing.Point(3, 6);
            this.appointmentDateLabel.Name = "appointmentDateLabel";
            this.appointmentDateLabel.Size = new System.Drawing.Size(72, 13);
            this.appointmentDateLabel.TabIndex = 0;
            this.appointmentDateLabel.Text = "Дата записи";
            // 
            // pregnantLabel
            // 
            this.pregnantLabel.AutoSize = true;
            this.pregnantLabel.Location = new System.Drawing.Point(3, 86);
            this.pregnantLabel.Name = "pregnantLabel";
            this.pregnantLabel.Size = new System.Drawing.Size(108, 13);
            this.pregnantLabel.TabIndex = 6;
            this.pregnantLabel.Text = "Срок беременности";
            // 
            // weeksNumBox
            // 
            this.weeksNumBox.Location = new System.Drawing.Point(117, 83);
            this.weeksNumBox.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.weeksNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weeksNumBox.Name = "weeksNumBox";
            this.weeksNumBox.Size = new System.Drawing.Size(30, 20);
            this.weeksNumBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "дней";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(152, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "нед.";
            // 
            // dayNumBox
            // 
            this.dayNumBox.Location = new System.Drawing.Point(185, 83);
            this.dayNumBox.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.dayNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dayNumBox.Name = "dayNumBox";
            this.dayNumBox.Size = new System.Drawing.Size(30, 20);
            this.dayNumBox.TabIndex = 9;
            // 
            // ObstetricsGestationalAgeCalculationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dayNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.weeksNumBox);
            this.Controls.Add(this.pregnantLabel);
            this.Controls.Add(this.appointmentDateLabel);
            this.Controls.Add(this.dateAppointmentDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DateBirthLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DDOLibDateBox);
            this.Controls.Add(this.DeterminationMethodLabel);
            this.Controls.Add(this.DeterminationMethodDbcComboBoxTbl);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(255, 158);
            this.MinimumSize = new System.Drawing.Size(255, 158);
            this.Name = "ObstetricsGestationalAgeCalculationForm";
            this.Size = new System.Drawing.Size(255, 158);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
