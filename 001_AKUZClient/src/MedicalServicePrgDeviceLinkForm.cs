/*
 * Edits a MEDICAL_SERVICE_PRG_DEVICE_LINK object in a WinForms form. CustomInitControls binds
 * three link boxes and two list views to the object's fields and child collections. The schedule
 * list shows only lists that are still in effect unless the history checkbox is ticked. Adding and
 * copying a schedule list both work on a clone of the object, open the new list in a separate
 * editor through OpenFormProcess.Run, and merge the clone back only when that call returns a list.
 * Choices in the resource picker are limited to resources linked to the object's medical service.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using VCLib.Processes.UI;
    using VCLib.Extensions.Controls.SimpleControls;
    using VCLib.Extensions;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Common.Holders;
    using AKUZ.Entities;
    using PriteTra.UI;
    using VCLib.UI;
    using VCLib.Extensions.BaseObject;
    using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;


    public class MedicalServicePrgDeviceLinkForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// A plain cast, so if the bound object is of any other type, reading this property throws
        /// InvalidCastException.
        /// </summary>
        MEDICAL_SERVICE_PRG_DEVICE_LINK MedicalServicePrgDeviceLink
        {
            get
            {
                return (MEDICAL_SERVICE_PRG_DEVICE_LINK)DataObjectAtPath;
            }
        }

        public override string Caption
        {
            get
            {
                return "Расписание работы аппарата";
            }
        }
        #endregion

        /// <summary>
        /// Holds the designer-created components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox PrgDeviceVCLibLinkBox;
        private VCLibLinkBox RoomVCLibLinkBox;
        private Label PrgDeviceLabel;
        private Label RoomLabel;
        private Label label1;
        private VCLibListView DeviceScheduleListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label2;
        private VCLibLinkBox MedicalServiceLinkBox;
        private Label label3;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private LinkLabel AddlinkLabel;
        private LinkLabel DelLinkLabel;
        private DbcListView AppointmentVarListView;
        private ColumnHeader columnHeader5;
        private LinkLabel CopylinkLabel;
        private CheckBox ShowHistorycheckBox;

        /// <summary>
        /// Only builds the controls here; binding them to data paths happens in CustomInitControls.
        /// </summary>
        public MedicalServicePrgDeviceLinkForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            PrgDeviceVCLibLinkBox.SetDataPath(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipPrgDevice);
            Connect(PrgDeviceVCLibLinkBox);

            MedicalServiceLinkBox.SetDataPath(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipMedicalService);
            Connect(MedicalServiceLinkBox);

            RoomVCLibLinkBox.SetDataPath(MEDICAL_SERVICE_PRG_DEVICE_LINK.sipResource);
            Connect(RoomVCLibLinkBox);

            DeviceScheduleListView.SetDataPath(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicDeviceScheduleLists);
            // The two link labels act as the list's add and delete buttons. Add raises OnAdd,
            // which InitializeComponent routes to DeviceScheduleListView_OnAdd.
            DeviceScheduleListView.SetAddButton(AddlinkLabel);
            DeviceScheduleListView.SetDelButton(DelLinkLabel);
            // These four attributes fill the four column headers in the same order: begin date,
            // end date, day type, week type.
            DeviceScheduleListView.Attributes = new PathsList(DEVICE_SCHEDULE_LIST.siaDateBegin,
                                                              DEVICE_SCHEDULE_LIST.siaDateEnd,
                                                              DEVICE_SCHEDULE_LIST.sichDayType,
                                                              DEVICE_SCHEDULE_LIST.sichWeekType);
            // Either condition is enough, so a list is shown if it has no end date or its end date
            // is on or after the step's current date. For example, with a current date of the
            // 10th, a list ending on the 9th is hidden, while lists ending on the 10th or with no
            // end stay visible.
            Criteria filter = new Criteria(ConditionType.Or);
            filter.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(null)));
            filter.Add(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));

            DeviceScheduleListView.ViewFilter = filter;

            // Rows are ordered by DateBegin; the false argument sets the direction.
            DeviceScheduleListView.ListViewItemSorter = new VCLibListViewComparer(
                    new OrderBy(new Path(DEVICE_SCHEDULE_LIST.siaDateBegin), false));
            Connect(DeviceScheduleListView);

            AppointmentVarListView.SetDataPath(MEDICAL_SERVICE_PRG_DEVICE_LINK.sicMsPrgDeviceLinkAppDictionarys);
            // Each row is a link record. ParentPath points at its frequency dictionary entry, and
            // the single column shows that entry's display name.
            AppointmentVarListView.ParentPath = new Path(MS_PRG_DEVICE_LINK_APP_DICTIONARY.sipAppointmentsFrequencyDictionary);
            AppointmentVarListView.Attributes = new PathsList(new Path(MS_PRG_DEVICE_LINK_APP_DICTIONARY.sipAppointmentsFrequencyDictionary, PriteTra.Common.BaseObject.SSDisplayName));
            Connect(AppointmentVarListView);
        }

        #region events
        void DeviceScheduleListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Changes go into a clone so that a cancelled editor leaves the edited object
            // untouched.
            MEDICAL_SERVICE_PRG_DEVICE_LINK clone = (MEDICAL_SERVICE_PRG_DEVICE_LINK)MedicalServicePrgDeviceLink.Clone();

            DEVICE_SCHEDULE_LIST newDeviceScheduleList = (DEVICE_SCHEDULE_LIST)clone.DeviceScheduleLists.AddNewChild();

            // Creates seven DEVICE_SCHEDULE rows with Day values 1 to 7, so the editor opens with
            // every day already present.
            for (int day = 1; day < 8; day++)
            {
                DEVICE_SCHEDULE deviceSchedule = (DEVICE_SCHEDULE)newDeviceScheduleList.DeviceSchedules.AddNewChild();
                deviceSchedule.Day.Value = day;
            }

            // Because of the "as" cast, null here covers both a null return and a result of
            // another type, and in either case nothing is merged.
            newDeviceScheduleList = OpenFormProcess.Run(newDeviceScheduleList, true, Context,
                this, null, false) as DEVICE_SCHEDULE_LIST;

            if (newDeviceScheduleList != null)
            {
                // Copies the whole clone, including the new list, back over the edited object.
                // SetDirty marks the form as changed, and RefreshData redraws the controls.
                MedicalServicePrgDeviceLink.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        private void CopylinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a selected list, the click does nothing.
            if (DeviceScheduleListView.SelectedObject != null)
            {
                MEDICAL_SERVICE_PRG_DEVICE_LINK clone = (MEDICAL_SERVICE_PRG_DEVICE_LINK)MedicalServicePrgDeviceLink.Clone();

                DEVICE_SCHEDULE_LIST existDeviceSchedule = (DEVICE_SCHEDULE_LIST)DeviceScheduleListView.SelectedObject.GetTheSame();
                // Asks for day type, week type, each day's number and each interval's TimeFrom and
                // TimeTo, then calls Fetch(false). These are the values the copy loops below read.
                existDeviceSchedule.FetchAttributes.Add(DEVICE_SCHEDULE_LIST.sichDayType);
                existDeviceSchedule.FetchAttributes.Add(DEVICE_SCHEDULE_LIST.sichWeekType);
                existDeviceSchedule.FetchAttributes.Add(DEVICE_SCHEDULE_LIST.sicDeviceSchedules, DEVICE_SCHEDULE.sichDay);
                existDeviceSchedule.FetchAttributes.Add(DEVICE_SCHEDULE_LIST.sicDeviceSchedules,
                    DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeFrom);
                existDeviceSchedule.FetchAttributes.Add(DEVICE_SCHEDULE_LIST.sicDeviceSchedules,
                    DEVICE_SCHEDULE.sicDeviceScheduleElements, DEVICE_SCHEDULE_ELEMENT.siaTimeTo);
                existDeviceSchedule.Fetch(false);
                // Only day type, week type, day numbers and time intervals are carried over.
                // DateBegin and DateEnd are not copied here.
                DEVICE_SCHEDULE_LIST newDeviceScheduleList = (DEVICE_SCHEDULE_LIST)clone.DeviceScheduleLists.AddNewChild();
                newDeviceScheduleList.DayType.Value = existDeviceSchedule.DayType.Value;
                newDeviceScheduleList.WeekType.Value = existDeviceSchedule.WeekType.Value;
                foreach (DEVICE_SCHEDULE existDayOfWeek in existDeviceSchedule.DeviceSchedules)
                {
                    DEVICE_SCHEDULE newDayOfWeek = (DEVICE_SCHEDULE)newDeviceScheduleList.DeviceSchedules.AddNewChild();

                    newDayOfWeek.Day.Value = existDayOfWeek.Day.Value;

                    foreach (DEVICE_SCHEDULE_ELEMENT existTimeInterval in existDayOfWeek.DeviceScheduleElements)
                    {
                        DEVICE_SCHEDULE_ELEMENT newTimeInterval = (DEVICE_SCHEDULE_ELEMENT)newDayOfWeek.DeviceScheduleElements.AddNewChild();
                        newTimeInterval.TimeFrom.Value = existTimeInterval.TimeFrom.Value;
                        newTimeInterval.TimeTo.Value = existTimeInterval.TimeTo.Value;
                    }
                }

                // The result is handled the same way as in DeviceScheduleListView_OnAdd: merge,
                // mark dirty and refresh only when a list comes back.
                newDeviceScheduleList = OpenFormProcess.Run(newDeviceScheduleList, true, Context,
                    this, null, false) as DEVICE_SCHEDULE_LIST;

                if (newDeviceScheduleList != null)
                {
                    MedicalServicePrgDeviceLink.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void ShowHistorycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Builds the same two end-date conditions as CustomInitControls, each wrapped in an
            // outer Criterion.
            Criteria filter = new Criteria(ConditionType.Or);
            filter.Add(new Criterion(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd,
                new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual)));
            filter.Add(new Criterion(new Criterion(DEVICE_SCHEDULE_LIST.siaDateEnd, new ConstOperand(null))));

            // When checked, the filter is removed, so expired lists are shown as well.
            DeviceScheduleListView.ViewFilter = (ShowHistorycheckBox.Checked ? null : filter);

            DeviceScheduleListView.RefreshData();
        }

        private void RoomVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Admits only resources that have at least one RESOURCE_SERVICE child whose
            // MedicalService is the link's current medical service. The filter is rebuilt on every
            // OnSelecting, so it follows later changes to that service.
            CriterionChildExists resourcesServices = new CriterionChildExists
            {
                Path = new Path(RESOURCE.sicResourceServices),
                EntityName = "AKUZ.RESOURCE_SERVICE",
                Condition = new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService), new BaseObjectOperand(MedicalServicePrgDeviceLink.MedicalService, null))
            };
            RoomVCLibLinkBox.PreferredFilter = resourcesServices;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing is true, then hands off to the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PrgDeviceLabel = new System.Windows.Forms.Label();
            RoomLabel = new System.Windows.Forms.Label();
            PrgDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            RoomVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            label1 = new System.Windows.Forms.Label();
            DeviceScheduleListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            label2 = new System.Windows.Forms.Label();
            MedicalServiceLinkBox = new PriteTra.UI.VCLibLinkBox();
            label3 = new System.Windows.Forms.Label();
            AddlinkLabel = new System.Windows.Forms.LinkLabel();
            DelLinkLabel = new System.Windows.Forms.LinkLabel();
            AppointmentVarListView = new PriteTra.UI.DbcListView();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            CopylinkLabel = new System.Windows.Forms.LinkLabel();
            ShowHistorycheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PrgDeviceLabel
            // 
            PrgDeviceLabel.AutoSize = true;
            PrgDeviceLabel.Location = new System.Drawing.Point(9, 39);
            PrgDeviceLabel.Name = "PrgDeviceLabel";
            PrgDeviceLabel.Size = new System.Drawing.Size(144, 13);
            PrgDeviceLabel.TabIndex = 0;
            PrgDeviceLabel.Text = "Диагностический аппарат:";
            // 
            // RoomLabel
            // 
            RoomLabel.AutoSize = true;
            RoomLabel.Location = new System.Drawing.Point(9, 13);
            RoomLabel.Name = "RoomLabel";
            RoomLabel.Size = new System.Drawing.Size(46, 13);
            RoomLabel.TabIndex = 4;
            RoomLabel.Text = "Ресурс:";
            // 
            // PrgDeviceVCLibLinkBox
            // 
            PrgDeviceVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            PrgDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PrgDeviceVCLibLinkBox.EnteredText = "";
            PrgDeviceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            PrgDeviceVCLibLinkBox.Location = new System.Drawing.Point(168, 35);
            PrgDeviceVCLibLinkBox.Name = "PrgDeviceVCLibLinkBox";
            PrgDeviceVCLibLinkBox.Size = new System.Drawing.Size(492, 20);
            PrgDeviceVCLibLinkBox.TabIndex = 1;
            // 
            // RoomVCLibLinkBox
            // 
            RoomVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            RoomVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RoomVCLibLinkBox.EnteredText = "";
            RoomVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            RoomVCLibLinkBox.Location = new System.Drawing.Point(168, 9);
            RoomVCLibLinkBox.Name = "RoomVCLibLinkBox";
            RoomVCLibLinkBox.Size = new System.Drawing.Size(492, 20);
            RoomVCLibLinkBox.TabIndex = 2;
            RoomVCLibLinkBox.OnSelecting += new System.EventHandler(RoomVCLibLinkBox_OnSelecting);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 90);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 4;
            label1.Text = "Расписание:";
            // 
            // DeviceScheduleListView
            // 
            DeviceScheduleListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            DeviceScheduleListView.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            DeviceScheduleListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DeviceScheduleListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4});
            DeviceScheduleListView.FocusColor = System.Drawing.SystemColors.ButtonHighlight;
            DeviceScheduleListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            DeviceScheduleListView.ForeColor = System.Drawing.SystemColors.WindowText;
            DeviceScheduleListView.FullRowSelect = true;
            DeviceScheduleListView.GridLines = true;
            DeviceScheduleListView.HeaderImages = null;
            DeviceScheduleListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            DeviceScheduleListView.HideSelection = false;
            DeviceScheduleListView.Location = new System.Drawing.Point(12, 110);
            DeviceScheduleListView.MultiSelect = false;
            DeviceScheduleListView.Name = "DeviceScheduleListView";
            DeviceScheduleListView.OwnerDraw = true;
            DeviceScheduleListView.SelectedObject = null;
            DeviceScheduleListView.ShowItemToolTips = true;
            DeviceScheduleListView.Size = new System.Drawing.Size(648, 247);
            DeviceScheduleListView.StyleType = null;
            DeviceScheduleListView.TabIndex = 3;
            DeviceScheduleListView.UseCompatibleStateImageBehavior = false;
            DeviceScheduleListView.View = System.Windows.Forms.View.Details;
            DeviceScheduleListView.ViewFilter = null;
            DeviceScheduleListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(DeviceScheduleListView_OnAdd);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Дата начала";
            columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Дата окончания";
            columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Тип дня";
            columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Тип недели";
            columnHeader4.Width = 150;
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label2.Location = new System.Drawing.Point(12, 363);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(197, 17);
            label2.TabIndex = 4;
            label2.Text = "Возможные варианты назначения";
            // 
            // MedicalServiceLinkBox
            // 
            MedicalServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MedicalServiceLinkBox.EnteredText = "";
            MedicalServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            MedicalServiceLinkBox.ForceReadOnly = true;
            MedicalServiceLinkBox.Location = new System.Drawing.Point(168, 61);
            MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            MedicalServiceLinkBox.Size = new System.Drawing.Size(492, 20);
            MedicalServiceLinkBox.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(9, 65);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(115, 13);
            label3.TabIndex = 0;
            label3.Text = "Медицинская услуга:";
            // 
            // AddlinkLabel
            // 
            AddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            AddlinkLabel.AutoSize = true;
            AddlinkLabel.Location = new System.Drawing.Point(547, 91);
            AddlinkLabel.Name = "AddlinkLabel";
            AddlinkLabel.Size = new System.Drawing.Size(57, 13);
            AddlinkLabel.TabIndex = 6;
            AddlinkLabel.TabStop = true;
            AddlinkLabel.Text = "Добавить";
            // 
            // DelLinkLabel
            // 
            DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            DelLinkLabel.AutoSize = true;
            DelLinkLabel.Location = new System.Drawing.Point(610, 91);
            DelLinkLabel.Name = "DelLinkLabel";
            DelLinkLabel.Size = new System.Drawing.Size(50, 13);
            DelLinkLabel.TabIndex = 6;
            DelLinkLabel.TabStop = true;
            DelLinkLabel.Text = "Удалить";
            // 
            // AppointmentVarListView
            // 
            AppointmentVarListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            AppointmentVarListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            AppointmentVarListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader5});
            AppointmentVarListView.FullRowSelect = true;
            AppointmentVarListView.GridLines = true;
            AppointmentVarListView.HideSelection = false;
            AppointmentVarListView.Location = new System.Drawing.Point(13, 383);
            AppointmentVarListView.MultiSelect = false;
            AppointmentVarListView.Name = "AppointmentVarListView";
            AppointmentVarListView.SelectedObject = null;
            AppointmentVarListView.ShowItemToolTips = true;
            AppointmentVarListView.Size = new System.Drawing.Size(647, 142);
            AppointmentVarListView.StyleType = null;
            AppointmentVarListView.TabIndex = 11;
            AppointmentVarListView.UseCompatibleStateImageBehavior = false;
            AppointmentVarListView.View = System.Windows.Forms.View.Details;
            AppointmentVarListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Наименование";
            columnHeader5.Width = 600;
            // 
            // CopylinkLabel
            // 
            CopylinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            CopylinkLabel.AutoSize = true;
            CopylinkLabel.Location = new System.Drawing.Point(474, 91);
            CopylinkLabel.Name = "CopylinkLabel";
            CopylinkLabel.Size = new System.Drawing.Size(67, 13);
            CopylinkLabel.TabIndex = 6;
            CopylinkLabel.TabStop = true;
            CopylinkLabel.Text = "Копировать";
            CopylinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CopylinkLabel_LinkClicked);
            // 
            // ShowHistorycheckBox
            // 
            ShowHistorycheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ShowHistorycheckBox.AutoSize = true;
            ShowHistorycheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ShowHistorycheckBox.Location = new System.Drawing.Point(13, 532);
            ShowHistorycheckBox.Name = "ShowHistorycheckBox";
            ShowHistorycheckBox.Size = new System.Drawing.Size(181, 17);
            ShowHistorycheckBox.TabIndex = 12;
            ShowHistorycheckBox.Text = "Показать историю расписания";
            ShowHistorycheckBox.UseVisualStyleBackColor = true;
            ShowHistorycheckBox.CheckedChanged += new System.EventHandler(this.ShowHistorycheckBox_CheckedChanged);
            // 
            // MedicalServicePrgDeviceLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(ShowHistorycheckBox);
            this.Controls.Add(AppointmentVarListView);
            this.Controls.Add(DelLinkLabel);
            this.Controls.Add(CopylinkLabel);
            this.Controls.Add(AddlinkLabel);
            this.Controls.Add(DeviceScheduleListView);
            this.Controls.Add(label3);
            this.Controls.Add(PrgDeviceLabel);
            this.Controls.Add(MedicalServiceLinkBox);
            this.Controls.Add(PrgDeviceVCLibLinkBox);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(RoomLabel);
            this.Controls.Add(RoomVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(669, 557);
            this.Name = "MedicalServicePrgDeviceLinkForm";
            this.Size = new System.Drawing.Size(669, 557);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

    }
}
