/*
 * Edits a personal tonometer record: the bound object, reached through DataObjectAtPath, supplies
 * its dates, device type, measurement settings, heart-rate and pressure limits and a collection of
 * measuring-schedule rows. CustomInitControls ties each control to an attribute path, and
 * GetRequiredAttributes adds the related paths the handlers read. RefreshData sets three day-time
 * checkboxes from the schedule rows. Each checkbox handler then adds or removes rows for one fixed
 * time window, refreshes the grid, recomputes the metrics count and marks the form dirty. Editing
 * the begin date derives the end date from the matching template device link, using its duration
 * and period.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Data;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Entities;
using EHR.Entities;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;
using OBSC.Entities;
using STOR.Entities;
using PriteTra.Common.Data.Cursors;
using PriteTra.Common.Messaging;
using VMP.Client;
using SELSARIA.Entities;
using Recipe.Common;
using EHR.Client;
using AKUZ.Common;
using AKUZ.Common.Services;
namespace AKUZ.Client
{
    public partial class PersonalTonometrForm : AKUZ.Client.AKUZDataForm 
    {
        /// <summary>
        /// Set to true around each programmatic Checked assignment so the CheckedChanged handlers
        /// return early and leave the schedule rows alone. It must go back to false straight after,
        /// or real user clicks would be ignored too.
        /// </summary>
        private bool internalChangeChecket = false;
        /// <summary>
        /// Typed view of the bound object, read fresh on every access rather than cached. The cast
        /// throws if the bound object is of another type.
        /// </summary>
        private PERSONAL_TONOMETR PersonalTonometr 
        {
            get { return (PERSONAL_TONOMETR)DataObjectAtPath; }
        }

        public PersonalTonometrForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds every editor to its attribute path with SetDataPath and registers it with Connect,
        /// so the base form can load and refresh it. Grid columns are added before the grid is
        /// connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            // This control is bound to the current object itself rather than to one attribute; its
            // edits change the device that the serial-number box reads through.
            setPmpDeviceControl.SetDataPath(PriteTra.Expression.Step.CurrentObject);
            Connect(setPmpDeviceControl);
                    
            DateBeginVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin);
            Connect(DateBeginVCLibDateBox);

            // Shares siaDateBegin with DateBeginVCLibDateBox, so an edit through one box does not
            // show in the other until DateBeginVCLibDateBox_OnEdited refreshes BeginTimeDateBox.
            BeginTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin);
            Connect(BeginTimeDateBox);

            DateEndVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd);
            Connect(DateEndVCLibDateBox);

            // Shares siaDateEnd with DateEndVCLibDateBox; DateEndVCLibDateBox_OnEdited and the
            // begin-date handler refresh this box after the end date changes.
            EndTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd);
            Connect(EndTimeDateBox);

            // The metrics count is recomputed from the schedule rows by FillCount and locked while
            // any row exists; it is only hand-editable when the schedule is empty.
            MetricsCountAKUZNumBox.SetDataPath((PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMetricsCount));
            Connect(MetricsCountAKUZNumBox);

            TargetHeartTextBox.SetDataPath(PERSONAL_TONOMETR.siaTargetHeartRate);
            Connect(TargetHeartTextBox);

            HeartMinTextBox.SetDataPath(PERSONAL_TONOMETR.siaMinHeartRate);
            Connect(HeartMinTextBox);

            HeartMaxTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxHeartRate);
            Connect(HeartMaxTextBox);

            SysMinTextBox.SetDataPath(PERSONAL_TONOMETR.siaMinSys);
            Connect(SysMinTextBox);

            SysMaxTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxSys);
            Connect(SysMaxTextBox);

            DiasMinTextBox.SetDataPath(PERSONAL_TONOMETR.siaMinDias);
            Connect(DiasMinTextBox);

            DiasMaxTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxDias);
            Connect(DiasMaxTextBox);

            TargetHeartTextBox.SetDataPath(PERSONAL_TONOMETR.siaTargetHeartRate);
            Connect(TargetHeartTextBox);

            TargetSysTextBox.SetDataPath(PERSONAL_TONOMETR.siaTargetSys);
            Connect(TargetSysTextBox);

            TargetDiasTextBox.SetDataPath(PERSONAL_TONOMETR.siaTargetDias);
            Connect(TargetDiasTextBox);

            MaxTargetHeartTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxTargetHeartRate);
            Connect(MaxTargetHeartTextBox);

            MaxTargetSysTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxTargetSys);
            Connect(MaxTargetSysTextBox);

            MaxTargetDiasTextBox.SetDataPath(PERSONAL_TONOMETR.siaMaxTargetDias);
            Connect(MaxTargetDiasTextBox);

            DeviceTypeDbcComboBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType);
            Connect(DeviceTypeDbcComboBox);

            MeasurementDescriptionDbcTextBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementDescription);
            Connect(MeasurementDescriptionDbcTextBox);

            ExtraOptionsDbcBitCheckedListBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichExtraOptions);
            Connect(ExtraOptionsDbcBitCheckedListBox);

            MeasurementsCountNumBox.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMeasurementsCount);
            Connect(MeasurementsCountNumBox);

            // The grid shows the schedule collection that the checkbox handlers add to and remove
            // from; its three columns are built by hand below.
            dbcDataGridView1.SetDataPath(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules);
            dbcDataGridView1.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime)
               , typeof(DbcTextBox), null, null)
            {
                HeaderText = "Время",
                Width = 120
            });

            // The callback configures each editor control created for the column. The stored value
            // is a full DateTime, but only hours and minutes are shown and typed, and the picker
            // button is hidden.
            dbcDataGridView1.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeFrom)
          , typeof(VCLibDateBox)
          , (dc) => {
              VCLibDateBox vcd = (VCLibDateBox)dc;
              vcd.EditTextInShortDateFromat = false;
              vcd.InputDateFormat = VCLibDateBox.InputFormat.Date;
              vcd.DateTimeFormat = "HH:mm";
              vcd.ButtonVisible = false;
          }, null)
            {
                HeaderText = "С",
                Width = 150
            });

            dbcDataGridView1.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeTo)
         , typeof(VCLibDateBox)
         , (dc) => {
             VCLibDateBox vcd = (VCLibDateBox)dc;
             vcd.EditTextInShortDateFromat = false;
             vcd.InputDateFormat = VCLibDateBox.InputFormat.Date;
             vcd.DateTimeFormat = "HH:mm";
             vcd.ButtonVisible = false;
         }, null)
            {
                HeaderText = "По",
                Width = 150
            });

            Connect(dbcDataGridView1);

            // Two-step path: from the device link to its personal medical device, then to that
            // device's serial number.
            deviceSerialDbcTextBox.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDevice, PERSONAL_MEDICAL_DEVICE.siaSerialNumber));
            Connect(deviceSerialDbcTextBox);
            
        }

        /// <summary>
        /// Extends the base list so loading also fetches the schedule rows' day-time codes, used by
        /// RefreshData and the checkbox handlers. It also fetches the device type, duration and
        /// period of the program template's device links, which DateBeginVCLibDateBox_OnEdited
        /// reads to compute the end date.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules,
                PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime));
            pc.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichDeviceType));
            pc.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaDuration));
            pc.Add(new Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPatientMonitoringProgram,
                PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate, PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichPeriod));
            return pc;
        }

        public override void RefreshData()
        {
            // Lock the count whenever schedule rows exist, matching the rule FillCount applies
            // after each checkbox change.
            MetricsCountAKUZNumBox.ForceReadOnly = PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Count > 0;
            base.RefreshData();
            // Clearing under the flag keeps the handlers from deleting rows while the boxes are
            // reset from the data.
            internalChangeChecket = true;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            internalChangeChecket = false;
            // A code other than 1, 2 or 4 ticks no box, and several rows with the same code simply
            // tick the same box again.
            foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmgp in PersonalTonometr.PatientMonitoringProgramMeasuringSchedules)
            {
                // DayTime codes 1, 2 and 4 map to checkBox1, checkBox2 and checkBox3. Boxes are
                // cleared above and ticked here only for windows whose row exists.
                if (pmgp.DayTime.Value == 1)
                {
                    internalChangeChecket = true;
                    checkBox1.Checked = true;
                    internalChangeChecket = false;
                }
                if (pmgp.DayTime.Value == 2)
                {
                    internalChangeChecket = true;
                    checkBox2.Checked = true;
                    internalChangeChecket = false;
                }
                if (pmgp.DayTime.Value == 4)
                {
                    internalChangeChecket = true;
                    checkBox3.Checked = true;
                    internalChangeChecket = false;
                }
            }
        }

        /// <summary>
        /// Keeps schedule rows in step with checkBox1 and code 1. Ticking adds one row for 06:00 to
        /// 10:00. Unticking removes every row with code 1, so duplicates loaded from data are
        /// cleared as well.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (internalChangeChecket)
                return;

            if (checkBox1.Checked)
            {
                // The clone is only used to get an Apartment for creating the new row; the row
                // itself is added to the original object's collection.
                PERSONAL_TONOMETR pt = (PERSONAL_TONOMETR)PersonalTonometr.Clone();
                PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, pt.Apartment);

                pmpms.DayTime.Value = 1;
                // Only hours and minutes matter in the grid's HH:mm columns; the date part is
                // today's date when the box is ticked.
                pmpms.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 06, 00, 0 ,0);
                pmpms.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 10, 00, 0, 0);
                PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Add(pmpms);
            }
            else
            {
                // Matches are gathered first and removed in a second loop, so the collection is
                // not changed while it is being enumerated.
                List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> lstDel = new List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in PersonalTonometr.PatientMonitoringProgramMeasuringSchedules)
                {
                    if (pmpms.DayTime.Value == 1)
                        lstDel.Add(pmpms);
                }
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in lstDel)
                {
                    PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Remove(pmpms);
                }
            }
            // The grid refresh shows the changed rows. FillCount then sets MetricsCount to the new
            // row count, and SetDirty flags the record as unsaved.
            dbcDataGridView1.RefreshData();
            FillCount();
            SetDirty();
        }

        /// <summary>
        /// Same pattern as checkBox1_CheckedChanged for code 2: ticking adds a 12:00 to 16:00 row,
        /// and unticking removes every row with code 2.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (internalChangeChecket)
                return;

            if (checkBox2.Checked)
            {
                PERSONAL_TONOMETR pt = (PERSONAL_TONOMETR)PersonalTonometr.Clone();
                PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, pt.Apartment);

                pmpms.DayTime.Value = 2;
                pmpms.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 12, 00, 0, 0);
                pmpms.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 16, 00, 0, 0);
                PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Add(pmpms);
            }
            else
            {
                List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> lstDel = new List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in PersonalTonometr.PatientMonitoringProgramMeasuringSchedules)
                {
                    if (pmpms.DayTime.Value == 2)
                        lstDel.Add(pmpms);
                }
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in lstDel)
                {
                    PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Remove(pmpms);
                }
            }
            dbcDataGridView1.RefreshData();
            FillCount();
            SetDirty();
        }

        /// <summary>
        /// Same pattern as checkBox1_CheckedChanged for code 4: ticking adds a 17:00 to 22:00 row,
        /// and unticking removes every row with code 4.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (internalChangeChecket)
                return;

            if (checkBox3.Checked)
            {
                PERSONAL_TONOMETR pt = (PERSONAL_TONOMETR)PersonalTonometr.Clone();
                PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms = PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.GetInstance(true, pt.Apartment);

                pmpms.DayTime.Value = 4;
                pmpms.TimeFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 17, 00, 0, 0);
                pmpms.TimeTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 00, 0, 0);
                PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Add(pmpms);
            }
            else
            {
                List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE> lstDel = new List<PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE>();
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in PersonalTonometr.PatientMonitoringProgramMeasuringSchedules)
                {
                    if (pmpms.DayTime.Value == 4)
                        lstDel.Add(pmpms);
                }
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pmpms in lstDel)
                {
                    PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Remove(pmpms);
                }
            }
            dbcDataGridView1.RefreshData();
            FillCount();
            SetDirty();
        }

        /// <summary>
        /// Derives MetricsCount from the number of schedule rows. For example, three rows give
        /// MetricsCount 3 and a locked box. Zero rows give MetricsCount 0 and an editable box,
        /// replacing any value typed earlier.
        /// </summary>
        private void FillCount()
        {
            PersonalTonometr.MetricsCount.Value = PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Count;
            MetricsCountAKUZNumBox.ForceReadOnly = PersonalTonometr.PatientMonitoringProgramMeasuringSchedules.Count > 0;
            MetricsCountAKUZNumBox.RefreshData();
        }

        /// <summary>
        /// When a begin date is present, each template device link with the same device type sets
        /// DateEnd from DateBegin. Period 0 adds Duration days, 1 adds Duration weeks, 2 adds
        /// Duration months and 3 adds Duration years. For example, Duration 2 with Period 1 adds 14
        /// days. If several links match, the last one processed decides DateEnd.
        /// </summary>
        private void DateBeginVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!PersonalTonometr.DateBegin.IsNull)
            {
                foreach (BaseObject bo in PersonalTonometr.PatientMonitoringProgram.PatientMonitoringProgramTemplate.MonitoringProgramTemplateDeviceLinks)
                {
                    MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK mptl = (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)bo;
                    if (mptl.DeviceType.Value == PersonalTonometr.DeviceType.Value)
                    {
                        // A period value outside 0 to 3 leaves DateEnd unchanged, but the form is
                        // still marked dirty and the end-date boxes are refreshed.
                        switch (mptl.Period.Value)
                        {
                            case 0:
                                PersonalTonometr.DateEnd.Value = PersonalTonometr.DateBegin.Value.AddDays(mptl.Duration.Value);
                                break;
                            case 1:
                                // Weeks are turned into days, so Duration 3 gives AddDays(21).
                                PersonalTonometr.DateEnd.Value = PersonalTonometr.DateBegin.Value.AddDays(mptl.Duration.Value * 7);
                                break;
                            case 2:
                                PersonalTonometr.DateEnd.Value = PersonalTonometr.DateBegin.Value.AddMonths(mptl.Duration.Value);
                                break;
                            case 3:
                                PersonalTonometr.DateEnd.Value = PersonalTonometr.DateBegin.Value.AddYears(mptl.Duration.Value);
                                break;
                        }
                        SetDirty();
                        DateEndVCLibDateBox.RefreshData();
                        EndTimeDateBox.RefreshData();
                    }
                }
            }
            // Runs even when the begin date is null, so the time box bound to the same attribute
            // always matches what was just edited.
            BeginTimeDateBox.RefreshData();
        }

        private void DateEndVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // Refreshes the time box that shares siaDateEnd so it shows the newly edited end date.
            EndTimeDateBox.RefreshData();
        }

        private void setPmpDeviceControl_OnEdited(object sender, EventArgs e)
        {
            // The serial box reads through the personal medical device reference, so it must be
            // refreshed after the device control changes that reference.
            deviceSerialDbcTextBox.RefreshData();
        }
    }
}
