/*
 * Fills two list views from grouped measurements and handles the form's actions on a patient
 * monitoring program. FillListViews reads the program's device schedules and the per-date
 * SortedMeasure groups in TimedMeasurings. It puts glucometer rows into listView1 and tonometer
 * rows into listView2, either one row per time slot or, when DaysRadioButton is checked, one
 * summary row per date. The per-slot rows are kept in gluc_items and ton_items, and the
 * double-click handlers read them to open a slot or a whole day. Adding conclusions, diaries or a
 * cancellation works on a clone of PatientMonitoringProgram, which is merged back only when the
 * opened form returns a result; service actions save first and then run a named Process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Constants;
using PriteTra.Controls;
using PriteTra.Core;
using PriteTra.Formatters;
using PriteTra.Platform;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Extender;
using VCLib.Client.Presentation;
using VCLib.Common;
using VCLib.Interop;
using AKUZ.Entities;
using System.Diagnostics;
using AKUZ.Common;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    public partial class PatientMonitoringProgramForm : AKUZDataForm
    {

        /// <summary>
        /// Rebuilds both list views from scratch, so it is safe to call on every grouping change.
        /// In per-time mode it also rebuilds gluc_items and ton_items, and in day mode it reuses
        /// whatever those lists last held.
        /// </summary>
        public void FillListViews()
        {
            // These lists are rebuilt on every call from the current device links. Later they
            // decide which empty slots count as missed and how many slots make a day complete.
            accesible_timings_gluc.Clear();
            accesible_timings_ton.Clear();
            // Labels are picked by the integer value of sm.time, so their order must follow the
            // etiming values they are indexed with.
            string[] timings = {"УТРО", "ДЕНЬ", "ВЕЧЕР", "OUT" };
            // Сначала вычислим все, в какое время можно делать измерения
            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
            {
                foreach (BaseObject item in link.PatientMonitoringProgramMeasuringSchedules)
                {
                    // Reads DayTime.Value directly, so each schedule item is expected to have a
                    // day time set.
                    int daytime = ((PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE)item).DayTime.Value;
                    // Each schedule maps to one timing: MORNING becomes MORN, DAY becomes AFT and
                    // EVENING becomes EVE. Any other DayTime value adds nothing.
                    switch (daytime)
                    {
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.MORNING:
                            // Only glucometer and tonometer links feed the lists; a link of any
                            // other type is skipped for every day time.
                            if (link is PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.MORN);
                            }
                            else if (link is PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add((int)SortedMeasure.etiming.MORN);
                            }
                            break;
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.DAY:
                            if (link is PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.AFT);
                            }
                            else if (link is PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add((int)SortedMeasure.etiming.AFT);
                            }
                            break;
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.EVENING:
                            if (link is PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.EVE);
                            }
                            else if (link is PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add((int)SortedMeasure.etiming.EVE);
                            }
                            break;
                    }
                }
            }
            // Per-slot rows are discarded only when they are about to be rebuilt. In day mode they
            // stay, because the day-mode double-click filters them by date to show that day's
            // slots.
            if (DaysRadioButton.Checked == false)
            {
                ton_items.Clear();
                gluc_items.Clear();
            }
            // This five-column layout, with no time column, is what day mode keeps. Per-time mode
            // replaces it at the end of the method.
            listView1.Items.Clear();
            listView1.Columns.Clear();
            listView1.Columns.Add("Дата", 80);
            listView1.Columns.Add("Минимальное", 90);
            listView1.Columns.Add("Максимальное", 90);
            listView1.Columns.Add("Среднее", 90);
            listView1.Columns.Add("Количество", 90);

            listView2.Items.Clear();
            listView2.Columns.Clear();
            listView2.Columns.Add("Дата", 80);
            listView2.Columns.Add("Минимальное", 90);
            listView2.Columns.Add("Максимальное", 90);
            listView2.Columns.Add("Среднее", 90);
            listView2.Columns.Add("Количество", 90);
            foreach (KeyValuePair<DateTime, List<SortedMeasure>> kp in TimedMeasurings)
            {
                // Dates after today's date from LocalConfiguration are left out entirely, so
                // future days get no missed-slot rows.
                if (kp.Key.Date > LocalConfiguration.GetDateTime().Date)
                {
                    continue;
                }
                // Starting values for the day summary: a slot minimum below 100 replaces mingluc,
                // and any positive maximum replaces maxgluc. Tonometer minima start at 300 for
                // each of the three parts.
                double mingluc = 100;
                double maxgluc = 0;
                double avggluc = 0;
                int[] tonavg = {0,0,0};
                int[] tonmin = { 300, 300, 300 };
                int[] tonmax = { 0, 0, 0 };
                int gluc_count = 0;
                int ton_count = 0;
                // These count time slots with data for the date, not calendar days, and are
                // compared with the number of scheduled timings to colour a complete day.
                int gluc_days = 0;
                int ton_days = 0;
                foreach (SortedMeasure sm in kp.Value)
                {
                    
                    // The same SortedMeasure is read twice, once per device type. This call with
                    // the glucometer type comes before Count, DeviceType and the Min/Max/Avg
                    // strings are read for the glucose branch.
                    sm.FinalSort((int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR);
                    // An empty slot is shown as missed only if that timing is scheduled for a
                    // glucometer. An empty unscheduled slot falls through to the else branch.
                    if (sm.Count == 0 && !(sm.time == SortedMeasure.etiming.OUT) && accesible_timings_gluc.Contains((int)sm.time))
                    {
                        if (!DaysRadioButton.Checked)
                        {
                            // The missed row has an empty min, max and avg and a count of 0, and
                            // is drawn in Goldenrod.
                            ListViewItem lvi_gluc = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), timings[(int)sm.time], "", "", "", "0"});
                            lvi_gluc.ForeColor = System.Drawing.Color.Goldenrod;
                            lvi_gluc.Tag = sm;
                            gluc_items.Add(lvi_gluc);
                        }
                    }
                    else
                    {
                        // Measurements outside any time slot are not grouped; each glucometer
                        // reading becomes its own gray row.
                        if (sm.time == SortedMeasure.etiming.OUT)
                        {
                            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING item in sm.measurings)
                            {
                                PERSONAL_GLUCOMETR_MEASURING gluc = item as PERSONAL_GLUCOMETR_MEASURING;
                                if (gluc != null && !DaysRadioButton.Checked)
                                {
                                    // An ungrouped reading shows its clock time in the time column
                                    // and the same value, with two decimals, as min, max and
                                    // average, with a count of 1.
                                    ListViewItem lvi_gluc = new ListViewItem(new string[] { gluc.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), gluc.MeasuringDateTime.Value.ToString("HH:mm"), gluc.GlucoseMeasureValue.Value.ToString("N2"), gluc.GlucoseMeasureValue.Value.ToString("N2"), gluc.GlucoseMeasureValue.Value.ToString("N2"), "1" });
                                    lvi_gluc.ForeColor = System.Drawing.Color.Gray;
                                    lvi_gluc.Tag = sm;
                                    gluc_items.Add(lvi_gluc);
                                }
                            }
                        }
                        else if (sm.DeviceType == (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR)
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                // A grouped slot row shows the slot's own min, max and avg strings
                                // and its count.
                                ListViewItem lvi_gluc = new ListViewItem(new string[] {kp.Key.ToString("yyyy-MM-dd"), timings[(int)sm.time],sm.MinMeasure, sm.MaxMeasure,sm.AvgMeasure, sm.Count.ToString()});
                                lvi_gluc.Tag = sm;
                                gluc_items.Add(lvi_gluc);
                            }
                            else{
                                // Day mode sums slot averages and keeps the extreme min and max.
                                // For example, a slot with avg 5.00 and count 1 and another with
                                // avg 7.00 and count 3 give a day average of 6.00, not 6.50.
                                avggluc += Convert.ToDouble(sm.AvgMeasure);
                                mingluc = mingluc > Convert.ToDouble(sm.MinMeasure)? Convert.ToDouble(sm.MinMeasure): mingluc;
                                maxgluc = maxgluc < Convert.ToDouble(sm.MaxMeasure)? Convert.ToDouble(sm.MaxMeasure):maxgluc;
                                gluc_count += sm.Count; 
                                gluc_days += 1;
                            }
                        }
                    }
                    // Re-sorts the same object for the tonometer, so the checks below see
                    // tonometer values. This is also the state the object is left in after the
                    // loop.
                    sm.FinalSort((int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR);
                    if (sm.Count == 0 && !(sm.time == SortedMeasure.etiming.OUT) && accesible_timings_ton.Contains((int)sm.time))
                    {
                        if (!DaysRadioButton.Checked)
                        {
                            ListViewItem lvi_ton = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), timings[(int)sm.time], "", "", "", "0" });
                            lvi_ton.ForeColor = System.Drawing.Color.Goldenrod;
                            lvi_ton.Tag = sm;
                            ton_items.Add(lvi_ton);
                        }
                    }
                    else
                    {
                        if (sm.time == SortedMeasure.etiming.OUT)
                        {
                            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING item in sm.measurings)
                            {
                                // Despite its name, gluc holds a tonometer reading here.
                                PERSONAL_TONOMETR_MEASURING gluc = item as PERSONAL_TONOMETR_MEASURING;

                                if (gluc != null && !DaysRadioButton.Checked)
                                {
                                    // An ungrouped blood-pressure reading is shown as "sys/dias
                                    // heartrate" in all three value columns, with a count of 1.
                                    ListViewItem lvi_gluc = new ListViewItem(new string[] { gluc.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), gluc.MeasuringDateTime.Value.ToString("HH:mm"), 
                                    String.Format("{0}/{1} {2}", gluc.SysMeasureValue.Value, gluc.DiasMeasureValue.Value, gluc.HeartRateMeasureValue.Value), 
                                    String.Format("{0}/{1} {2}", gluc.SysMeasureValue.Value, gluc.DiasMeasureValue.Value, gluc.HeartRateMeasureValue.Value), 
                                    String.Format("{0}/{1} {2}", gluc.SysMeasureValue.Value, gluc.DiasMeasureValue.Value, gluc.HeartRateMeasureValue.Value), "1" });
                                    lvi_gluc.ForeColor = System.Drawing.Color.Gray;
                                    lvi_gluc.Tag = sm;
                                    ton_items.Add(lvi_gluc);
                                }
                            }
                            // Skips the device-type branch for out-of-slot readings, the same
                            // effect as the else-if used for glucose.
                            continue;
                        }
                        if (sm.DeviceType == (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR)
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                ListViewItem lvi_gluc = new ListViewItem(new string[] {kp.Key.ToString("yyyy-MM-dd"), timings[(int)sm.time],sm.MinMeasure, sm.MaxMeasure,sm.AvgMeasure, sm.Count.ToString()});
                                lvi_gluc.Tag = sm;
                                ton_items.Add(lvi_gluc);
                            }
                            else
                            {
                                // Tonometer strings have the form "sys/dias rate". For each slot
                                // the three parts are parsed and folded into the day's arrays.
                                ton_count += sm.Count;
                                for (int i = 0; i < 3; i++)
                                {
                                    // Splitting "120/80 70" on space and slash, with empty parts
                                    // removed, gives ["120","80","70"], so index i picks systolic,
                                    // diastolic or rate.
                                    tonavg[i] += Int32.Parse(sm.AvgMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]);
                                    // The comparison always uses the systolic part, and tonmin[0]
                                    // is updated at i=0 before i=1 and 2 are checked, so the whole
                                    // triple moves together. Starting from 300, a slot min of
                                    // "110/70 60" sets all three to 110, 70 and 60. A later
                                    // "115/75 65" changes none, since 110 >= 115 is false.
                                    tonmin[i] = tonmin[0] >= Int32.Parse(sm.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(sm.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : tonmin[i];
                                    // Mirrors the minimum: the max triple is taken from the slot
                                    // with the highest systolic maximum, and ties go to the later
                                    // slot.
                                    tonmax[i] = tonmax[0] <= Int32.Parse(sm.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(sm.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : tonmax[i];
                                }
                                ton_days += 1;
                            }
                        }
                    }
                }
                // Day mode adds exactly one row per date to each view, whether the date had data
                // or not.
                if (DaysRadioButton.Checked)
                {
                    if (gluc_days > 0)
                    {
                        // The day average is the mean of slot averages rounded to two decimals,
                        // each slot weighing the same whatever its count.
                        ListViewItem lvi_gluc = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), mingluc.ToString("0.00"), maxgluc.ToString("0.00"), Math.Round(avggluc / gluc_days, 2).ToString("0.00"), gluc_count.ToString() });
                        // Green marks a day whose slots with data match the number of scheduled
                        // glucometer timings. For example, with morning and evening scheduled, two
                        // filled slots make the day green.
                        if (gluc_days == accesible_timings_gluc.Count)
                        {
                            lvi_gluc.ForeColor = System.Drawing.Color.Green;
                        }
                        // In day mode the tag is the date, not a SortedMeasure, and the
                        // double-click handlers cast it that way.
                        lvi_gluc.Tag = kp.Key;
                        listView1.Items.Add(lvi_gluc);
                    }
                    else
                    {
                        // A date with no glucose slots is shown as a Goldenrod row with empty
                        // values and a count of 0.
                        ListViewItem lvi_gluc = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                        lvi_gluc.ForeColor = System.Drawing.Color.Goldenrod;
                        lvi_gluc.Tag = kp.Key;
                        listView1.Items.Add(lvi_gluc);
                    }
                    if (ton_days > 0)
                    {
                        // Tonometer day averages use integer division. For example, slot averages
                        // of 120 and 125 over two slots give 122.
                        ListViewItem lvi_ton = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), 
                        string.Format("{0} / {1} {2}", tonmin[0], tonmin[1], tonmin[2]), 
                        string.Format("{0} / {1} {2}", tonmax[0], tonmax[1], tonmax[2]),
                        string.Format("{0}/ {1} {2}", tonavg[0] / ton_days, tonavg[1] / ton_days, tonavg[2] / ton_days),
                        ton_count.ToString() });
                        if (ton_days == accesible_timings_ton.Count)
                        {
                            lvi_ton.ForeColor = System.Drawing.Color.Green;
                        }
                        lvi_ton.Tag = kp.Key;
                        listView2.Items.Add(lvi_ton);
                    }
                    else
                    {
                        ListViewItem lvi_ton = new ListViewItem(new string[] { kp.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                        lvi_ton.ForeColor = System.Drawing.Color.Goldenrod;
                        lvi_ton.Tag = kp.Key;
                        listView2.Items.Add(lvi_ton);
                    }
                }

            }
            // Per-time mode switches both views to a six-column layout with a time column, then
            // shows the collected rows.
            if (DaysRadioButton.Checked == false)
            {
                listView1.Items.Clear();
                listView1.Columns.Clear();
                listView1.Columns.Add("Дата", 80);
                listView1.Columns.Add("Время", 80);
                listView1.Columns.Add("Минимальное", 90);
                listView1.Columns.Add("Максимальное", 90);
                listView1.Columns.Add("Среднее", 90);
                listView1.Columns.Add("Количество", 90);

                listView2.Items.Clear();
                listView2.Columns.Clear();
                listView2.Columns.Add("Дата", 80);
                listView2.Columns.Add("Время", 80);
                listView2.Columns.Add("Минимальное", 90);
                listView2.Columns.Add("Максимальное", 90);
                listView2.Columns.Add("Среднее", 90);
                listView2.Columns.Add("Количество", 90);
                // Rows were only collected during the loop and are added here in one batch for
                // each view.
                listView1.Items.AddRange(gluc_items.ToArray());
                listView2.Items.AddRange(ton_items.ToArray());
            }
        }

        private void DateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // After the date is edited, the begin and end date boxes are refreshed so they show
            // values derived from it.
            BeginTimeDateBox.RefreshData();
            EndTimeDateBox.RefreshData();
        }
        void MonitoringProgramConclusionAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // All changes go to a clone, so closing the conclusion form without a result leaves
            // the program untouched.
            PATIENT_MONITORING_PROGRAM PatientMonitoringProgramCopy = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();
            string entity = ((DbcListView2)sender).Entity;
            // The sender's DataPath is turned into a Fields key by stripping curly braces, so both
            // the entity and the child list come from whichever list raised the event.
            string d_path = ((DbcListView2)sender).DataPath.ToString().Replace("{", "").Replace("}", "");
            // The instance is created in the clone's apartment so that it belongs with the clone
            // that will be merged back.
            MONITORING_PROGRAM_CONCLUSION NewConclusion = PatientMonitoringProgramCopy.Apartment.GetInstance(entity, true) as MONITORING_PROGRAM_CONCLUSION;
            ((ChildList)PatientMonitoringProgramCopy.Fields[d_path]).Add(NewConclusion);
            NewConclusion.ConclusionDate.Value = System.DateTime.Now;
            // Both dates start at the program start; without a start date they keep whatever the
            // new instance was created with.
            if (!PatientMonitoringProgramCopy.DateBegin.IsNull)
            {
                NewConclusion.DateFrom.Value = PatientMonitoringProgramCopy.DateBegin.Value;
                NewConclusion.DateTill.Value = PatientMonitoringProgramCopy.DateBegin.Value;
            }
            // The new conclusion starts where the latest existing one in the same list ends. For
            // example, with a start on the 1st and a prior conclusion ending on the 10th, DateFrom
            // becomes the 10th. The new conclusion itself is in the list but never moves it, since
            // its DateTill equals DateFrom.
            foreach (MONITORING_PROGRAM_CONCLUSION conclusion in (ChildList)PatientMonitoringProgramCopy.Fields[d_path])
            {
                if (conclusion.DateTill.Value > NewConclusion.DateFrom.Value)
                {
                    NewConclusion.DateFrom.Value = conclusion.DateTill.Value;
                }
            }
            // DateTill is pushed to the latest measurement time. Continuing the example, a last
            // reading on the 15th gives a period from the 10th to the 15th.
            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING med_measur in PatientMonitoringProgramCopy.PersonalMedicalDeviceMeasurings)
            {
                if (med_measur.MeasuringDateTime.Value > NewConclusion.DateTill.Value)
                {
                    NewConclusion.DateTill.Value = med_measur.MeasuringDateTime.Value;
                }
            }
            // Each program device link gets one matching conclusion device link, so the conclusion
            // covers every device on the program.
            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in PatientMonitoringProgramCopy.PatientMonitoringProgramDeviceLinks)
            {
                MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK newlink = MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.GetInstance(true, PatientMonitoringProgramCopy.Apartment);
                newlink.PatientMonitoringProgramDeviceLink = link;
                NewConclusion.MonitoringProgramConclusionDeviceLinks.Add(newlink);
            }
            // A null result means the user did not accept the form, and everything done on the
            // clone is dropped.
            NewConclusion = PriteTra.Processes.UI.OpenFormProcess.Run(NewConclusion, true, null, this, new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDoctorConclusions)) as MONITORING_PROGRAM_CONCLUSION;
            if (NewConclusion != null)
            {
                // The clone overwrites the live program, and the dependent buttons and data are
                // refreshed from it.
                PatientMonitoringProgram.MergeFrom(PatientMonitoringProgramCopy, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.RefreshConclusionButton(entity);
                this.RefreshAddDeviceLinksEnableness();
                this.SetDirty();
                this.RefreshDate();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Picks the button to refresh by the list's entity name; any other name refreshes nothing.
        /// </summary>
        private void RefreshConclusionButton(string entity)
        {
            if (entity == "AKUZ.MONITORING_PROGRAM_DOCTOR_CONCLUSION")
            {
                this.RefreshDoctorConclusionButton();
            }
            else if (entity == "AKUZ.MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION")
            {
                this.RefreshDiagnosticConclusionButton();
            }
        }

        private void PatientMonitoringProgramDeviceLinksDbcListView2_OnAdded(object sender, DbcListViewEventArgs e)
        {
            // Adding a device link can change whether sending is available, so the send button is
            // re-evaluated.
            this.RefreshSendButton();
        }

        private void getObservationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The request runs only after a successful save, so it works on stored data.
            if (this.DoSave())
            {
                Process createObservationRequest = new Process("ObservationRequest", this.PatientMonitoringProgram);

                // Holding Ctrl while clicking passes Emulate = true to the process.
                createObservationRequest.SetParameterValue("Emulate", (ModifierKeys & Keys.Control) == Keys.Control);

                createObservationRequest.Run();
                // Reloads the form after the process, since it may have changed the stored
                // program.
                base.DoRefresh();
            }
        }

        private void SendDiagnosticConclusion(object sender, EventArgs e)
        {
            if (this.DoSave())
            {
                Process sendDiagnostConclusion = new Process("SendDiagnostConclusion", this.PatientMonitoringProgram);
                sendDiagnostConclusion.SetParameterValue("Emulate", (ModifierKeys & Keys.Control) == Keys.Control);
                var args = sendDiagnostConclusion.Run();
                // The process result is looked up by the process itself. Only a
                // PATIENT_MONITORING_PROGRAM result is merged, and any other result leaves the
                // form as it was.
                PATIENT_MONITORING_PROGRAM resultPatientProgram = args[sendDiagnostConclusion] as PATIENT_MONITORING_PROGRAM;
                if (resultPatientProgram != null)
                {
                    // The returned program overwrites the local one, so changes made by the send
                    // show without a full reload.
                    this.PatientMonitoringProgram.MergeFrom(resultPatientProgram, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.RefreshDiagnosticConclusionButton();
                }
            }
        }

        private void SendDoctorcConclusion(object sender, EventArgs e)
        {
            if (this.DoSave())
            {
                // Same flow as the diagnostic send but with the doctor process, and only the
                // doctor conclusion button is refreshed.
                Process sendDoctorConclusion = new Process("SendDoctorConclusion", this.PatientMonitoringProgram);
                sendDoctorConclusion.SetParameterValue("Emulate", (ModifierKeys & Keys.Control) == Keys.Control);
                var args = sendDoctorConclusion.Run();
                PATIENT_MONITORING_PROGRAM resultPatientProgram = args[sendDoctorConclusion] as PATIENT_MONITORING_PROGRAM;                
                if (resultPatientProgram != null)
                {
                    this.PatientMonitoringProgram.MergeFrom(resultPatientProgram, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.RefreshDoctorConclusionButton();
                }
            }
        }

        private void CancelCheckBox_Click(object sender, EventArgs e)
        {
            // Checking the box opens a cancellation form, and unchecking removes an existing
            // cancellation.
            if (CancelCheckBox.Checked)
            {
                // The cancellation is built on a clone so that closing its form without a result
                // leaves the program unchanged.
                PATIENT_MONITORING_PROGRAM PatientMonitoringProgramCopy = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();
                CANCEL_MONITORING_PROGRAM CancelMonitoringProgram = CANCEL_MONITORING_PROGRAM.GetInstance(true, PatientMonitoringProgramCopy.Apartment);

                //Проставляю автора, чтобы в форме был указан отменивший пост
                CancelMonitoringProgram.Post = PatientMonitoringProgramCopy.Post;

                PatientMonitoringProgramCopy.CancelMonitoringProgram = CancelMonitoringProgram;

                // The form edits the cancellation through the clone's cancellation path; a null
                // result means it was not accepted.
                CancelMonitoringProgram = PriteTra.Processes.UI.OpenFormProcess.Run(CancelMonitoringProgram, true, null, this, new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.silCancelMonitoringProgram)) as CANCEL_MONITORING_PROGRAM;
                if (CancelMonitoringProgram != null)
                {
                    this.PatientMonitoringProgram.MergeFrom(PatientMonitoringProgramCopy, PriteTra.Common.MergeOverwriteMode.Overwrite);

                    this.RefreshSendCancelButton();

                    this.SetDirty();
                }
                else
                {
                    // Reverts the box when the form returns no result. Setting Checked from code
                    // raises CheckedChanged rather than Click, so this handler does not run again.
                    CancelCheckBox.Checked = false;
                }
            }
            else
            {
                // The form is marked dirty only when a cancellation actually existed to remove.
                if (this.PatientMonitoringProgram.CancelMonitoringProgram != null)
                {
                    this.PatientMonitoringProgram.CancelMonitoringProgram = null;
                    this.RefreshSendCancelButton();
                    this.SetDirty();
                }
            }
        }

        private void SendCancelButton_Click(object sender, EventArgs e)
        {
            // The cancellation is sent only after a successful save, with Ctrl at click time
            // turning on emulation, and the form then reloads.
            if (this.DoSave())
            {
                Process sendCancelConclusion = new Process("SendCancelMonitoringProgram", this.PatientMonitoringProgram);

                sendCancelConclusion.SetParameterValue("Emulate", (ModifierKeys & Keys.Control) == Keys.Control);

                sendCancelConclusion.Run();
                base.DoRefresh();
            }
        }

        private void AddDiary_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new diary is added as a child of a clone and reaches the program only if its
            // form returns a result.
            PATIENT_MONITORING_PROGRAM copy = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();
            MONITORING_DIARY diary = (MONITORING_DIARY)copy.MonitoringDiaries.AddNewChild();
            diary = PriteTra.Processes.UI.OpenFormProcess.Run(diary, true, null, this, new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries)) as MONITORING_DIARY;
            if (diary != null)
            {
                PatientMonitoringProgram.MergeFrom(copy, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        private void GroupRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of grouping mode rebuilds both views.
            FillListViews();
        }

        private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // In day mode the row's tag is a date, and the day's slot rows come from ton_items as
            // last filled in per-time mode.
            if (DaysRadioButton.Checked)
            {
                List<ListViewItem> new_list = new List<ListViewItem>();
                // Uses the first selected row, which the double-click is expected to have
                // selected.
                DateTime strdata = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                foreach (ListViewItem item in ton_items)
                {
                    // Every row in ton_items is tagged with a SortedMeasure, so this cast holds;
                    // rows match when their measure's date equals the clicked date.
                    if (((SortedMeasure)item.Tag).date == strdata)
                    {
                        new_list.Add(item);
                    }
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(new_list, (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            }
            else
            {
                SortedMeasure sm = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                // The same SortedMeasure backs rows in both views, so it is sorted for the
                // tonometer again before Count is read.
                sm.FinalSort((int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR);
                // Out-of-slot rows and empty slots have nothing to expand, so no form is opened.
                if (sm.time == SortedMeasure.etiming.OUT || sm.Count == 0)
                {
                    return;
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(sm, (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            }

        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DaysRadioButton.Checked)
            {
                List<ListViewItem> new_list = new List<ListViewItem>();
                DateTime strdata = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                // Same day-mode lookup as the tonometer view, but over gluc_items.
                foreach (ListViewItem item in gluc_items)
                {
                    if (((SortedMeasure)item.Tag).date == strdata)
                    {
                        new_list.Add(item);
                    }
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(new_list, (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            }
            else
            {
                SortedMeasure sm = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                // FillListViews leaves each SortedMeasure sorted for the tonometer, so it must be
                // re-sorted for glucose before Count and the values are used here.
                sm.FinalSort((int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR);
                if (sm.time == SortedMeasure.etiming.OUT || sm.Count == 0)
                {
                    return;
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(sm, (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR) { SchemaComponent = UIHelper.GetSchemaComponent(this) }, true);
            }
        }

        private void IntegrationButton_Click(object sender, EventArgs e)
        {
            // The button's caption decides the branch: with this caption a link is requested from
            // the service, and otherwise a fixed address is opened.
            if (IntegrationButton.Text == "Перейти в сис дн")
            {
                Process createAmbulanceCard = new Process("GetDnLink");

                // The patient, doctor and organization keys come from the program's ambulance card
                // and post.
                createAmbulanceCard.SetParameterValue("patientId", this.PatientMonitoringProgram.AmbulanceCard.Patient.PrimaryKeyAsString);
                createAmbulanceCard.SetParameterValue("doctorId", this.PatientMonitoringProgram.Post.Worker.PrimaryKeyAsString);
                createAmbulanceCard.SetParameterValue("organizationId", this.PatientMonitoringProgram.Post.Division.Branch.LpuMain.PrimaryKeyAsString);
                // The process result is read as a string and opened through the shell as the
                // address to show.
                string DnLink = createAmbulanceCard.Run()[createAmbulanceCard] as string;

                ProcessStartInfo psi = new ProcessStartInfo { FileName = DnLink, UseShellExecute = true };
                System.Diagnostics.Process.Start(psi);
            }
            else
            {
                // With any other caption a fixed address is opened in the default browser through
                // the shell.
                ProcessStartInfo psi = new ProcessStartInfo { FileName = @"https://stage.monitoring.example", UseShellExecute = true };
                System.Diagnostics.Process.Start(psi);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the form's components container only during explicit disposal, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
