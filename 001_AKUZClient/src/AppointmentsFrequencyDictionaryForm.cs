/*
 * Edits one appointment-frequency dictionary record. CustomInitControls binds the active flag,
 * start and end times, interval type, interval, count, weekday bitmask and description to entity
 * attributes. The interval type code decides which of interval, count and weekdays can be edited.
 * Type 2 opens weekdays and locks the interval, while types 3 and 4 lock the count so it can be
 * computed. Edits to type, weekdays, count or interval, and leaving either time box, all lead to
 * CountRefill, which writes a derived count back into the entity.
 */
using PriteTra;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common.Types;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Client;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Common.Fields;
using FLib.Entities;
using FLib.Entities.Common;
using FLib.Common;
using FLib.Client.Common;
using FLib.Common.Fields;
using FLib.Common.Remote;
using VCLib.Entities.DBFields;




namespace AKUZ.Client
{
    public class AppointmentsFrequencyDictionaryForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private DbcCheckBox ActiveDbcCheckBox;
        private DbcComboBoxTbl IntervalTypeDbcComboBoxTbl;
        private AKUZNumBox IntervalAKUZNumBox;
        private AKUZNumBox AmountAKUZNumBox;
        private DbcBitCheckedListBox DaysOfWeekDbcBitCheckedListBox;
        private Label TimeStartLabel;
        private Label AmountLabel;
        private Label ThroughLabel;
        private Label DaysOfWeekLabel;
        private DbcTextBox nameTextBox;
        private VCLibDateBox EndTimeTimeBox;
        private VCLibDateBox StartTimeDateBox;
        private Label label1;
        private Label label2;

        //Свойства формы
        #region "Properties"
        private AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary
        {
            // Every handler below reads and writes the record through this cast, so the bound data
            // object must be of this entity type.
            get { return (AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY)DataObjectAtPath; }
        }
        #endregion


        //Методы формы
        #region "Methods"

        public AppointmentsFrequencyDictionaryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect. Both time boxes have short-date
        /// editing switched off and display HH:mm.
        /// </summary>
        protected override void CustomInitControls()
        {
            //Активный
            ActiveDbcCheckBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaActive);
            Connect(ActiveDbcCheckBox);

            //Время приема
            StartTimeDateBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart);
            StartTimeDateBox.EditTextInShortDateFromat = false;
            Connect(StartTimeDateBox);

            EndTimeTimeBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd);
            EndTimeTimeBox.EditTextInShortDateFromat = false;
            Connect(EndTimeTimeBox);

            //Интервал
            IntervalTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType);
            Connect(IntervalTypeDbcComboBoxTbl);

            IntervalAKUZNumBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval);
            Connect(IntervalAKUZNumBox);

            //Кол-во
            AmountAKUZNumBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount);
            Connect(AmountAKUZNumBox);

            //Дни недели
            DaysOfWeekDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek);
            Connect(DaysOfWeekDbcBitCheckedListBox);

            //Описание
            nameTextBox.SetDataPath(AKUZ.Entities.APPOINTMENTS_FREQUENCY_DICTIONARY.siacName);
            Connect(nameTextBox);
        }

        public override void RefreshData()
        {
            // Weekdays are editable only for type 2, and a null type counts as not 2. The interval
            // box is locked exactly when weekdays are open, so on load only one of the two is
            // editable.
            DaysOfWeekDbcBitCheckedListBox.ForceReadOnly = AppointmentsFrequencyDictionary.IntervalType.IsNull || AppointmentsFrequencyDictionary.IntervalType.Value != 2;
            IntervalAKUZNumBox.ForceReadOnly = !DaysOfWeekDbcBitCheckedListBox.ForceReadOnly;
            base.RefreshData();
        }
        /// <summary>
        /// Base checks run first. Only if they pass is a type-2 record with weekday mask 0
        /// rejected, with an error box and a false result.
        /// </summary>
        public override bool IsValid()
        {
            bool isValid = base.IsValid();
            if (isValid)
            {
                if (AppointmentsFrequencyDictionary.IntervalType.Value == 2 && AppointmentsFrequencyDictionary.DaysOfWeek.Value == 0)
                {
                    MessageBox.Show("Не выбран ни один день недели!", "Ошибка при сохранении", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isValid = false;
                }
            }
            return isValid;
        }
        #endregion

        /// <summary>
        /// Reapplies the editing rules when the type changes and clears the value the new type does
        /// not use. Type 2 zeroes the interval, and every other type zeroes the weekday mask.
        /// </summary>
        private void IntervalTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            if (!AppointmentsFrequencyDictionary.IntervalType.IsNull && AppointmentsFrequencyDictionary.IntervalType.Value == 2)
            {
                DaysOfWeekDbcBitCheckedListBox.ForceReadOnly = false;
                AmountAKUZNumBox.ForceReadOnly = false;
                IntervalAKUZNumBox.ForceReadOnly = true;
                AppointmentsFrequencyDictionary.Interval.Value = 0;
            }
            else if ((!AppointmentsFrequencyDictionary.IntervalType.IsNull && AppointmentsFrequencyDictionary.IntervalType.Value == 3) || AppointmentsFrequencyDictionary.IntervalType.Value == 4)
            {
                AmountAKUZNumBox.ForceReadOnly = true;
                IntervalAKUZNumBox.ForceReadOnly = false;
                DaysOfWeekDbcBitCheckedListBox.ForceReadOnly = true;
                AppointmentsFrequencyDictionary.DaysOfWeek.Value = 0;
            }
            else
            {
                DaysOfWeekDbcBitCheckedListBox.ForceReadOnly = true;
                IntervalAKUZNumBox.ForceReadOnly = false;
                AmountAKUZNumBox.ForceReadOnly = false;
                AppointmentsFrequencyDictionary.DaysOfWeek.Value = 0;
            }

            // The count is recomputed first. The three boxes are then refreshed to show the values
            // written straight into the entity.
            CountRefill();

            DaysOfWeekDbcBitCheckedListBox.RefreshData();
            IntervalAKUZNumBox.RefreshData();
            AmountAKUZNumBox.RefreshData();
        }

        private void DaysOfWeekDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            CountRefill();
        }

        private void AmountAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            CountRefill();
        }

        private void IntervalAKUZNumBox_OnEdited(object sender, EventArgs e)
        {
            CountRefill();
        }

        /// <summary>
        /// Nothing is computed unless start, end and interval are all set. Only hour, minute and
        /// second are taken, so any date part is ignored.
        /// </summary>
        private void CountRefill()
        {
            if (!AppointmentsFrequencyDictionary.TimeStart.IsNull && !AppointmentsFrequencyDictionary.TimeEnd.IsNull && !AppointmentsFrequencyDictionary.Interval.IsNull)
            {
                TimeSpan timeStart = new TimeSpan(AppointmentsFrequencyDictionary.TimeStart.Value.Hour, AppointmentsFrequencyDictionary.TimeStart.Value.Minute, AppointmentsFrequencyDictionary.TimeStart.Value.Second);
                TimeSpan timeEnd = new TimeSpan(AppointmentsFrequencyDictionary.TimeEnd.Value.Hour, AppointmentsFrequencyDictionary.TimeEnd.Value.Minute, AppointmentsFrequencyDictionary.TimeEnd.Value.Second);
                // A zero-length window locks the count box and forces the count to 1.
                AmountAKUZNumBox.Enabled = timeStart != timeEnd;
                if (timeStart == timeEnd)
                    AppointmentsFrequencyDictionary.Amount.Value = 1;

                int valueTimeStart = (int)timeStart.TotalMinutes;
                int valueTimeEnd = (int)timeEnd.TotalMinutes;
                int different;
                // An end earlier than the start is treated as crossing midnight. For 22:00 to
                // 02:00 this gives (1440 - 1320) + 120 = 240 minutes.
                if (valueTimeStart > valueTimeEnd)
                {
                    valueTimeStart = (24 * 60) - valueTimeStart;
                    different = valueTimeStart + valueTimeEnd;
                }
                else 
                    different = Math.Abs(valueTimeEnd - valueTimeStart);

                // This runs only for a non-empty window and a non-zero interval. Type 4 divides
                // minutes by the interval, and type 3 divides by interval × 60, both truncating.
                // For 09:00 to 12:00 (180 min), type 4 with interval 25 gives 7, and type 3 with
                // interval 2 gives 1. Other types keep the entered count.
                if (timeStart != timeEnd && AppointmentsFrequencyDictionary.Interval.Value != 0)
                {
                    if (AppointmentsFrequencyDictionary.IntervalType.Value == 4)
                    {
                        AppointmentsFrequencyDictionary.Amount.Value = different / AppointmentsFrequencyDictionary.Interval.Value;
                    }
                    else if (AppointmentsFrequencyDictionary.IntervalType.Value == 3)
                    {
                        AppointmentsFrequencyDictionary.Amount.Value = different / (AppointmentsFrequencyDictionary.Interval.Value * 60);
                    }
                }
                AmountAKUZNumBox.RefreshData();
            }
            // The description box is re-read on every call, even when unset fields skipped the
            // calculation.
            nameTextBox.RefreshData();
        }

        /// <summary>
        /// InitializeComponent also attaches this to the start box's Leave event, so leaving either
        /// time box recomputes the count.
        /// </summary>
        private void EndTimeTimeBox_Leave(object sender, EventArgs e)
        {
            CountRefill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The designer layout fixes the form at 360×246. Both time boxes show HH:mm with no
        /// button, and the interval and count boxes accept 0 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentsFrequencyDictionaryForm));
            this.TimeStartLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.ThroughLabel = new System.Windows.Forms.Label();
            this.DaysOfWeekLabel = new System.Windows.Forms.Label();
            this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntervalTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IntervalAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DaysOfWeekDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.nameTextBox = new PriteTra.UI.DbcTextBox();
            this.EndTimeTimeBox = new PriteTra.UI.VCLibDateBox();
            this.StartTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeStartLabel
            // 
            this.TimeStartLabel.AutoSize = true;
            this.TimeStartLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeStartLabel.Location = new System.Drawing.Point(10, 9);
            this.TimeStartLabel.Name = "TimeStartLabel";
            this.TimeStartLabel.Size = new System.Drawing.Size(87, 13);
            this.TimeStartLabel.TabIndex = 2;
            this.TimeStartLabel.Text = "Время приема:";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmountLabel.Location = new System.Drawing.Point(10, 32);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(46, 13);
            this.AmountLabel.TabIndex = 8;
            this.AmountLabel.Text = "Кол-во:";
            // 
            // ThroughLabel
            // 
            this.ThroughLabel.AutoSize = true;
            this.ThroughLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ThroughLabel.Location = new System.Drawing.Point(10, 58);
            this.ThroughLabel.Name = "ThroughLabel";
            this.ThroughLabel.Size = new System.Drawing.Size(61, 13);
            this.ThroughLabel.TabIndex = 10;
            this.ThroughLabel.Text = "Интервал:";
            // 
            // DaysOfWeekLabel
            // 
            this.DaysOfWeekLabel.AutoSize = true;
            this.DaysOfWeekLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DaysOfWeekLabel.Location = new System.Drawing.Point(10, 82);
            this.DaysOfWeekLabel.Name = "DaysOfWeekLabel";
            this.DaysOfWeekLabel.Size = new System.Drawing.Size(73, 13);
            this.DaysOfWeekLabel.TabIndex = 12;
            this.DaysOfWeekLabel.Text = "Дни недели:";
            // 
            // ActiveDbcCheckBox
            // 
            this.ActiveDbcCheckBox.AutoSize = true;
            this.ActiveDbcCheckBox.Location = new System.Drawing.Point(282, 5);
            this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
            this.ActiveDbcCheckBox.Size = new System.Drawing.Size(79, 17);
            this.ActiveDbcCheckBox.TabIndex = 2;
            this.ActiveDbcCheckBox.Text = "Активный";
            this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IntervalTypeDbcComboBoxTbl
            // 
            this.IntervalTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IntervalTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntervalTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.IntervalTypeDbcComboBoxTbl.Location = new System.Drawing.Point(172, 57);
            this.IntervalTypeDbcComboBoxTbl.Name = "IntervalTypeDbcComboBoxTbl";
            this.IntervalTypeDbcComboBoxTbl.Size = new System.Drawing.Size(181, 21);
            this.IntervalTypeDbcComboBoxTbl.TabIndex = 5;
            this.IntervalTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.IntervalTypeDbcComboBoxTbl_OnEdited);
            // 
            // IntervalAKUZNumBox
            // 
            this.IntervalAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntervalAKUZNumBox.Editing = false;
            this.IntervalAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IntervalAKUZNumBox.Location = new System.Drawing.Point(100, 58);
            this.IntervalAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IntervalAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IntervalAKUZNumBox.Name = "IntervalAKUZNumBox";
            this.IntervalAKUZNumBox.Size = new System.Drawing.Size(66, 22);
            this.IntervalAKUZNumBox.TabIndex = 4;
            this.IntervalAKUZNumBox.OnEdited += new System.EventHandler(this.IntervalAKUZNumBox_OnEdited);
            // 
            // AmountAKUZNumBox
            // 
            this.AmountAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AmountAKUZNumBox.Editing = false;
            this.AmountAKUZNumBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmountAKUZNumBox.Location = new System.Drawing.Point(100, 32);
            this.AmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAKUZNumBox.Name = "AmountAKUZNumBox";
            this.AmountAKUZNumBox.Size = new System.Drawing.Size(66, 22);
            this.AmountAKUZNumBox.TabIndex = 3;
            this.AmountAKUZNumBox.OnEdited += new System.EventHandler(this.AmountAKUZNumBox_OnEdited);
            // 
            // DaysOfWeekDbcBitCheckedListBox
            // 
            this.DaysOfWeekDbcBitCheckedListBox.CheckOnClick = true;
            this.DaysOfWeekDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.DaysOfWeekDbcBitCheckedListBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DaysOfWeekDbcBitCheckedListBox.ItemsList = null;
            this.DaysOfWeekDbcBitCheckedListBox.Location = new System.Drawing.Point(100, 85);
            this.DaysOfWeekDbcBitCheckedListBox.Name = "DaysOfWeekDbcBitCheckedListBox";
            this.DaysOfWeekDbcBitCheckedListBox.Size = new System.Drawing.Size(253, 106);
            this.DaysOfWeekDbcBitCheckedListBox.TabIndex = 6;
            this.DaysOfWeekDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.DaysOfWeekDbcBitCheckedListBox_OnEdited);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nameTextBox.ForceEditable = true;
            this.nameTextBox.ForceReadOnly = true;
            this.nameTextBox.Location = new System.Drawing.Point(100, 197);
            this.nameTextBox.Multiline = true;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(253, 46);
            this.nameTextBox.TabIndex = 7;
            // 
            // EndTimeTimeBox
            // 
            this.EndTimeTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndTimeTimeBox.ButtonVisible = false;
            this.EndTimeTimeBox.DateTimeFormat = "HH:mm";
            this.EndTimeTimeBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EndTimeTimeBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.EndTimeTimeBox.Location = new System.Drawing.Point(191, 6);
            this.EndTimeTimeBox.Name = "EndTimeTimeBox";
            this.EndTimeTimeBox.Size = new System.Drawing.Size(85, 20);
            this.EndTimeTimeBox.TabIndex = 1;
            this.EndTimeTimeBox.Leave += new System.EventHandler(this.EndTimeTimeBox_Leave);
            // 
            // StartTimeDateBox
            // 
            this.StartTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartTimeDateBox.ButtonVisible = false;
            this.StartTimeDateBox.DateTimeFormat = "HH:mm";
            this.StartTimeDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StartTimeDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
            this.StartTimeDateBox.Location = new System.Drawing.Point(100, 6);
            this.StartTimeDateBox.Name = "StartTimeDateBox";
            this.StartTimeDateBox.Size = new System.Drawing.Size(85, 20);
            this.StartTimeDateBox.TabIndex = 0;
            this.StartTimeDateBox.Leave += new System.EventHandler(this.EndTimeTimeBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(172, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "раз";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(10, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Описание:";
            // 
            // AppointmentsFrequencyDictionaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StartTimeDateBox);
            this.Controls.Add(this.EndTimeTimeBox);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.ActiveDbcCheckBox);
            this.Controls.Add(this.TimeStartLabel);
            this.Controls.Add(this.IntervalTypeDbcComboBoxTbl);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.IntervalAKUZNumBox);
            this.Controls.Add(this.ThroughLabel);
            this.Controls.Add(this.AmountAKUZNumBox);
            this.Controls.Add(this.DaysOfWeekLabel);
            this.Controls.Add(this.DaysOfWeekDbcBitCheckedListBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximumSize = new System.Drawing.Size(360, 246);
            this.MinimumSize = new System.Drawing.Size(360, 246);
            this.Name = "AppointmentsFrequencyDictionaryForm";
            this.Size = new System.Drawing.Size(360, 246);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
