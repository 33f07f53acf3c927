/*
 * Edits a RESOURCE's weekly schedule for auto-generating the distribution of tickets, as a grid
 * bound to its ScheduleAutogenerations rows with weekday, time and day-count columns. Who may edit
 * depends on module flags and on a configured speciality list: CustomInitControls sets the time
 * column and the apply-to-all link, and RefreshData can lock the whole form. GetRequiredAttributes
 * asks for the speciality code and LPU settings parameters that RefreshData and IsValid read.
 * IsValid stops at the first bad row and shows one message on the grid. The apply-to-all link
 * fills in missing weekdays and copies the selected row's time and day count to every other row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description.Realization;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ScheduleAutogenerationForm : AKUZDataForm
    {
        #region Свойства

        private RESOURCE Resource
        {
            get { return (RESOURCE) DataObjectAtPath; }
        }

        #endregion

        public ScheduleAutogenerationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The grid is bound to the collection first, then its three columns are added, each
            // editing one attribute of a SCHEDULE_AUTOGENERATION row.
            dbcDataGridViewScheduleAutoGen.SetDataPath(new Path(RESOURCE.sicScheduleAutogenerations));
            Connect(dbcDataGridViewScheduleAutoGen);
            dbcDataGridViewScheduleAutoGen.Columns.Add(
                new DbcDataGridViewColumn(new Path(SCHEDULE_AUTOGENERATION.sichAutoGenWeekDay), typeof(DbcComboBoxTbl))
                {
                    HeaderText = "День недели",
                    Width = 80
                });
            // The time stays editable only when the supervisor module is loaded or the local admin
            // TimeAutoGeneration flag is on, the same condition that enables the apply-to-all link
            // below.
            dbcDataGridViewScheduleAutoGen.Columns.Add(
                new DbcDataGridViewColumn(new Path(SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration), typeof(VCLibDateBox))
                {
                    HeaderText = "Время",
                    Width = 50,
                    ReadOnly = !SupervisorClientModule.IsLoaded && !LocalAdminClientModule.TimeAutoGeneration
                });
            dbcDataGridViewScheduleAutoGen.Columns.Add(
                new DbcDataGridViewColumn(new Path(SCHEDULE_AUTOGENERATION.siaAutoGenDeys), typeof (AKUZNumBox))
                {
                    HeaderText = "На сколько дней формировать расписание",
                    Width = 90
                });
            // RefreshData may disable this link again afterwards, whatever this condition gives.
            LinkLabelApplyAll.Enabled = SupervisorClientModule.IsLoaded || LocalAdminClientModule.TimeAutoGeneration;
        }

        #region Обработка контролов

        /// <summary>
        /// Adds to the base set each row's last generation date, the speciality code tested in
        /// RefreshData, and the name and value of the LPU settings parameters that
        /// GetSettingsParameter reads in IsValid.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rAttributes = base.GetRequiredAttributes(context);
            rAttributes.Add(new Path(RESOURCE.sicScheduleAutogenerations, SCHEDULE_AUTOGENERATION.siaLastDateGenSchedule));
            rAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            rAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamName));
            rAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, SETTINGS_PARAMETER.siaParamValue));
            return rAttributes;
        }

        /// <summary>
        /// Tunes the date box editor for the current column: the time column shows only HH:mm with
        /// no button, the last-generation-date column shows a full date and time, and other columns
        /// are left alone. RefreshData re-renders the value in the new format.
        /// </summary>
        private void dbcDataGridViewScheduleAutoGen_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DbcDataGridViewColumn column = (DbcDataGridViewColumn) dbcDataGridViewScheduleAutoGen.CurrentCell.OwningColumn;
            if (column.EditPath == new Path(SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration))
            {
                VCLibDateBox vcLibDateBox = e.Control as VCLibDateBox;
                vcLibDateBox.EditTextInShortDateFromat = false;
                vcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
                vcLibDateBox.DateTimeFormat = "HH:mm";
                vcLibDateBox.ButtonVisible = false;
                vcLibDateBox.RefreshData();
            }
            else if (column.EditPath == new Path(SCHEDULE_AUTOGENERATION.siaLastDateGenSchedule))
            {
                VCLibDateBox vcLibDateBox = e.Control as VCLibDateBox;
                vcLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
                vcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
                vcLibDateBox.RefreshData();
            }
        }

        #endregion

        #region Переопределённые методы

        public override void RefreshData()
        {
            // The speciality code is read only when the configured string is non-empty, because of
            // the short-circuit; the test is a substring search in that string.
            if (!RegistryManagerClientModule.ScheduleAutoGeneration ||
                (!string.IsNullOrEmpty(LocalConfiguration.AutoGenSpecialities) &&
                 LocalConfiguration.AutoGenSpecialities.Contains(Resource.Speciality.Code.Value)))
            {
                // Also disables the link, overriding the value set in CustomInitControls.
                ForceReadOnly = true;
                LinkLabelApplyAll.Enabled = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// Checks the rows in a fixed order: day count present, positive, within the allowed limit,
        /// then weekday present and unique, then time present. An empty collection passes.
        /// </summary>
        public override bool IsValid()
        {
            string error = null;
            // Counts rows per weekday, indexed by the weekday value, for the uniqueness check.
            int[] days = new int[7];
            foreach (SCHEDULE_AUTOGENERATION scheduleAutoGeneration in Resource.ScheduleAutogenerations)
            {
                if (scheduleAutoGeneration.AutoGenDeys.IsNull)
                {
                    error = "Не указано число дней";
                    break;
                }
                if (scheduleAutoGeneration.AutoGenDeys.Value <= 0)
                {
                    error = "Не правильно указано число дней";
                    break;
                }
                // The settings lookup is skipped up to 7 days, since at least 7 days is always
                // allowed.
                if (scheduleAutoGeneration.AutoGenDeys.Value > 7)
                {
                    // Default limit is 8 weeks. If ScheduleWeeksCount is absent, weeks stays 8
                    // because the lookup returns false. If it is "4", the limit is 28 days. If it
                    // is "abc" or "0", TryParse leaves 0 or a value below 1, so 342 restores 8.
                    int weeks = 8;
                    string param;
                    if (Resource.Division.Branch.LpuMain.LpuSettings.GetSettingsParameter("ScheduleWeeksCount", out param) &&
                        (!int.TryParse(param, out weeks) || weeks < 1))
                    {
                        weeks = 8;
                    }
                    // With the default of 8 weeks, 60 days fails with the message that the period
                    // must not exceed 56 days.
                    if (scheduleAutoGeneration.AutoGenDeys.Value > 7*weeks)
                    {
                        error = string.Format("Период генерации не должен превышать {0} дней", (7*weeks));
                        break;
                    }
                }
                if (scheduleAutoGeneration.AutoGenWeekDay.IsNull)
                {
                    error = "Не указан День запуска автогенерации";
                    break;
                }
                // Pre-increment, so the second row with the same weekday raises the count to 2 and
                // fails.
                if (++days[scheduleAutoGeneration.AutoGenWeekDay.Value] > 1)
                {
                    error = "В заданный день недели можно задавать только одно расписание";
                    break;
                }
                if (scheduleAutoGeneration.TimeAutoGeneration.IsNull)
                {
                    error = "Не указано время дня генерации";
                    break;
                }
            }
            // A null error clears any earlier message. The icon sits at the top left, shifted 16
            // pixels inward by the negative padding.
            errorProvider.SetError(dbcDataGridViewScheduleAutoGen, error);
            errorProvider.SetIconAlignment(dbcDataGridViewScheduleAutoGen, ErrorIconAlignment.TopLeft);
            errorProvider.SetIconPadding(dbcDataGridViewScheduleAutoGen, -16);
            return error == null;
        }

        #endregion

        /// <summary>
        /// Does nothing without a selected row or if the user answers No. Otherwise it first adds a
        /// row for each weekday choice not yet present, then copies time and day count, but not the
        /// weekday, from the selected row to all the others, including the rows just added.
        /// </summary>
        private void LinkLabelApplyAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SCHEDULE_AUTOGENERATION scheduleAutoGeneration = dbcDataGridViewScheduleAutoGen.SelectedObject as SCHEDULE_AUTOGENERATION;
            if (scheduleAutoGeneration != null)
            {
                ChoiceAttributeDescription choice = (ChoiceAttributeDescription)scheduleAutoGeneration.AutoGenWeekDay.Description;
                if (DialogResult.No == MessageBox.Show(string.Format("Вы действительно хотите применить данные дня: '{0}' ко всем дням недели?", choice.GetString(scheduleAutoGeneration.AutoGenWeekDay.Value)), "Применить ко всем", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                // Reset puts the enumerator of weekday choices at its start before the walk.
                IEnumerator<KeyValuePair<int, string>> pairs = choice.Pairs;
                pairs.Reset();
                while (pairs.MoveNext())
                {
                    // The inner loop scans every row without stopping early; one match is enough
                    // to skip adding that weekday.
                    bool find = false;
                    foreach (BaseObject child in Resource.ScheduleAutogenerations)
                    {
                        if (((SCHEDULE_AUTOGENERATION) child).AutoGenWeekDay.Value == pairs.Current.Key)
                        {
                            find = true;
                        }
                    }
                    if (!find)
                    {
                        ((SCHEDULE_AUTOGENERATION)Resource.ScheduleAutogenerations.AddNewChild()).AutoGenWeekDay.Value = pairs.Current.Key;
                    }
                }
                // Runs after the additions, so the new rows receive the copied values too.
                foreach (SCHEDULE_AUTOGENERATION autoGeneration in Resource.ScheduleAutogenerations)
                {
                    if (!BaseObject.Equals(autoGeneration, scheduleAutoGeneration))
                    {
                        autoGeneration.SetAttribute(SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration, scheduleAutoGeneration.GetAttribute(SCHEDULE_AUTOGENERATION.siaTimeAutoGeneration));
                        autoGeneration.SetAttribute(SCHEDULE_AUTOGENERATION.siaAutoGenDeys, scheduleAutoGeneration.GetAttribute(SCHEDULE_AUTOGENERATION.siaAutoGenDeys));
                    }
                }
                // Redraws the grid so that the added rows and copied values appear.
                dbcDataGridViewScheduleAutoGen.RefreshData();
            }
        }

        #region Контролы

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ScheduleAutogenerationsLabel = new System.Windows.Forms.Label();
            this.dbcDataGridViewScheduleAutoGen = new PriteTra.UI.DbcDataGridView();
            this.LinkLabelApplyAll = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbcDataGridViewScheduleAutoGen)).BeginInit();
            this.SuspendLayout();
            // 
            // ScheduleAutogenerationsLabel
            // 
            this.ScheduleAutogenerationsLabel.AutoSize = true;
            this.ScheduleAutogenerationsLabel.Location = new System.Drawing.Point(3, 0);
            this.ScheduleAutogenerationsLabel.Name = "ScheduleAutogenerationsLabel";
            this.ScheduleAutogenerationsLabel.Size = new System.Drawing.Size(275, 13);
            this.ScheduleAutogenerationsLabel.TabIndex = 0;
            this.ScheduleAutogenerationsLabel.Text = "Расписание автогенерации распределения талонов:";
            // 
            // dbcDataGridViewScheduleAutoGen
            // 
            this.dbcDataGridViewScheduleAutoGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcDataGridViewScheduleAutoGen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbcDataGridViewScheduleAutoGen.Context = null;
            this.dbcDataGridViewScheduleAutoGen.DataObject = null;
            this.dbcDataGridViewScheduleAutoGen.ForceEditable = false;
            this.dbcDataGridViewScheduleAutoGen.ForceReadOnly = false;
            this.dbcDataGridViewScheduleAutoGen.Location = new System.Drawing.Point(1, 34);
            this.dbcDataGridViewScheduleAutoGen.Name = "dbcDataGridViewScheduleAutoGen";
            this.dbcDataGridViewScheduleAutoGen.ParentControl = null;
            this.dbcDataGridViewScheduleAutoGen.Size = new System.Drawing.Size(279, 252);
            this.dbcDataGridViewScheduleAutoGen.StyleType = null;
            this.dbcDataGridViewScheduleAutoGen.TabIndex = 2;
            this.dbcDataGridViewScheduleAutoGen.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dbcDataGridViewScheduleAutoGen_EditingControlShowing);
            // 
            // LinkLabelApplyAll
            // 
            this.LinkLabelApplyAll.AutoSize = true;
            this.LinkLabelApplyAll.Location = new System.Drawing.Point(142, 16);
            this.LinkLabelApplyAll.Name = "LinkLabelApplyAll";
            this.LinkLabelApplyAll.Size = new System.Drawing.Size(137, 13);
            this.LinkLabelApplyAll.TabIndex = 1;
            this.LinkLabelApplyAll.TabStop = true;
            this.LinkLabelApplyAll.Text = "Применить ко всем дням";
            this.LinkLabelApplyAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelApplyAll_LinkClicked);
            // 
            // ScheduleAutogenerationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbcDataGridViewScheduleAutoGen);
            this.Controls.Add(this.ScheduleAutogenerationsLabel);
            this.Controls.Add(this.LinkLabelApplyAll);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(280, 286);
            this.MinimumSize = new System.Drawing.Size(280, 286);
            this.Name = "ScheduleAutogenerationForm";
            this.Size = new System.Drawing.Size(280, 286);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbcDataGridViewScheduleAutoGen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components = null;
        private Label ScheduleAutogenerationsLabel;
        private DbcDataGridView dbcDataGridViewScheduleAutoGen;
        private LinkLabel LinkLabelApplyAll;

        #endregion
    }
}
