/*
 * Handles several interactive parts of the patient monitoring program form: adding a device link,
 * building and rescaling the ZedGraph chart of measurings and diaries, sending the program through
 * a named process, and filtering the selectable templates. A device link is added through an
 * edited clone of the program that is merged back only when the edit form returns a result.
 * Several handlers end by calling the Refresh methods so that dependent controls follow the new
 * state. ChangeChartScale reads First and Last from the MonitoringProgramChart that CreateChart
 * assigns, so CreateChart must run first.
 */
using System;
using ZedGraph;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using VCLib.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for PatientMonitoringProgramForm.
	/// </summary>
	public partial class PatientMonitoringProgramForm : AKUZ.Client.AKUZDataForm
	{
		#region " AddDevice LinkLabels "
		/// <summary>
		/// Works on a clone so that a cancelled edit form leaves PatientMonitoringProgram
		/// untouched.
		/// </summary>
		private void AddDevice(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PATIENT_MONITORING_PROGRAM programCopy = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();

			PATIENT_MONITORING_PROGRAM_DEVICE_LINK deviceLink = null;

			// The clicked link label's Name chooses which class is instantiated in the copy's
			// apartment and which DeviceType code is set on it: 1 for GlucLinkLabel, 0 for
			// TonLinkLabel.
			switch (((System.Windows.Forms.LinkLabel)sender).Name)
			{
				case "GlucLinkLabel":
					deviceLink = programCopy.Apartment.GetInstance("AKUZ.PERSONAL_GLUCOMETR", true) as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;
					deviceLink.DeviceType.Value = 1;
					break;
				case "TonLinkLabel":
					deviceLink = programCopy.Apartment.GetInstance("AKUZ.PERSONAL_TONOMETR", true) as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;
					deviceLink.DeviceType.Value = 0;
					break;
			}
			// The link is attached to the copy before the form opens, so the copy already contains
			// the link when it is edited.
			programCopy.PatientMonitoringProgramDeviceLinks.Add(deviceLink);

			// The new link inherits the program's begin and end dates where they are set, and
			// keeps its own dates where the program's are null.
			if (!programCopy.DateBegin.IsNull)
				deviceLink.DateBegin.Value = programCopy.DateBegin.Value;
			if (!programCopy.DateEnd.IsNull)
				deviceLink.DateEnd.Value = programCopy.DateEnd.Value;

			// A null result is treated as cancellation, and the copy together with its new link is
			// dropped.
			deviceLink = OpenFormProcess.Run(deviceLink, true, null, this, new Path((Step)PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks), null) as PATIENT_MONITORING_PROGRAM_DEVICE_LINK;

			if (deviceLink != null)
			{
				// Overwrite mode copies the copy's state, including the new link, over the live
				// program before the list and the dependent controls are refreshed.
				PatientMonitoringProgram.MergeFrom(programCopy, MergeOverwriteMode.Overwrite, null);

				PatientMonitoringProgramDeviceLinksDbcListView2.RefreshData();

				RefreshAddDeviceLinksEnableness();
				SetDirty();

				RefreshDate();
				RefreshMeasuringLinkLabels();
			}
		}
		#endregion

		#region " Zed Graph "

		private void ChangeChartScale(object sender, EventArgs e)
		{
			DateTime firstDate = MonitoringProgramChart.First;
			DateTime lastDate = MonitoringProgramChart.Last;

			// Equal first and last dates are widened to a ten-minute span, so that every margin
			// computed below is non-zero.
			if (firstDate == lastDate)
			{
				firstDate = firstDate.AddMinutes(-5);
				lastDate = lastDate.AddMinutes(5);
			}

			// Week mode, data shorter than 7 days: the window starts at firstDate, is 7 days wide
			// and is shifted left by 10% (16.8 h). Otherwise the window is the last 7 days shifted
			// right by 16.8 h, so Max = last + 16.8 h and Min = last − 6.3 d. In both cases the
			// scroll range covers the data plus 16.8 h on each side.
			if (WeekRadioButton.Checked)
			{

				if (firstDate > lastDate.AddDays(-7))
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddDays(7) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(firstDate.AddDays(7).AddSeconds(-((TimeSpan)(firstDate.AddDays(7) - firstDate)).TotalSeconds * 0.1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(firstDate.AddDays(7) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddDays(7) - firstDate)).TotalSeconds * 0.1));
				}
				else
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - lastDate.AddDays(-7))).TotalSeconds * 0.1));
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(lastDate.AddDays(-7).AddSeconds(((TimeSpan)(lastDate - lastDate.AddDays(-7))).TotalSeconds * 0.1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - lastDate.AddDays(-7))).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(lastDate - lastDate.AddDays(-7))).TotalSeconds * 0.1));
				}
			}
			else if (MonthRadioButton.Checked)
			{

				// Month mode follows the week logic, using AddMonths spans, so the margin depends
				// on the month's real length. In the else branch the window is exactly the last
				// calendar month, with no margin.
				if (firstDate > lastDate.AddMonths(-1))
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddMonths(1) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(firstDate.AddMonths(1).AddSeconds(-((TimeSpan)(firstDate.AddMonths(1) - firstDate)).TotalSeconds * 0.1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(firstDate.AddMonths(1) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddMonths(1) - firstDate)).TotalSeconds * 0.1));
				}
				else
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(lastDate);
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(lastDate.AddMonths(-1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - lastDate.AddMonths(-1))).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(lastDate - lastDate.AddMonths(-1))).TotalSeconds * 0.1));
				}
			}
			else if (DayRadioButton.Checked)
			{
				// Day mode, long data: Max = last + 2.4 h and Min = last − 1 d, so the window is
				// 1.1 days wide. The scroll margins are 2.4 h.
				if (firstDate > lastDate.AddDays(-1))
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddDays(1) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(firstDate.AddDays(1).AddSeconds(-((TimeSpan)(firstDate.AddDays(1) - firstDate)).TotalSeconds * 0.1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(firstDate.AddDays(1) - firstDate)).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(firstDate.AddDays(1) - firstDate)).TotalSeconds * 0.1));
				}
				else
				{
					zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - lastDate.AddDays(-1))).TotalSeconds * 0.1));
					zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(lastDate.AddDays(-1));

					zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate.AddDays(1) - lastDate)).TotalSeconds * 0.1));
					zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(lastDate.AddDays(1) - lastDate)).TotalSeconds * 0.1));
				}
			}
			else
			{
				// No period chosen: the whole data range plus 10% on each side. For example, 10
				// days of data gives a 1-day margin at both ends.
				zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - firstDate)).TotalSeconds * 0.1));
				zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(firstDate.AddSeconds(-((TimeSpan)(lastDate - firstDate)).TotalSeconds * 0.1));

				zedGraphControl1.ScrollMaxX = new XDate(lastDate.AddSeconds(((TimeSpan)(lastDate - firstDate)).TotalSeconds * 0.1));
				zedGraphControl1.ScrollMinX = new XDate(firstDate.AddSeconds(-((TimeSpan)(lastDate - firstDate)).TotalSeconds * 0.1));
			}

			// AxisChange recalculates the axes from the new scale values, and Invalidate repaints
			// the control.
			zedGraphControl1.AxisChange();
			zedGraphControl1.Invalidate();
		}

		/// <summary>
		/// Create ZedGraphic.
		/// </summary>
		private void CreateChart()
		{
			// Without an end date, the chart ends at DateBegin. Note that the constructor takes
			// dateEnd before dateBegin.
			DateTime dateEnd = PatientMonitoringProgram.DateEnd.IsNull ? PatientMonitoringProgram.DateBegin.Value : PatientMonitoringProgram.DateEnd.Value;
			DateTime dateBegin = PatientMonitoringProgram.DateBegin.Value;

			MonitoringProgramChart = new MonitoringProgramChart(zedGraphControl1.GraphPane, PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks, dateEnd, dateBegin);


			foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
			{
				MonitoringProgramChart.HandleMeasuring(measuring, PatientMonitoringProgram.PersonalMeasuringComments);
			}

			// Measuring curves are bounded from five years before the end date to five years after
			// the begin date.
			MonitoringProgramChart.AddMeasuringCurves(dateEnd.AddYears(-5), dateBegin.AddYears(5));

			foreach(BaseObject t in PatientMonitoringProgram.MonitoringDiaries)
			{
				MONITORING_DIARY diary = (MONITORING_DIARY)t;
				MonitoringProgramChart.HadndleDiary(diary);
			}

			MonitoringProgramChart.AddDiaries();

			// Point tooltips and zoom handling are delegated to the chart object.
			zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler(MonitoringProgramChart.GetToolType);
			zedGraphControl1.GraphPane.XAxis.Scale.Format = "dd-MM-yy\nHH:mm";
			// Each Y axis minimum is set to minus a quarter of its current maximum. For example, a
			// maximum of 200 gives a minimum of −50.
			zedGraphControl1.GraphPane.YAxis.Scale.Min = (zedGraphControl1.GraphPane.YAxis.Scale.Max) / -4;
			zedGraphControl1.GraphPane.Y2Axis.Scale.Min = (zedGraphControl1.GraphPane.Y2Axis.Scale.Max) / -4;
			zedGraphControl1.IsZoomOnMouseCenter = true;

			zedGraphControl1.ZoomEvent += new ZedGraphControl.ZoomEventHandler(this.MonitoringProgramChart.ZoomChart);
		}

		#endregion


		#region " Send "
		/// <summary>
		/// Send medical device request
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Null event arguments</param>
		private void SendRequest(object sender, EventArgs e)
		{
			// The request is sent only if saving succeeds, so the process always works on stored
			// data.
			if (DoSave())
			{
				Process process;

				// A program with status 1 sends its changes; any other status sends a new
				// monitoring request.
				if (PatientMonitoringProgram.ProgramStatus.Value == 1)
					process = new Process("SendMonitoringChanges", PatientMonitoringProgram);
				else
					process = new Process("MonitoringRequest", PatientMonitoringProgram);

				// Holding Ctrl while clicking sets the process's Emulate parameter to true.
				process.SetParameterValue("Emulate", (ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control);
				process.Run();

				// Reloads the form after the process has run.
				DoRefresh();
			}
		}
		#endregion


		#region " DbcListView2 Event Handlers "
		/// <summary>
		/// Deleting a link can change which device links may still be added, the program dates and
		/// whether sending is possible.
		/// </summary>
		private void PatientMonitoringProgramDeviceLinksDbcListView2_OnDeleted(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			RefreshAddDeviceLinksEnableness();
			RefreshDate();
			RefreshSendButton();
		}
		#endregion
		#region " LinkBox Event Handlers "
		/// <summary>
		/// Limits the selectable templates to those of the local LpuMain that are in effect on the
		/// program's begin date.
		/// </summary>
		private void TemplateLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			Criteria criteria = new Criteria();

			criteria.Add(new Criterion(new Path((Step)PATIENT_MONITORING_PROGRAM_TEMPLATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
			// The template must begin on or before the program's begin date, and (through the Or
			// group) either have no end date or end on or after it. For example, a program
			// beginning 10.03 accepts a template running 01.03–31.03 or 01.03 with no end, but not
			// one that ended 05.03.
			criteria.Add(new Criterion(new Path((Step)PATIENT_MONITORING_PROGRAM_TEMPLATE.siaDateBegin), new ConstOperand(PatientMonitoringProgram.DateBegin.Value), CriterionOperator.LessOrEqual));
			
			Criteria or1 = new Criteria(ConditionType.Or);
			or1.Add(new Criterion(new Path((Step)PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate), new ConstOperand((ConstOperand)null)));
			or1.Add(new Criterion(new Path((Step)PATIENT_MONITORING_PROGRAM_TEMPLATE.siaEndDate), new ConstOperand(PatientMonitoringProgram.DateBegin.Value), CriterionOperator.GreaterOrEqual));
			criteria.Add(or1);

			TemplateLinkBox.HiddenFilter = criteria;
		}
		#endregion
	}
}
