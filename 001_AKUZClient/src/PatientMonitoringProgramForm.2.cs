/*
 * Supplies the data-loading paths and the refresh logic for the patient monitoring program form.
 * GetRequiredAttributes lists every attribute path the form reads, including subtype-only fields
 * reached through StepAs steps. RefreshData rebuilds the device tabs, measuring menu, chart and
 * lists, then sets editability and button states from the program's status, cancel record and
 * conclusions. SetDevicePages must run before SetIntegrationButton, because it leaves the shared
 * isGluc flag set by the last device link. Adding a measuring edits a clone of the program, which
 * is merged back and followed by a full RefreshData only when the opened form returns a result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.WinForms.Controls;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.Common;


namespace AKUZ.Client
{
	public partial class PatientMonitoringProgramForm : AKUZDataForm
	{
		/// <summary>
		/// Extends the base list with the paths this form reads, so the program, its device links,
		/// schedules, measurings, conclusions, diaries and comments carry these attributes when the
		/// form uses them.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base paths come first and this method only appends, so paths the base class
			// needs are kept.
			PathsCollection rc = base.GetRequiredAttributes(context);
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateBegin));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaDateEnd));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaMetricsCount));
			rc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
			rc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
			rc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.siaContactPhone));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.siaPatientHeight));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.siaPatientWeight));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.siaDimensionsDate));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.siaIsEdited));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sichIntegration));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaCloseDate));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaPatientMonitoringProgramDeviceLinkID));

			// The DayTime path is listed once through the generic link type and again below
			// through each device subtype.
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime));

			// A StepAs step names a concrete subtype, so attributes declared only on that subtype
			// can be listed after it.
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.sichDayTime));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaGlucoseMeasureValue));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaHeartRateMeasureValue));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaSysMeasureValue));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaDiasMeasureValue));


			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeTo));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sicPatientMonitoringProgramMeasuringSchedules, PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.siaTimeFrom));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipEhrRus5p7qt9v2nb));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaResourceID));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.siaTaskID));

			// Glucometer limits and target values exist only on PERSONAL_GLUCOMETR, so each path
			// goes through its StepAs step.
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaMinGlucosa));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaMaxGlucosa));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaTargetGlucose));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaMaxTargetGlucose));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinDias));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxDias));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinSys));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxSys));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinHeartRate));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxHeartRate));
		
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseLow));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseHigh));
			// ResourceID is declared on the base measuring type but reached here through the
			// subtype step, and the same is done for tonometer measurings below.
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefSysLow));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefSysHigh));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefDiasLow));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefDiasHigh));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDiagnosticianConclusions, MONITORING_PROGRAM_CONCLUSION.siaSendTime));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDoctorConclusions, MONITORING_PROGRAM_CONCLUSION.siaSendTime));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.silCancelMonitoringProgram, CANCEL_MONITORING_PROGRAM.sichCancelingType));

			// The bare collection path is listed in addition to the per-attribute diary paths that
			// follow.
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaDiaryValue));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaDiaryDateTime));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaDiaryDateTimeEnd));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.sichDiaryType));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaDiaryText));

			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaComment));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaDerivedFrom));
			rc.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaCommentDateTime));
		
			return rc;
		}

		/// <summary>
		/// Rebuilds all derived controls first, then decides editability, and calls the base
		/// refresh last so it runs after these controls are updated.
		/// </summary>
		public override void RefreshData()
		{
			// Sets isGluc, which SetIntegrationButton reads a few lines below, so this call must
			// stay ahead of it.
			SetDevicePages();
			RefreshMeasuringLinkLabels();
			RefreshChart();
			FillMeasuringList();
			FillListViews();
			SetIntegrationButton();
			// A new program without a template is read-only except for the template box, so a
			// template has to be chosen before anything else can be edited.
			if(PatientMonitoringProgram.IsNew && PatientMonitoringProgram.PatientMonitoringProgramTemplate == null)
			{
				SetReadOnly();
				TemplateLinkBox.ForceReadOnly = false;
				TemplateLinkBox.ForceEditable = true;
			}
			else if (IsCanceled())
			{
				SetReadOnly();
			}
			else
			{
				// Editable state: the template can no longer change, and each send button's state
				// is derived from the data.
				ForceReadOnly = false;
				TemplateLinkBox.ForceReadOnly = true;
				TemplateLinkBox.ForceEditable=false;
				MeasuringsGroupBox.Enabled = true;
				RefreshAddDeviceLinksEnableness();
				RefreshSendButton();
				RefreshDiagnosticConclusionButton();
				RefreshDoctorConclusionButton();
				RefreshSendCancelButton();				
			}
			// Admin mode re-enables the device links list after any of the branches above,
			// including the read-only ones.
			if (DiagnosticianClientModule.AdminMode)
			{
				PatientMonitoringProgramDeviceLinksDbcListView2.ForceEditable = true;
			}
			base.RefreshData();
		}

		/// <summary>
		/// Returns true only when a cancel record exists with canceling type 1 and the program
		/// status is 2. Whenever a cancel record exists, it also ticks CancelCheckBox, even if the
		/// result is false.
		/// </summary>
		private bool IsCanceled()
		{
			bool rc = false;
			if (PatientMonitoringProgram.CancelMonitoringProgram != null)
			{
				if ((PatientMonitoringProgram.CancelMonitoringProgram.CancelingType.Value == 1) && (PatientMonitoringProgram.ProgramStatus.Value == 2))
				{
					rc = true;
				}
				CancelCheckBox.Checked = true;
			}
			return rc;
		}

		/// <summary>
		/// Locks the form as a whole and disables the add-device labels, the measurings group and
		/// the three send buttons; callers that need the template box editable override it
		/// afterwards.
		/// </summary>
		private void SetReadOnly()
		{
			ForceReadOnly = true;
			TemplateLinkBox.ForceReadOnly = true;
			TemplateLinkBox.ForceEditable = false;
			MeasuringsGroupBox.Enabled = false;
			GlucLinkLabel.Enabled = false;
			TonLinkLabel.Enabled = false;
			SendRequestButton.Enabled = false;
			SendDiagnosticianButton.Enabled = false;
			SendDoctorButton.Enabled = false;
		}

		/// <summary>
		/// On the first call the chart is created and the scale radio button is chosen from its
		/// span; later calls only hand control to ChangeChartScale, so the user's chosen scale is
		/// kept.
		/// </summary>
		private void RefreshChart()
		{
			if (MonitoringProgramChart == null)
			{
				CreateChart();
				// Example: measurings spanning ten days exceed seven days, so the week view is
				// selected; a five-day span selects the full view.
				if (MonitoringProgramChart.Last - MonitoringProgramChart.First > TimeSpan.FromDays(7))
				{
					WeekRadioButton.Checked = true;		
				}
				else
				{
					AllRadioButton.Checked = true;
				}
			}
			else 
			{ 
				ChangeChartScale(null,null); 
			}
		}

		/// <summary>
		/// Clears both tab controls and re-adds one page pair per device link, so the tabs always
		/// reflect the current links.
		/// </summary>
		private void SetDevicePages()
		{
			DeviceTabControl.TabPages.Clear();
			GroupTabControl.TabPages.Clear();
			// isGluc ends up reflecting the type of the last tonometer or glucometer link in the
			// collection; links of neither type add no pages.
			foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpdl in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
			{
				if (pmpdl is PERSONAL_TONOMETR)
				{
					isGluc = false;
					DeviceTabControl.TabPages.Add(TonPage);
					GroupTabControl.TabPages.Add(TonGroupPage);
				}
				else if (pmpdl is PERSONAL_GLUCOMETR)
				{
					isGluc = true;
					DeviceTabControl.TabPages.Add(GlucPage);
					GroupTabControl.TabPages.Add(GlucGroupPage);
				}
			}
		}

		/// <summary>
		/// Integration is read as bit flags and the button starts hidden on each refresh. Example:
		/// value 3 with a tonometer program shows the button and replaces its text; value 2 with a
		/// glucometer program leaves it hidden.
		/// </summary>
		private void SetIntegrationButton()
		{
			IntegrationButton.Visible = false;
			if (!PatientMonitoringProgram.Integration.IsNull)
			{
				if ((PatientMonitoringProgram.Integration.Value & 1) != 0) {
					IntegrationButton.Visible = true;
				}
				// Bit 2 counts only when the program is not a glucometer one, as set by
				// SetDevicePages.
				if ((PatientMonitoringProgram.Integration.Value & 2) != 0 && !isGluc)
				{
					IntegrationButton.Visible = true;
					IntegrationButton.Text = "Перейти в сис дн";
				}
			}
		}

		/// <summary>
		/// Resets the button to disabled with the default caption, then enables it only for the
		/// cases below. With status 2 it stays disabled.
		/// </summary>
		private void RefreshSendButton()
		{
				SendRequestButton.Enabled = false;
				SendRequestButton.Text = "Отправить программу мониторинга на Платформу ПМП";
				if (PatientMonitoringProgram.ProgramStatus.Value != 2)
				{
					// Status 1 enables sending only when IsEdited is set and true, and switches
					// the caption to the changes text; a null IsEdited counts as not edited.
					if (PatientMonitoringProgram.ProgramStatus.Value == 1)
					{
						if (!PatientMonitoringProgram.IsEdited.IsNull && PatientMonitoringProgram.IsEdited.Value)
						{
							SendRequestButton.Text = "Отправить изменения на Платформу ПМП";
							SendRequestButton.Enabled = true;
						}
					}
					else
					{
						// Any other status needs at least one device link, and every link must
						// have a PersonalMedicalDevice. Example: two links where one has no device
						// leaves the button disabled; no links at all also leaves it disabled.
						if (PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks.Count > 0)
						{
							SendRequestButton.Enabled = true;
							foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpdl in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
							{
								if (pmpdl.PersonalMedicalDevice == null)
								{
									SendRequestButton.Enabled = false;
									break;
								}
							}
						}
					}
				}
		
		}

		/// <summary>
		/// Enabled only when a cancel record exists, the status is not 2 and no device link has a
		/// CloseDate yet; one closed link is enough to disable it.
		/// </summary>
		private void RefreshSendCancelButton()
		{
			if ((PatientMonitoringProgram.CancelMonitoringProgram != null) && (PatientMonitoringProgram.ProgramStatus.Value != 2))
			{
				SendCancelButton.Enabled = true;
				foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpdl in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
				{
					if (!pmpdl.CloseDate.IsNull)
					{
						SendCancelButton.Enabled = false;
						break;
					}
				}
			}
			else
				SendCancelButton.Enabled = false;
		}

		/// <summary>
		/// Enabled as soon as any diagnostician conclusion has no SendTime; an empty collection or
		/// one where all have been sent disables it.
		/// </summary>
		private void RefreshDiagnosticConclusionButton()
		{
			foreach (MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION mpdc in PatientMonitoringProgram.MonitoringProgramDiagnosticianConclusions)
			{
				if (mpdc.SendTime.IsNull)
				{
					SendDiagnosticianButton.Enabled = true;
					return;
				}
			}
			SendDiagnosticianButton.Enabled = false;
		}

		/// <summary>
		/// Same rule as for diagnostician conclusions, applied to the doctor conclusions and
		/// SendDoctorButton.
		/// </summary>
		private void RefreshDoctorConclusionButton()
		{
			foreach (MONITORING_PROGRAM_DOCTOR_CONCLUSION mpdc in PatientMonitoringProgram.MonitoringProgramDoctorConclusions)
			{
				if (mpdc.SendTime.IsNull)
				{
					SendDoctorButton.Enabled = true;
					return;
				}
			}
			SendDoctorButton.Enabled = false;
		}
		/// <summary>
		/// Rebuilds the add-measuring context menu on every refresh. The dictionary maps a link's
		/// DeviceType to the menu caption and to the measuring type name; only types 0 and 1 have
		/// entries.
		/// </summary>
		private void RefreshMeasuringLinkLabels()
		{
			Dictionary<int, KeyValuePair<string, string>> dict = new Dictionary<int, KeyValuePair<string, string>>
				{
					{  0, new KeyValuePair<string, string>("Измерения тонометра","AKUZ.PERSONAL_TONOMETR_MEASURING") },
					{  1, new KeyValuePair<string, string>("Измерения глюкометра","AKUZ.PERSONAL_GLUCOMETR_MEASURING") }
				};
			ContextMenuStrip oldCms = AddLinkLabel.ContextMenuStrip;
			ContextMenuStrip cms = new ContextMenuStrip();

			foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpdl in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
			{
				// Links without a DeviceType add no item. Two links of the same type would add two
				// identical items.
				if (!pmpdl.DeviceType.IsNull )
				{
					KeyValuePair<string, string> pair = dict[pmpdl.DeviceType.Value];
					ToolStripMenuItem addMeasureContextMenu = new ToolStripMenuItem(pair.Key);
					// The item's Name carries the measuring type name, which
					// AddMeasureContextMenuButton_Click passes to GetInstance to create the right
					// subtype.
					addMeasureContextMenu.Name = pair.Value;
					addMeasureContextMenu.Click += AddMeasureContextMenuButton_Click;
					cms.Items.Add(addMeasureContextMenu);
				}
			}
			// Assigned after the loop, so with no device links the label gets an empty menu.
			AddLinkLabel.ContextMenuStrip = cms;
			if (oldCms != null)
			{
				// The old menu may still be raising an item click, so it is released later.
				if (IsHandleCreated)
					BeginInvoke(new MethodInvoker(oldCms.Dispose));
				else
					oldCms.Dispose();
			}
		}


		/// <summary>
		/// Outside doctor mode both add-device labels are disabled. In doctor mode each label is
		/// enabled unless a link of its type already exists: type 0 disables the tonometer label,
		/// type 1 the glucometer label.
		/// </summary>
		private void RefreshAddDeviceLinksEnableness()
		{

			if (DiagnosticianClientModule.DoctorMode)
			{
				TonLinkLabel.Enabled = GlucLinkLabel.Enabled = true;
				foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpdl in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
				{
					if (!pmpdl.DeviceType.IsNull)
					{
						if (pmpdl.DeviceType.Value == 0)
						{
							TonLinkLabel.Enabled = false;
						}
						if (pmpdl.DeviceType.Value == 1)
						{
							GlucLinkLabel.Enabled = false;
						}

					}
				}
			}
			else
			{
				TonLinkLabel.Enabled = GlucLinkLabel.Enabled = false;
			}
		}
		
		/// <summary>
		/// Works on a clone of the program, so if the opened form returns no result, nothing is
		/// merged back and the form's program is not changed by this handler.
		/// </summary>
		private void AddMeasureContextMenuButton_Click(object sender, EventArgs e)
		{
			PATIENT_MONITORING_PROGRAM pmp = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// The new measuring is created in the clone's apartment from the type name stored in
			// the menu item and attached to the clone's measurings collection before the form
			// opens.
			PERSONAL_MEDICAL_DEVICE_MEASURING pmdm = pmp.Apartment.GetInstance(item.Name, true) as PERSONAL_MEDICAL_DEVICE_MEASURING;
			pmdm.PatientMonitoringProgram = pmp;
			pmp.PersonalMedicalDeviceMeasurings.AddChild(pmdm);

			VCLib.Common.Process p2 = PriteTra.Processes.UI.OpenFormProcess.Create(pmdm, true, null, this, new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
			var result = p2.Run();
			// A non-null result merges the clone over the program, adds the measuring to the
			// chart, marks the form dirty and refreshes, which also rebuilds this context menu.
			if (result[p2] != null)
			{
				PatientMonitoringProgram.MergeFrom(pmp, MergeOverwriteMode.Overwrite, null);
				MonitoringProgramChart.HandleMeasuring(pmdm, PatientMonitoringProgram.PersonalMeasuringComments);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary>
		/// Shows the menu built by RefreshMeasuringLinkLabels at the click point, in coordinates
		/// relative to the label, for any mouse button.
		/// </summary>
		private void AddLinkLabel_MouseClick(object sender, MouseEventArgs e)
		{
			AddLinkLabel.ContextMenuStrip.Show(AddLinkLabel, e.Location);
		}
	}
}
