/*
 * Fills a patient monitoring program from its chosen template, keeps the program's overall begin
 * and end dates in step with its device links, and sorts recorded measurements into per-day time
 * slots. When the template box is edited, a clone of the program takes the fetched template values
 * and new device links, and the result is then merged over the form's object. After the merge,
 * RefreshDate recomputes the program's span from the links of the form's object. RefreshDate also
 * runs whenever the device link list is edited. FillMeasuringList reads the DateBegin and DateEnd
 * that RefreshDate sets and passes them to SortedMeasure.CreateMeasuringList before it places the
 * measurements.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Lists;
using PriteTra.UI.Tree;
using com.vclib.Client;
using com.vclib.Common;
using AKUZ.Entities;
using com.vclib.WinForms.Controls;
using com.vclib.Client.XmlDocument;
using AKUZHelperDeviceService;
using com.vclib.Utility;
using AKUZ.SimulationMachinery;
using AKUZ.SimulationMachinery.Messages;
using PriteTra.UI.Dialogs;

namespace AKUZ.Client
{
	public partial class PatientMonitoringProgramForm : AKUZDataForm
	{
		#region Моделирование и внутренние свойства

		/// <summary>
		/// Привести состояние объекта PATIENT_MONITORING_PROGRAM в полное соответствие объекту PATIENT_MONITORING_PROGRAM_TEMPLATE
		/// </summary>
		private void TemplateLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Without a template nothing is copied, but the form still reloads its controls
			// through RefreshData at the end.
			if (PatientMonitoringProgram.PatientMonitoringProgramTemplate != null)
			{
				// All changes go onto a clone; the form's object only receives them in the single
				// MergeFrom call after the loop.
				PATIENT_MONITORING_PROGRAM patientMonitoringProgram = (PATIENT_MONITORING_PROGRAM)PatientMonitoringProgram.Clone();
				// The template is read through the clone, so the fetched values land on the
				// clone's template reference.
				PATIENT_MONITORING_PROGRAM_TEMPLATE patientMonitoringProgramTemplate = patientMonitoringProgram.PatientMonitoringProgramTemplate;
				// Builds the attribute paths for Fetch: the program-level flag, the common fields
				// of each template device link and the fields of its measuring schedules.
				patientMonitoringProgramTemplate.FetchAttributes = new PathsCollection();
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.siaIsShownToDiagnostician));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.siaIsShownToDiagnostician));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sipEhrRus5p7qt9v2nb)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMetricsCount)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichDeviceType)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMeasurementDescription)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaMeasurementsCount)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichExtraOptions)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sichPeriod)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.siaDuration)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules, MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.siaTimeFrom)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules, MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.siaTimeTo)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new Path(MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK.sicMonitoringProgramTemplateMeasuringSchedules, MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE.sichDayTime)));

				// StepAs narrows the device link path to the glucometer template subtype so its
				// glucose bounds can be requested.
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR_TEMPLATE"), new Path(PERSONAL_GLUCOMETR_TEMPLATE.siaMinGlucosa)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR_TEMPLATE"), new Path(PERSONAL_GLUCOMETR_TEMPLATE.siaMaxGlucosa)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR_TEMPLATE"), new Path(PERSONAL_GLUCOMETR_TEMPLATE.siaTargetGlucose)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR_TEMPLATE"), new Path(PERSONAL_GLUCOMETR_TEMPLATE.siaMaxTargetGlucose)));

				// The same narrowing for the tonometer template subtype, requesting its heart rate
				// and pressure bounds.
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMinHeartRate)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxHeartRate)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMinSys)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxSys)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMinDias)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxDias)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaTargetHeartRate)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaTargetSys)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaTargetDias)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxTargetHeartRate)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxTargetSys)));
				patientMonitoringProgramTemplate.FetchAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM_TEMPLATE.sicMonitoringProgramTemplateDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR_TEMPLATE"), new Path(PERSONAL_TONOMETR_TEMPLATE.siaMaxTargetDias)));

				// Loads the listed attributes so the merge below can read them from the template
				// and its links.
				patientMonitoringProgramTemplate.Fetch(false);

				#region Merge values

				// The diagnostician flag is copied without a null check, unlike the device link
				// bounds below, which are copied only when set.
				patientMonitoringProgram.IsShownToDiagnostician.Value = patientMonitoringProgramTemplate.IsShownToDiagnostician.Value;

				// Each template link yields at most one new patient link; only glucometer and
				// tonometer templates produce one, and any other link type is skipped by the null
				// check further down.
				foreach(BaseObject kid in patientMonitoringProgramTemplate.MonitoringProgramTemplateDeviceLinks)
				{
					MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK link = (MONITORING_PROGRAM_TEMPLATE_DEVICE_LINK)kid;
					PATIENT_MONITORING_PROGRAM_DEVICE_LINK patientlink = null;

					if (link is PERSONAL_GLUCOMETR_TEMPLATE) // Если экстраполируем тип глюкометра
					{
						// The new link is created in the program's Apartment, tied back to the
						// program and added to its device link collection before its fields are
						// filled. The collection isn't cleared first, so links the clone already
						// had stay in it.
						PERSONAL_GLUCOMETR plink = PERSONAL_GLUCOMETR.GetInstance(true, patientMonitoringProgram.Apartment);
						plink.PatientMonitoringProgram = patientMonitoringProgram;
						patientMonitoringProgram.PatientMonitoringProgramDeviceLinks.Add(plink);
						// A null template bound is skipped, so the new link keeps whatever value
						// GetInstance gave that field.
						if (!((PERSONAL_GLUCOMETR_TEMPLATE)link).MinGlucosa.IsNull)
						{
							plink.MinGlucosa.Value = ((PERSONAL_GLUCOMETR_TEMPLATE)link).MinGlucosa.Value;
						}
						if (!((PERSONAL_GLUCOMETR_TEMPLATE)link).MaxGlucosa.IsNull)
						{
							plink.MaxGlucosa.Value = ((PERSONAL_GLUCOMETR_TEMPLATE)link).MaxGlucosa.Value;
						}
						if (!((PERSONAL_GLUCOMETR_TEMPLATE)link).TargetGlucose.IsNull)
						{
							plink.TargetGlucose.Value = ((PERSONAL_GLUCOMETR_TEMPLATE)link).TargetGlucose.Value;
						}
						if (!((PERSONAL_GLUCOMETR_TEMPLATE)link).MaxTargetGlucose.IsNull)
						{
							plink.MaxTargetGlucose.Value = ((PERSONAL_GLUCOMETR_TEMPLATE)link).MaxTargetGlucose.Value;
						}
						patientlink = plink;
					}
					else if (link is PERSONAL_TONOMETR_TEMPLATE) // Если экстраполируем тип тонометра
					{
						// Same pattern as the glucometer branch: create, attach, add, then copy
						// each of the twelve heart rate and pressure bounds that is set on the
						// template.
						PERSONAL_TONOMETR plink = PERSONAL_TONOMETR.GetInstance(true, patientMonitoringProgram.Apartment);
						plink.PatientMonitoringProgram = patientMonitoringProgram;
						patientMonitoringProgram.PatientMonitoringProgramDeviceLinks.Add(plink);
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MinHeartRate.IsNull)
						{
							plink.MinHeartRate.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MinHeartRate.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxHeartRate.IsNull)
						{
							plink.MaxHeartRate.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxHeartRate.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MinSys.IsNull)
						{
							plink.MinSys.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MinSys.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxSys.IsNull)
						{
							plink.MaxSys.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxSys.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MinDias.IsNull)
						{
							plink.MinDias.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MinDias.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxDias.IsNull)
						{
							plink.MaxDias.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxDias.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).TargetHeartRate.IsNull)
						{
							plink.TargetHeartRate.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).TargetHeartRate.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).TargetSys.IsNull)
						{
							plink.TargetSys.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).TargetSys.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).TargetDias.IsNull)
						{
							plink.TargetDias.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).TargetDias.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetHeartRate.IsNull)
						{
							plink.MaxTargetHeartRate.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetHeartRate.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetSys.IsNull)
						{
							plink.MaxTargetSys.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetSys.Value;
						}
						if (!((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetDias.IsNull)
						{
							plink.MaxTargetDias.Value = ((PERSONAL_TONOMETR_TEMPLATE)link).MaxTargetDias.Value;
						}
						patientlink = plink;
					}

					if (patientlink != null) // Если тип измерения не глюкометр и не тонометр, то ничего не делаем
					{
						// Only the reference and DeviceType are guarded; MetricsCount,
						// MeasurementDescription, MeasurementsCount and ExtraOptions are copied
						// without a null check.
						if (link.EhrRus5p7qt9v2nb != null)
						{
							patientlink.EhrRus5p7qt9v2nb = link.EhrRus5p7qt9v2nb;
						}
						patientlink.MetricsCount.Value = link.MetricsCount.Value;
						if (!link.DeviceType.IsNull)
						{
							patientlink.DeviceType.Value = link.DeviceType.Value;
						}
						patientlink.MeasurementDescription.Value = link.MeasurementDescription.Value;
						patientlink.MeasurementsCount.Value = link.MeasurementsCount.Value;
						patientlink.ExtraOptions.Value = link.ExtraOptions.Value;
						// Every new link begins at the time returned by
						// LocalConfiguration.GetDateTime, and its end is derived from that begin.
						patientlink.DateBegin.Value = LocalConfiguration.GetDateTime();
						// Period selects the unit of Duration: 0 is days, 1 is weeks, 2 is months
						// and 3 is years. For example, Period 1 with Duration 2 ends the link 14
						// days after DateBegin. Any other Period leaves DateEnd unset, and
						// RefreshDate then ignores this link when it picks the end date.
						switch (link.Period.Value)
						{
							case 0: { patientlink.DateEnd.Value = patientlink.DateBegin.Value.AddDays(link.Duration.Value); break; }
							case 1: { patientlink.DateEnd.Value = patientlink.DateBegin.Value.AddDays(link.Duration.Value * 7); break; }
							case 2: { patientlink.DateEnd.Value = patientlink.DateBegin.Value.AddMonths(link.Duration.Value); break; }
							case 3: { patientlink.DateEnd.Value = patientlink.DateBegin.Value.AddYears(link.Duration.Value); break; }
						}

						// Each template schedule becomes a new child schedule of the patient link
						// with the same TimeFrom, TimeTo and DayTime.
						foreach (BaseObject inkid in link.MonitoringProgramTemplateMeasuringSchedules)
						{
							MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE schedule = (MONITORING_PROGRAM_TEMPLATE_MEASURING_SCHEDULE)inkid;
							PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE pds = (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE)patientlink.PatientMonitoringProgramMeasuringSchedules.AddNewChild();
							pds.TimeFrom.Value = schedule.TimeFrom.Value;
							pds.TimeTo.Value = schedule.TimeTo.Value;
							pds.DayTime.Value = schedule.DayTime.Value;
						}
					}
				}
				
				
				#endregion

				// Заменяем значения полей основного объекта на новые значения проекций
				PatientMonitoringProgram.MergeFrom(patientMonitoringProgram, MergeOverwriteMode.Overwrite, null);

				// Dates are recomputed after the merge because RefreshDate reads the device links
				// of the form's object, not those of the clone.
				RefreshDate();

				SetDirty();
			}

			// Runs whether or not a template was set, so the controls reflect the current object
			// in both cases.
			RefreshData();
		}

		/// <summary>
		/// Расчитываем даты начала и конца мониторинга и выставляем их
		/// </summary>
		private void RefreshDate()
		{
			// DateTime.MinValue stands for "nothing found yet", so the first non-null link date is
			// always taken.
			DateTime dateBegin = DateTime.MinValue;
			DateTime dateEnd = DateTime.MinValue;

			// The span runs from the earliest non-null link begin to the latest non-null link end.
			// For example, links beginning on days 5 and 2 and ending on days 10 and 20 give the
			// program begin day 2 and end day 20.
			foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
			{
				if (!device.DateBegin.IsNull)
				{
					if (dateBegin == DateTime.MinValue || device.DateBegin.Value < dateBegin)
					{
						dateBegin = device.DateBegin.Value;
					}
				}
				if (!device.DateEnd.IsNull)
				{
					if (dateEnd == DateTime.MinValue || device.DateEnd.Value > dateEnd)
					{
						dateEnd = device.DateEnd.Value;
					}
				}
			}

			// With no dated links, both dates fall back to LocalConfiguration.GetDateTime, so
			// neither date is null after this call.
			PatientMonitoringProgram.DateBegin.Value = dateBegin == DateTime.MinValue ? LocalConfiguration.GetDateTime() : dateBegin;
			PatientMonitoringProgram.DateEnd.Value = dateEnd == DateTime.MinValue ? LocalConfiguration.GetDateTime() : dateEnd;

			// The two date controls are refreshed here because their values were set directly on
			// the object.
			DateBeginVCLibDateBox.RefreshData();
			DateEndDbcTextBox.RefreshData();

			// Changing the span of a running program marks it as edited; programs in any other
			// status only become dirty.
			if (PatientMonitoringProgram.ProgramStatus.Value == (int)EnumClasses.MONITORING_PROGRAM_STATUS.Running)
			{
				PatientMonitoringProgram.IsEdited.Value = true;
			}
			SetDirty();
		}

		#endregion

        /// <summary>
        /// Any edit of the device link list may change link dates, so the program span is
        /// recomputed and the send button is refreshed.
        /// </summary>
        private void PatientMonitoringProgramDeviceLinksDbcListView2_OnEdited(object sender, EventArgs e)
        {
            RefreshDate();
            RefreshSendButton();
        }

		/// <summary>
		/// Заносит результаты измерений в соответствующие ячейки отсортированного списка
		/// </summary>
		private void FillMeasuringList()
		{
			// Without both dates there is no range to pass on, so the method returns before
			// touching TimedMeasurings.
			if (PatientMonitoringProgram.DateBegin.IsNull || PatientMonitoringProgram.DateEnd.IsNull)
			{
				return;
			}

			// TimedMeasurings is passed with the program's day range. The loop below indexes it by
			// a measurement's day and then by slot 0 to 3.
			SortedMeasure.CreateMeasuringList(TimedMeasurings, PatientMonitoringProgram.DateBegin.Date, PatientMonitoringProgram.DateEnd.Date);

			// A measurement whose type matches no device link is not placed in any slot.
			foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
			{
				// A measurement is kept only when its day lies within the program range, inclusive
				// at both ends; its time of day plays no part in this check.
				if (measuring.MeasuringDateTime.Value.Date >= PatientMonitoringProgram.DateBegin.Date)
				{
					if (measuring.MeasuringDateTime.Value.Date <= PatientMonitoringProgram.DateEnd.Date)
					{
						// Only the first device link whose type matches the measurement is used.
						// The break after the schedule scan ends the search there even when no
						// schedule matched.
						foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
						{
							if (((measuring is PERSONAL_TONOMETR_MEASURING) && (link is PERSONAL_TONOMETR)) ||
								((measuring is PERSONAL_GLUCOMETR_MEASURING) && (link is PERSONAL_GLUCOMETR)))
							{
								// Set once a schedule window takes the measurement; if it stays
								// false, the measurement goes to slot 3.
								bool isMachedTime = false;

								foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in link.PatientMonitoringProgramMeasuringSchedules)
								{
									// The window test works to the minute: the time must be
									// strictly after TimeFrom and at or before TimeTo. With
									// TimeFrom 08:00 and TimeTo 10:30, 08:00 is rejected, 08:01
									// and 10:30 go to slot 0, and 10:31 is rejected. Seconds are
									// not compared.
									if (schedule.DayTime.Value == (int)EnumClasses.DAY_TIME.Morning) // Если это утренний приём
									{
										if (
											(measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour) ||
											(
												(measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour) &&
												(measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute)
											)
										)
										{
											if (
												(measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour) ||
												(
													(measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour) &&
													(measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)
												)
											)
											{
												// The first matching schedule wins; the break stops
												// the scan so a measurement fills one slot only.
												TimedMeasurings[measuring.MeasuringDateTime.Date][0].FitInstance(measuring);

												isMachedTime = true;

												break;
											}
										}
									}

									// The same window test as the morning case, filling slot 1.
									if (schedule.DayTime.Value == (int)EnumClasses.DAY_TIME.Evening) // Если это вечерний приём
									{
										if (
											(measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour) ||
											(
												(measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour) &&
												(measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute)
											)
										)
										{
											if (
												(measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour) ||
												(
													(measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour) &&
													(measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)
												)
											)
											{
												TimedMeasurings[measuring.MeasuringDateTime.Date][1].FitInstance(measuring);

												isMachedTime = true;

												break;
											}
										}
									}

									// Custom schedules fill slot 2. They also accept any time
									// after TimeFrom when TimeTo's hour is 0, because an hour is
									// always below 24. For example, with TimeFrom 20:00 and TimeTo
									// 00:00, a 23:15 measurement lands in slot 2.
									if (schedule.DayTime.Value == (int)EnumClasses.DAY_TIME.Custom) // Если это когда угодно
									{
										if (
											(measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour) ||
											(
												(measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour) && 
												(measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute)
											)
										)
										{
											if (
												(measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour) ||
												(
													(measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour) && 
													(measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)
												) ||
												(
													(schedule.TimeTo.Value.Hour == 0) && 
													(measuring.MeasuringDateTime.Value.Hour < 24)
												)
											)
											{
												TimedMeasurings[measuring.MeasuringDateTime.Date][2].FitInstance(measuring);

												isMachedTime = true;

												break;
											}
										}
									}
								}

								// A measurement from a matching device that fits no schedule
								// window goes to slot 3. This includes measurements whose
								// schedules all have a DayTime other than the three handled above.
								if (!isMachedTime)
								{
									TimedMeasurings[measuring.MeasuringDateTime.Date][3].FitInstance(measuring);
								}

								break;
							}
						}
					}
				}
			}
		}
    }
}
