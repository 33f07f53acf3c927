/*
 * Binds a glucometer device-link record to a Windows Forms editor and keeps the tick boxes, the
 * measuring-schedule grid and the metrics count in step with each other. CustomInitControls
 * attaches each control to an attribute path, and GetRequiredAttributes asks for the extra paths
 * that RefreshData and the date handler read. RefreshData sets the three tick boxes from the
 * stored schedules while internalChangeChecket is raised, so their handlers do not react. A user
 * tick adds or removes schedules, then refreshes the grid, recomputes the count through FillCount
 * and marks the form dirty. Editing the begin date can derive the end date from the matching
 * monitoring-program template.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class PersonalGlucometrForm : AKUZDataForm
	{
		/// <summary>
		/// Raised around every programmatic change to checkBox1..3 so their change handlers return
		/// at once instead of adding or removing schedules a second time.
		/// </summary>
		private bool internalChangeChecket;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Controls are created by InitializeComponent and only bound to data later, in
		/// CustomInitControls.
		/// </summary>
		private VCLibDateBox			DateBeginVCLibDateBox;
		private AKUZNumBox			MetricsCountAKUZNumBox;
		private Label				PersonalMedicalDeviceLabel;
		private Label				DateBeginLabel;
		private Label				DateEndLabel;
		private VCLibDateBox			DateEndVCLibDateBox;
		private Label				DeviceTypeLabel;
		private DbcComboBoxTbl		DeviceTypeDbcComboBox;
		private TabPage CriticaltabPage;
		private TabControl TabControl;
		private Label label1;
		private GroupBox groupBox2;
		private DbcTextBox MinTextBox;
		private Label label4;
		private DbcTextBox MaxTextBox;
		private Label label3;
		private TabPage tabPage1;
		private DbcTextBox TargetTextBox;
		private DbcTextBox MaxTargetTextBox;
		private Label label6;
		private Label label5;
		private CheckBox checkBox3;
		private CheckBox checkBox2;
		private CheckBox checkBox1;
		private DbcDataGridView dbcDataGridView1;
		private GroupBox groupBox3;
		private GroupBox groupBox1;
		private DbcTextBox MeasurementDescriptionDbcTextBox;
		private AKUZNumBox MeasurementsCountNumBox;
		private Label MetricsCountLabel;
		private DbcBitCheckedListBox ExtraOptionsDbcBitCheckedListBox;
		private VCLibDateBox EndTimeDateBox;
		private VCLibDateBox BeginTimeDateBox;
		private Label label2;
		private Label label7;
		private CustomControls.PmpDeviceControl setPmpDeviceControl;
		private DbcTextBox deviceSerialDbcTextBox;
		private Label label8;

		/// <summary>
		/// The form's bound data object cast to PERSONAL_GLUCOMETR; a null object casts to null,
		/// and an object of another type throws InvalidCastException.
		/// </summary>
		private PERSONAL_GLUCOMETR PersonalGlucometr
		{
			get
			{
				return (PERSONAL_GLUCOMETR) this.DataObjectAtPath;
			}
		}

		public PersonalGlucometrForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region SupportMethods

		/// <summary>
		/// Each control gets its attribute path first and is then passed to Connect, the pattern
		/// every binding below follows.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The device control is bound to the whole current object rather than to a single
			// attribute.
			this.setPmpDeviceControl.SetDataPath(Step.CurrentObject);
			this.Connect(this.setPmpDeviceControl);

			this.DateBeginVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin);
			this.Connect(this.DateBeginVCLibDateBox);

			// The time box shares siaDateBegin with the date box, so editing either needs the
			// other refreshed (see DateBeginVCLibDateBox_OnEdited).
			this.BeginTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin);
			this.Connect(this.BeginTimeDateBox);

			this.DateEndVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd);
			this.Connect(this.DateEndVCLibDateBox);

			// Paired with DateEndVCLibDateBox on siaDateEnd; DateEndVCLibDateBox_OnEdited
			// refreshes this box after the date box is edited.
			this.EndTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd);
			this.Connect(this.EndTimeDateBox);

			this.MetricsCountAKUZNumBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMetricsCount);
			this.Connect(this.MetricsCountAKUZNumBox);

			this.TargetTextBox.SetDataPath(PERSONAL_GLUCOMETR.siaTargetGlucose);
			this.Connect(this.TargetTextBox);

			this.MaxTargetTextBox.SetDataPath(PERSONAL_GLUCOMETR.siaMaxTargetGlucose);
			this.Connect(this.MaxTargetTextBox);

			this.MinTextBox.SetDataPath(PERSONAL_GLUCOMETR.siaMinGlucosa);
			this.Connect(this.MinTextBox);

			this.MaxTextBox.SetDataPath(PERSONAL_GLUCOMETR.siaMaxGlucosa);
			this.Connect(this.MaxTextBox);

			this.DeviceTypeDbcComboBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType);
			this.Connect(this.DeviceTypeDbcComboBox);

			this.MeasurementDescriptionDbcTextBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementDescription);
			this.Connect(this.MeasurementDescriptionDbcTextBox);

			this.ExtraOptionsDbcBitCheckedListBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichExtraOptions);
			this.Connect(this.ExtraOptionsDbcBitCheckedListBox);

			this.MeasurementsCountNumBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementsCount);
			this.Connect(this.MeasurementsCountNumBox);

			// The grid lists the schedule collection that the tick-box handlers add to and remove
			// from.
			this.dbcDataGridView1.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules);
			this.dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime), typeof(DbcTextBox), null, null) { HeaderText = "Время", Width = 120 });
			// Time columns use the custom "HH:mm" format with the picker button hidden, so only
			// the time of day shows even though the stored values carry today's date.
			this.dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeFrom), typeof(VCLibDateBox), (dc) => { VCLibDateBox b = (VCLibDateBox) dc; b.EditTextInShortDateFromat = false; b.InputDateFormat = VCLibDateBox.InputFormat.Custom; b.DateTimeFormat = "HH:mm"; b.ButtonVisible = false; }, null) { HeaderText = "С", Width = 150 });
            this.dbcDataGridView1.Columns.Add(new DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeTo), typeof(VCLibDateBox), (dc) => { VCLibDateBox b = (VCLibDateBox) dc; b.EditTextInShortDateFromat = false; b.InputDateFormat = VCLibDateBox.InputFormat.Custom; b.DateTimeFormat = "HH:mm"; b.ButtonVisible = false; }, null) { HeaderText = "По", Width = 150 });
			this.Connect(this.dbcDataGridView1);

			// A two-step path through the linked personal device to its serial number, which is
			// why setPmpDeviceControl_OnEdited refreshes this box.
			this.deviceSerialDbcTextBox.SetDataPath(
				new Path(
				  	PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice,
					PERSONAL_MEDICAL_DEVICE.siaSerialNumber));
			this.Connect(this.deviceSerialDbcTextBox);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extends the base list so these attributes are loaded: DayTime is read by
			// RefreshData, and the template's DeviceType, Duration and Period are read by
			// DateBeginVCLibDateBox_OnEdited.
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			// выбранное расписание измерений
			paths.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime));
				
			// шаблоны программ мониторинга
			paths.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichDeviceType));
			// Duration and Period together give the program length used to compute DateEnd.
			paths.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaDuration));
			paths.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichPeriod));
				
			// Returns the base paths with the four additions appended.
			return paths;
		}

		public override void RefreshData()
		{

			// While any schedule exists the count comes from FillCount, so the box is locked; with
			// an empty collection the user can type a count directly.
			this.MetricsCountAKUZNumBox.ForceReadOnly = PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Count > 0; 
			base.RefreshData();

			// Each stored schedule ticks the box for its time of day: 1 is morning, 2 is
			// afternoon, 4 is evening. All boxes are cleared first, so a value with no schedule
			// shows unticked.
			this.internalChangeChecket = true;
			// Clearing first also unticks a box whose schedule was removed since the last refresh.
			this.checkBox1.Checked = false;
			this.checkBox2.Checked = false;
			this.checkBox3.Checked = false;
			this.internalChangeChecket = false;
			// Schedules with a DayTime other than 1, 2 or 4 tick nothing; several schedules with
			// the same DayTime just tick the same box again.
			foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules)
			{
				if (schedule.DayTime.Value == 1)
				{
					this.internalChangeChecket = true;
					this.checkBox1.Checked = true;
					this.internalChangeChecket = false;
				}

				if (schedule.DayTime.Value ==2)
				{
					this.internalChangeChecket = true;
					this.checkBox2.Checked = true;
					this.internalChangeChecket = false;
				}
				if (schedule.DayTime.Value == 4)
				{
					this.internalChangeChecket = true;
					this.checkBox3.Checked = true;
					this.internalChangeChecket = false;
				}

			}
			
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer pattern: owned components are released only on an explicit Dispose, not
			// from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

      /// <summary>
      /// Ticking adds a morning schedule (DayTime 1, 06:00 to 10:00 today); unticking removes every
      /// schedule with DayTime 1. The handler does nothing while RefreshData is syncing the boxes.
      /// </summary>
      private void checkBox1_CheckStateChanged(object sender, EventArgs e)
      {
          if (this.internalChangeChecket)
          {
              return;
          }

          if (this.checkBox1.Checked == true)
          {
              // The clone is used only to supply its Apartment to GetInstance; the new schedule is
              // added to the form's own object, not to the clone.
              PERSONAL_GLUCOMETR instance = (PERSONAL_GLUCOMETR) this.PersonalGlucometr.Clone();
              PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, instance.Apartment);
              schedule.DayTime.Value = 1;
              schedule.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6,0,0,0);
              schedule.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 0, 0, 0);
              // No duplicate check is made here; ticking only reaches this branch from the user,
              // because internalChangeChecket blocks programmatic ticks.
              this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Add(schedule);
          }
          else
          {
              // Matches are collected first so the schedule collection is not changed while it is
              // being enumerated.
              System.Collections.Generic.List < PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> forRemove = new System.Collections.Generic.List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
			  foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules)
			  {
                  if (schedule.DayTime.Value == 1)
                  {
                      forRemove.Add(schedule);
                  }
			  }

              foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in forRemove)
              {
                  this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Remove(schedule);
              }
          }
                       
          // Order matters: the grid shows the new collection, FillCount then sets MetricsCount
          // from the collection's size, and SetDirty marks the change for saving.
          this.dbcDataGridView1.RefreshData();
          this.FillCount();
          this.SetDirty();
      }

      /// <summary>
      /// Same flow as checkBox1 for DayTime 2, with a default window of 12:00 to 16:00 today.
      /// </summary>
      private void checkBox2_CheckedChanged(object sender, EventArgs e)
      {
          if (this.internalChangeChecket)
          {
              return;
          }

          if (this.checkBox2.Checked == true)
          {
              PERSONAL_GLUCOMETR instance = (PERSONAL_GLUCOMETR)this.PersonalGlucometr.Clone();
              PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, instance.Apartment);
              schedule.DayTime.Value = 2;
              schedule.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 0, 0, 0);
              schedule.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 16, 0, 0, 0);
              this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Add(schedule);
          }
          else
          {
              System.Collections.Generic.List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> forRemove = new System.Collections.Generic.List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
              foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules)
              {
                  if (schedule.DayTime.Value == 2)
                  {
                      forRemove.Add(schedule);
                  }
              }

              foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in forRemove)
              {
                  this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Remove(schedule);
              }
          }
          // The same grid, count and dirty-flag sequence as the morning handler.
          this.dbcDataGridView1.RefreshData();
          this.FillCount();
          this.SetDirty();
      }

      /// <summary>
      /// Same flow for DayTime 4, with a default window of 17:00 to 22:00 today.
      /// </summary>
      private void checkBox3_CheckedChanged(object sender, EventArgs e)
      {
          if (this.internalChangeChecket)
          {
              return;
          }

          if (this.checkBox3.Checked == true)
          {
              PERSONAL_GLUCOMETR instance = (PERSONAL_GLUCOMETR)this.PersonalGlucometr.Clone();
              PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, instance.Apartment);
              schedule.DayTime.Value = 4;
              schedule.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 17, 0, 0, 0);
              schedule.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 0, 0, 0);
              this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Add(schedule);
          }
          else
          {
              System.Collections.Generic.List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> forRemove = new System.Collections.Generic.List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
              foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules)
              {
                  if (schedule.DayTime.Value == 4)
                  {
                      forRemove.Add(schedule);
                  }
              }

              foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in forRemove)
              {
                  this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Remove(schedule);
              }
          }
          // The same grid, count and dirty-flag sequence as the morning handler.
          this.dbcDataGridView1.RefreshData();
          this.FillCount();
          this.SetDirty();
      }
      /// <summary>
      /// Writes the schedule count into MetricsCount and locks the box while it is non-zero. For
      /// example, ticking morning and evening gives 2, and unticking both gives 0 and unlocks the
      /// box.
      /// </summary>
      private void FillCount()
      {
          this.PersonalGlucometr.MetricsCount.Value = this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Count;
          this.MetricsCountAKUZNumBox.ForceReadOnly = this.PersonalGlucometr.PatientMonitoringProgramMeasuringSchedules.Count > 0;
          // The box is refreshed explicitly because the value was changed in the data object, not
          // through the control.
          this.MetricsCountAKUZNumBox.RefreshData();
      }

    /// <summary>
    /// Recomputes DateEnd from DateBegin using each template device link whose DeviceType equals
    /// this device's. A null begin date or no matching link leaves DateEnd unchanged, and the begin
    /// time box is refreshed in every case.
    /// </summary>
    private void DateBeginVCLibDateBox_OnEdited(object sender, EventArgs e)
    {
        if (this.PersonalGlucometr.DateBegin.IsNull == false)
        {
            foreach (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK templateDeviceLink in this.PersonalGlucometr.PatientMonitoringProgram.PatientMonitoringProgramTemplate.MonitoringProgramTemplateDeviceLinks)
            {
                if (templateDeviceLink.DeviceType.Value == this.PersonalGlucometr.DeviceType.Value)
                {
                    // Examples: begin 10 March, Week, Duration 3 gives 31 March; begin 31 January,
                    // Month, Duration 1 gives 28 or 29 February, because AddMonths clamps to the
                    // month's last day. A Period not listed here leaves DateEnd as it was, yet the
                    // code below still marks the form dirty.
                    switch (templateDeviceLink.Period.Value)
                    {
                        case MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siePeriod.Day:
                            this.PersonalGlucometr.DateEnd.Value = this.PersonalGlucometr.DateBegin.Value.AddDays(templateDeviceLink.Duration.Value);
                            break;
                        case MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siePeriod.Week:
                            this.PersonalGlucometr.DateEnd.Value = this.PersonalGlucometr.DateBegin.Value.AddDays(templateDeviceLink.Duration.Value*7);
                            break;
                        case MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siePeriod.Month:
                            this.PersonalGlucometr.DateEnd.Value = this.PersonalGlucometr.DateBegin.Value.AddMonths(templateDeviceLink.Duration.Value);
                            break;
                        case MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siePeriod.Year:
                            this.PersonalGlucometr.DateEnd.Value = this.PersonalGlucometr.DateBegin.Value.AddYears(templateDeviceLink.Duration.Value);
                            break;

                    }
                    // This runs once per matching link, so if several links match, the last one
                    // enumerated sets DateEnd.
                    this.SetDirty();
                    this.DateEndVCLibDateBox.RefreshData();
                    this.EndTimeDateBox.RefreshData();


                }
            }


        }
        this.BeginTimeDateBox.RefreshData();
    }

    private void DateEndVCLibDateBox_OnEdited(object sender, EventArgs e)
    {
        // Keeps the time box, which shares siaDateEnd, showing the edited value.
        this.EndTimeDateBox.RefreshData();
    }

    private void setPmpDeviceControl_OnEdited(object sender, EventArgs e)
    {
        // A different device may have been chosen, so the serial number reached through it is
        // re-read.
        this.deviceSerialDbcTextBox.RefreshData();
    }

	}
}
