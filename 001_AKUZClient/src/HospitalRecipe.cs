/*
 * Holds the editable state of one hospital prescription and converts it between four forms: an
 * existing HOSPITAL_DESTINATION (the constructor), an id-only HospitalRecipeSerialize snapshot
 * (GetSerializeObject and SetValuesFromSerializeObject), the HospitalDestinationCreatorForm
 * controls (SetValuesFromForm), and a new HOSPITAL_DESTINATION built by GenerateDestination.
 * Reference fields hold loaded entity objects, while the snapshot keeps only their ids and codes.
 * Loading the snapshot runs one query per id and keeps a result only when exactly one row comes
 * back. SheduleElements is the shared schedule: the constructor and both SetValues methods fill
 * it, SetDateBegin shifts it, and GenerateDestination or GenerateExtendDestination turn each
 * timestamp into an execute element. Signa round-trips through the " Назначил:" marker that
 * GenerateDestination appends and the constructor strips.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	public class HospitalRecipe
	{
		public EHR_RUS_VLS373 EhrRusVls373;
        public SUBMISSION_CONDITION_DESTINATION SubmissionConditionDestinationlinkBox;
		public APPOINTMENTS_FREQUENCY_DICTIONARY PerioditycomboBox;
		/// <summary>
		/// Count of schedule cycles. SetValuesFromSerializeObject runs its schedule loop this many
		/// times, and GenerateDestination writes it to ProcedureCount.
		/// </summary>
		public int NumeroControl;
		public int ProcedureDuration;
        public string Signa;
        /// <summary>
        /// Schedule of execution times. Keys are full timestamps when filled by the constructor or
        /// SetValuesFromSerializeObject, and midnight dates when filled by SetValuesFromForm. Each
        /// list holds the timestamps filed under its key, so a time that occurs twice appears twice
        /// in one list. Only the list contents become execute elements.
        /// </summary>
        public SortedDictionary<DateTime, List<DateTime>> SheduleElements;
		public List<Component> Components;
		public DateTime DateBegin;
		public bool ReservedcheckBox;
		public bool Template;
        public DIVISION Division;
        public POST Post;
        public string Mkb;
        public bool IsUntilCancellation;
		public string Note;
        /// <summary>
        /// When false, GenerateDestination writes no execute elements and instead tries to create a
        /// physiotherapy referral.
        /// </summary>
        public bool NeedSheduleElements = true;

		/// <summary>
		/// Leaves every reference null. Fill the object through SetValuesFromForm or
		/// SetValuesFromSerializeObject before calling GetSerializeObject, which dereferences
		/// PerioditycomboBox.
		/// </summary>
		public HospitalRecipe() {}

		/// <summary>
		/// Rebuilds a recipe from a saved destination and moves its schedule so that it begins on
		/// startDate.
		/// </summary>
		public HospitalRecipe(HOSPITAL_DESTINATION destination, DateTime startDate)
		{
			EhrRusVls373 = destination.EhrRusVls373;
			SubmissionConditionDestinationlinkBox = destination.SubmissionConditionDestination;
            // Cuts Signa at the " Назначил:" marker added by GenerateDestination, dropping
            // anything appended after it; e.g. "text Назначил:Name (с продлением)" becomes "text".
            // The marker must be present, because IndexOf returning -1 makes Substring throw.
            Signa = destination.Signa.Value.Substring(0, destination.Signa.Value.IndexOf(" Назначил:"));
			Note = string.IsNullOrEmpty(destination.Note.Value) ? null : destination.Note.Value;
			// A null frequency leaves PerioditycomboBox unchanged, which is null on a newly
			// constructed object.
			if (destination.AppointmentsFrequencyDictionary != null)
				PerioditycomboBox = destination.AppointmentsFrequencyDictionary;
			DateBegin = startDate;
			ReservedcheckBox = destination.PreparateReserved.Value;
			// A null duration is read as 0.
			ProcedureDuration = !destination.ProcedureDuration.IsNull ? destination.ProcedureDuration.Value : 0;
            IsUntilCancellation = destination.IsUntilCancellation.Value;
			SheduleElements = new SortedDictionary<DateTime, List<DateTime>>();
			// Groups the saved execute elements by their exact timestamp. Duplicates of the same
			// moment share one key and lengthen its list.
			foreach (DESTINATION_EXECUTE_ELEMENT destinationExecuteElement in destination.DestinationExecuteElements)
			{
				if (SheduleElements.ContainsKey(destinationExecuteElement.DeclareDateTime.Value))
					SheduleElements[destinationExecuteElement.DeclareDateTime.Value].Add(destinationExecuteElement.DeclareDateTime.Value);
				else
					SheduleElements.Add(destinationExecuteElement.DeclareDateTime.Value, new List<DateTime> {destinationExecuteElement.DeclareDateTime.Value});
			}
			// SortedDictionary enumerates keys in ascending order, so the first pair gives the
			// earliest time. With no elements, firstShedule stays DateBegin and no shift happens.
			DateTime firstShedule = DateBegin;
			foreach (KeyValuePair<System.DateTime, List<System.DateTime>> sh in SheduleElements)
			{
				firstShedule = sh.Key;
				break;
			}
			// Shifts every key and time by whole calendar days and keeps the times of day. If the
			// earliest element falls on day 10 and startDate on day 13, idDiff is 3, and a 09:00
			// element on day 11 moves to 09:00 on day 14. A startDate earlier than the schedule
			// gives a negative idDiff.
			if (DateBegin.Date != firstShedule.Date)
			{
				int idDiff = Convert.ToInt32((DateBegin.Date - firstShedule.Date).TotalDays);
				SortedDictionary<System.DateTime, List<System.DateTime>> newShedElements = new SortedDictionary<System.DateTime, List<System.DateTime>>();
				foreach (KeyValuePair<System.DateTime, List<System.DateTime>> sh in SheduleElements)
				{
					List<System.DateTime> newValue = new List<System.DateTime>();
					foreach (System.DateTime dt in sh.Value)
						newValue.Add(dt.AddDays(idDiff));
					newShedElements.Add(sh.Key.AddDays(idDiff), newValue);
				}
				SheduleElements = newShedElements;
			}
			NumeroControl = destination.ProcedureCount.Value;
			Components = new List<Component>();
			foreach (HOSPITAL_DESTINATION_LEK_COMPONENT component in destination.HospitalDestinationLekComponents)
			{
				// Copies component references directly. A missing DoseViewNew becomes an empty
				// string, and a missing DoseCount becomes 1.
				Component newComponent = new Component
				                                      	{
				                                      		_C_MNN = component.CMnn,
				                                      		_C_TRN = component.CTrn,
				                                      		MedForm = component.MedicationForms,
				                                      		Procedure = component.Procedure,
				                                      		DoseView = component.DoseViewNew.IsNull ? "" : component.DoseViewNew.Value,
				                                      		DoseCount = component.DoseCount.IsNull ? 1 : component.DoseCount.Value,
				                                      		ComponentName = component.GetAttributeAsString(HOSPITAL_DESTINATION_LEK_COMPONENT.siacName),
				                                      		BaseComponent = component.BaseComponent.Value,
				                                      		Device = component.PrgDevice,
				                                      		Methodology = component.Methodology.Value,
				                                      		InfluenceArea = component.EhrRusDgu0h3gbk1
				                                      	};
				Components.Add(newComponent);
			}
		}

		/// <summary>
		/// Restores the recipe from an id snapshot by reloading each referenced entity. The
		/// schedule is not read from the snapshot; it is regenerated from the frequency record and
		/// NumeroControl.
		/// </summary>
		public void SetValuesFromSerializeObject(HospitalRecipeSerialize serRecipe)
		{
			PathsCollection paths = new PathsCollection(new Path(EHR_RUS_VLS373.siaCodeEHR));
			EhrRusVls373 = GetEhrProcess.GetEhr("AKUZ.HOSPITAL_DESTINATION", "EhrRusVls373", serRecipe.EhrRusVls373linkBox, paths) as EHR_RUS_VLS373;

			// Each lookup below follows the same pattern: query by id with Top = 1 and assign only
			// when exactly one row returns. An id that no longer resolves leaves a recipe field as
			// it was and a component field null.
			if (serRecipe.SubmissionConditionDestinationlinkBox.HasValue)
			{
				Query q = new Query("AKUZ.SUBMISSION_CONDITION_DESTINATION");
				q.Condition = new Criterion(SUBMISSION_CONDITION_DESTINATION.siaSubmissionConditionDestinationID, new ConstOperand(serRecipe.SubmissionConditionDestinationlinkBox));
				q.ReturnAttributes.Add(SUBMISSION_CONDITION_DESTINATION.siaName);
				q.Top = 1;

				QueryResult qr = q.Run();
				if (qr.Count == 1)
					SubmissionConditionDestinationlinkBox = qr[0] as SUBMISSION_CONDITION_DESTINATION;
			}

			NumeroControl = serRecipe.NumeroControl;

			Signa = serRecipe.Signa;
			Note = serRecipe.Note;
			ReservedcheckBox = serRecipe.ReservedcheckBox;
		    IsUntilCancellation = serRecipe.IsUntilCancellation;
            DateBegin = serRecipe.DateBegin;

			ProcedureDuration = serRecipe.ProcedureDuration;

		    // Components are replaced as a whole. Each new Component is added to the list first
		    // and filled in afterwards.
		    Components = new List<Component>();
			foreach (HospitalRecipeSerialize.Component serHospitalRecipeComponent in serRecipe.Components)
			{
				Component newComponent = new Component();
				Components.Add(newComponent);
				if (serHospitalRecipeComponent.C_MNN.HasValue)
				{
					Query q = new Query("PHARM.C_MNN");
					q.Condition = new Criterion(C_MNN.siaCMnnID, new ConstOperand(serHospitalRecipeComponent.C_MNN));
					q.ReturnAttributes.Add(C_MNN.siaNameRus);
					q.ReturnAttributes.Add(C_MNN.siaNameEng);
					q.Top = 1;

					QueryResult qr = q.Run();
					if (qr.Count == 1)
						newComponent._C_MNN = qr[0] as C_MNN;
				}

				if (serHospitalRecipeComponent.C_TRN.HasValue)
				{
					Query q = new Query("PHARM.C_TRN");
					q.Condition = new Criterion(C_TRN.siaCTrnID, new ConstOperand(serHospitalRecipeComponent.C_TRN));
					q.ReturnAttributes.Add(C_TRN.siaNameRus);
					q.ReturnAttributes.Add(C_TRN.siaNameEng);
					q.Top = 1;

					QueryResult qr = q.Run();
					if (qr.Count == 1)
						newComponent._C_TRN = qr[0] as C_TRN;
				}
				if (serHospitalRecipeComponent.MedForm.HasValue)
				{
					Query q = new Query("PHARM.MEDICATION_FORMS");
					q.Condition = new Criterion(MEDICATION_FORMS.siaMedicationFormsID, new ConstOperand(serHospitalRecipeComponent.MedForm));
					q.ReturnAttributes.Add(MEDICATION_FORMS.siaName);
					q.Top = 1;

					QueryResult qr = q.Run();
					if (qr.Count == 1)
						newComponent.MedForm = qr[0] as MEDICATION_FORMS;
				}
				if (serHospitalRecipeComponent.Device.HasValue)
				{
					Query q = new Query("AKUZ.PRG_DEVICE");
					q.Condition = new Criterion(PRG_DEVICE.siaPrgDeviceID, new ConstOperand(serHospitalRecipeComponent.Device));
					q.ReturnAttributes.Add(PRG_DEVICE.siaName);
					q.Top = 1;

					QueryResult qr = q.Run();
					if (qr.Count == 1)
						newComponent.Device = qr[0] as PRG_DEVICE;
				}
				// The Smnn lookup runs for every component, even when the snapshot value is empty.
				// The method-level paths variable is reassigned here.
				paths = new PathsCollection(new Path(EHR_RUS_9A9G09E8KL.siaCodeEHR));
				EHR_RUS_9A9G09E8KL smnn = GetEhrProcess.GetEhr("AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT", "EhrRus9a9g09e8kl",
												serHospitalRecipeComponent.Smnn, paths) as EHR_RUS_9A9G09E8KL;
				newComponent.Smnn = smnn;
				if (serHospitalRecipeComponent.InfluenceArea.HasValue)
				{
					paths = new PathsCollection(new Path(EHR_RUS_DGU0H3GBK1.siaIdEHR));
					paths.Add(new Path(EHR_RUS_DGU0H3GBK1.siaNameEHR));
					EHR_RUS_DGU0H3GBK1 influenceArea = GetEhrProcess.GetEhr("AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT", "EhrRusDgu0h3gbk1",
					                                                serHospitalRecipeComponent.InfluenceArea.Value, paths) as EHR_RUS_DGU0H3GBK1;
					newComponent.InfluenceArea = influenceArea;
				}
				if (serHospitalRecipeComponent.Procedure.HasValue)
				{
					Query q = new Query("AKUZ.PROCEDURE");
					q.Condition = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(serHospitalRecipeComponent.Procedure));
					q.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
					q.ReturnAttributes.Add(MEDICAL_SERVICE.sichResearchKind);
					q.Top = 1;

					QueryResult qr = q.Run();
					if (qr.Count == 1)
						newComponent.Procedure = qr[0] as PROCEDURE;
				}
				// A numeric dose with a dose-view code is turned into display text. DosetextBox 5
				// with DoseView "12" resolving to a DOSE_VIEW named N gives "5 N" and DoseCount 1.
				// If DoseView is not an integer, or the code is not found, doseText stays empty
				// and the result is "5 " with a trailing space.
				if (serHospitalRecipeComponent.DosetextBox.HasValue && !string.IsNullOrEmpty(serHospitalRecipeComponent.DoseView))
				{
					string doseText = string.Empty;
					int doseViewCode;
					if (serHospitalRecipeComponent.DoseView != null && int.TryParse(serHospitalRecipeComponent.DoseView, out doseViewCode))
					{
						Query q = new Query("PHARM.DOSE_VIEW");
						q.Condition = new Criterion(DOSE_VIEW.siaCode, new ConstOperand(doseViewCode));
						q.ReturnAttributes.Add(DOSE_VIEW.siaName);
						q.Top = 1;

						QueryResult qr = q.Run();
						if (qr.Count == 1)
							doseText = ((DOSE_VIEW) qr[0]).Name.Value;
					}
					newComponent.DoseView = string.Format("{0} {1}", serHospitalRecipeComponent.DosetextBox, doseText);
					newComponent.DoseCount = 1;
				}
				else
				{
					// Otherwise the snapshot's dose text and count are taken as they are.
					newComponent.DoseView = serHospitalRecipeComponent.DoseView;
					newComponent.DoseCount = serHospitalRecipeComponent.DoseCount;
				}

                newComponent.Methodology = serHospitalRecipeComponent.Methodology;
				newComponent.ComponentName = serHospitalRecipeComponent.ComponentName;
				newComponent.BaseComponent = serHospitalRecipeComponent.BaseComponent;
			}

			// Reloads the frequency record with the attributes the schedule calculation reads. If
			// it does not resolve to exactly one row, PerioditycomboBox and SheduleElements keep
			// their previous values.
			Query query = new Query("AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaAppointmentsFrequencyDictionaryID), new ConstOperand(serRecipe.PerioditycomboBox)));
			query.Top = 1;
			query.Condition = criteria;
			query.ReturnAttributes = new PathsCollection();
			query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaInterval));
			query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.sichDaysOfWeek));
			query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.sichIntervalType));
			query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeStart));
			query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaTimeEnd));
            query.ReturnAttributes.Add(new Path(APPOINTMENTS_FREQUENCY_DICTIONARY.siaAmount));
			QueryResult result = query.Run();
			if (result.Count == 1)
			{
				PerioditycomboBox = (APPOINTMENTS_FREQUENCY_DICTIONARY) result[0];

				APPOINTMENTS_FREQUENCY_DICTIONARY scheduleType = PerioditycomboBox;
				List<DateTime> scheduleElements = new List<DateTime>();
				// A NumeroControl of zero or less produces an empty schedule.
				if (NumeroControl > 0)
				{
					DateTime scheduleTypeTimeStart = scheduleType.TimeStart.Value;
					DateTime scheduleTypeTimeEnd = scheduleType.TimeEnd.Value;
					// diff is requested in minutes between TimeStart and TimeEnd and is split into
					// Amount equal steps per cycle.
					int diff = U.GetDateTimeDiff(DatePartEnum.Minute, scheduleTypeTimeStart, scheduleTypeTimeEnd);
					int amount = scheduleType.Amount.Value;
					// diff / amount is integer division performed before the /60d, so an Amount of
					// 0 throws DivideByZeroException and remainders are dropped. diff 720 with
					// Amount 3 gives 4.0 hours (4 h 0 min). diff 100 with Amount 3 gives 33 / 60 =
					// 0.55 hours, which becomes hours 0 and minutes 33.
					double intervalInHours = diff / amount / 60d;
					int hours = intervalInHours > 0 ? (int)intervalInHours : 0;
					// For a negative interval (TimeEnd before TimeStart), hours is 0 and minutes
					// carries the whole signed value; e.g. -2.5 hours gives -150 minutes.
					int minutes = intervalInHours < 0 ? (int) (intervalInHours*60) : (int) ((intervalInHours - hours) * 60);

					// Each cycle starts on DateBegin's day at the frequency's TimeStart hour and
					// minute. The seconds of TimeStart are ignored.
					DateTime start = DateBegin.Date.AddHours(scheduleType.TimeStart.Value.Hour).AddMinutes(scheduleType.TimeStart.Value.Minute);
					int currentDay;
					for (int i = 0; i < NumeroControl; i++)
					{
						// CalculateIntervalDate supplies the first time of each cycle. The day
						// count it returns through currentDay advances start after the cycle.
						DateTime intervalDate = APPOINTMENTS_FREQUENCY_DICTIONARY.CalculateIntervalDate(start, scheduleType, 0, out currentDay);

						// The first slot of a cycle is the computed date, and each later slot adds
						// the step to the previous one. With a 4-hour step and Amount 3, a cycle
						// starting at 08:00 yields 08:00, 12:00 and 16:00.
						for (int j = 0; j < amount; j++)
						{
							if (j == 0)
								scheduleElements.Add(intervalDate);
							else
							{
								intervalDate = intervalDate.AddHours(hours).AddMinutes(minutes);
								scheduleElements.Add(intervalDate);
							}
						}
						start = start.AddDays(currentDay);
					}
				}

				// The schedule is keyed by full timestamp, as in the constructor, so identical
				// times collapse into one key with a longer list.
				SheduleElements = new SortedDictionary<DateTime, List<DateTime>>();
				foreach (DateTime dateTime in scheduleElements)
				{
					if (SheduleElements.ContainsKey(dateTime))
						SheduleElements[dateTime].Add(dateTime);
					else
						SheduleElements.Add(dateTime, new List<DateTime>{dateTime});
				}
			}
		}

		/// <summary>
		/// Produces the id-only snapshot that SetValuesFromSerializeObject reads back.
		/// SheduleElements is not written, because it is recomputed on load. PerioditycomboBox must
		/// be set, since its id is read without a null check; the other references become null ids
		/// when absent.
		/// </summary>
		public HospitalRecipeSerialize GetSerializeObject()
		{
			HospitalRecipeSerialize serRecipe = new HospitalRecipeSerialize();
			serRecipe.EhrRusVls373linkBox = EhrRusVls373?.CodeEHR.Value;
			serRecipe.SubmissionConditionDestinationlinkBox = SubmissionConditionDestinationlinkBox?.SubmissionConditionDestinationID.Value;
			serRecipe.PerioditycomboBox = PerioditycomboBox.AppointmentsFrequencyDictionaryID.Value;
			serRecipe.NumeroControl = NumeroControl;
			serRecipe.ProcedureDuration = ProcedureDuration;
			serRecipe.Signa = Signa;
			serRecipe.Note = Note;
			serRecipe.IsUntilCancellation = IsUntilCancellation;
			serRecipe.ReservedcheckBox = ReservedcheckBox;
			serRecipe.DateBegin = DateBegin;
            serRecipe.Components = new List<HospitalRecipeSerialize.Component>();
			foreach (Component component in Components)
			{
				HospitalRecipeSerialize.Component serHospitalRecipeComponent = new HospitalRecipeSerialize.Component();
				serHospitalRecipeComponent.C_MNN = component._C_MNN?.CMnnID.Value;
				serHospitalRecipeComponent.C_TRN = component._C_TRN?.CTrnID.Value;
				serHospitalRecipeComponent.MedForm = component.MedForm?.MedicationFormsID.Value;
				serHospitalRecipeComponent.Device = component.Device?.PrgDeviceID.Value;
				serHospitalRecipeComponent.Smnn = component.Smnn?.CodeEHR.Value;
				serHospitalRecipeComponent.InfluenceArea = component.InfluenceArea?.IdEHR.Value;
				// Procedure is cast to MEDICAL_SERVICE to read MedicalServiceID. A null Procedure
				// casts to null and yields a null id.
				serHospitalRecipeComponent.Procedure = ((MEDICAL_SERVICE)component.Procedure)?.MedicalServiceID.Value;
				serHospitalRecipeComponent.DoseCount = component.DoseCount;
				serHospitalRecipeComponent.DoseView = component.DoseView;
                serHospitalRecipeComponent.Methodology = component.Methodology;
				serHospitalRecipeComponent.ComponentName = component.ComponentName;
				serHospitalRecipeComponent.BaseComponent = component.BaseComponent;

                serRecipe.Components.Add(serHospitalRecipeComponent);
			}

			return serRecipe;
		}

		/// <summary>
		/// Copies the form's controls into the recipe. Combo and link boxes with no selection leave
		/// EhrRusVls373, SubmissionConditionDestinationlinkBox and PerioditycomboBox at their
		/// previous values. Post and Division are overwritten with null in that case. Always
		/// returns true.
		/// </summary>
		public bool SetValuesFromForm(HospitalDestinationCreatorForm form)
		{
			BaseObjectCustomListItem ehrVls373ListItem = form.EhrVls373ComboBox.SelectedItem as BaseObjectCustomListItem;
			if (ehrVls373ListItem != null)
				EhrRusVls373 = ehrVls373ListItem.DataObject as EHR_RUS_VLS373;

			if (form.SubmissionConditionDestinationlinkBox.SelectedObject != null)
				SubmissionConditionDestinationlinkBox = (SUBMISSION_CONDITION_DESTINATION)form.SubmissionConditionDestinationlinkBox.SelectedObject;
			if (form.PerioditycomboBox.SelectedItem != null)
				PerioditycomboBox = (APPOINTMENTS_FREQUENCY_DICTIONARY) ((ComboItem) form.PerioditycomboBox.SelectedItem).Tag;
			NumeroControl = (int)form.NumeroControl.Value;

			// Only the date part is kept, so the time chosen in the picker is dropped.
			DateBegin = form.DateBeginTimePicker.Value.Date;
			Signa = form.SignaTextBox.Text;
			Note = form.NoteTextBox.Text;
			ReservedcheckBox = form.ReservedcheckBox.Checked;
		    IsUntilCancellation = form.IsDailyUntilCancellationCheckbox.Checked;

			// Unlike the other fillers, this one keys the schedule by day. Each planner item's
			// ExecuteTime is filed under its midnight date, giving one key per day with all of
			// that day's times in its list.
			SheduleElements = new SortedDictionary<DateTime, List<DateTime>>();
			if (form.Sheduler.Rows.Count > 0)
			{
				//	Берём первую строку из расписания. В принципе, она должна быть единственной, но на всякий случай берём именно её.
				foreach (SheduleControl.WeekPlannerItem item in form.Sheduler.Rows[0].Items)
				{
					List<DateTime> elements;
					if (SheduleElements.TryGetValue(item.ExecuteTime.Date, out elements))
						elements.Add(item.ExecuteTime);
					else
						SheduleElements.Add(item.ExecuteTime.Date, new List<DateTime> {item.ExecuteTime});
				}
			}

			Post = form.PostLinkBox.SelectedObject as POST;
            Division = form.DivisionLinkBox.SelectedObject as DIVISION;
		    // An MKB must be selected, because the selected object is cast and dereferenced
		    // without a null check.
		    Mkb = ((MKB)((LinkBox)form.MkbLinkBox).SelectedObject).MCBCode.Value;

			return true;
		}

		/// <summary>
		/// Creates a new HOSPITAL_DESTINATION as a child of listOfDestination and fills it from the
		/// recipe. EventBase must be an AMBULANCE_EVENT for the cast to succeed. Components are
		/// added before the schedule step because CreatePhysioTherapyReferral inspects them.
		/// </summary>
		public HOSPITAL_DESTINATION GenerateDestination(HOSPITAL_DESTINATION_LIST listOfDestination, POST post, MEDICAL_EXAMINATION examination, MOVEMENT movement = null)
		{
            HOSPITAL_DESTINATION destination = (HOSPITAL_DESTINATION)listOfDestination.HospitalDestinations.AddNewChild();
		    destination.AmbulanceCard = listOfDestination.EventBase.AmbulanceCard;
			destination.AmbulanceEvent = (AMBULANCE_EVENT) listOfDestination.EventBase;
			// For an emergency event, Movement comes from its MedicalcardRegistration. A movement
			// argument, assigned further down, replaces it.
			EMERGENCY_EVENT emergencyEvent = listOfDestination.EventBase as EMERGENCY_EVENT;
			if (emergencyEvent != null) 
				destination.Movement = (MOVEMENT) emergencyEvent.MedicalcardRegistration;
			//	если назначение создается на прием
			if (examination != null)
			{
                examination.HospitalDestination.AddChild(destination);
                destination.MedicalExamination = examination;
			}	
			//	если назначение создается на эпикриз
			if (movement != null)
				destination.Movement = movement;

			destination.PostingDate.Value = DateBegin.Date;
			destination.Post = post;
			destination.AppointmentsFrequencyDictionary = PerioditycomboBox;
			// Appends the " Назначил:" marker and the post's display name. The constructor relies
			// on this marker to recover the bare Signa.
			destination.Signa.Value = Signa + " Назначил:" + post.DisplayName;
			destination.Note.Value = string.IsNullOrEmpty(Note) ? null : Note;
			destination.PreparateReserved.Value = ReservedcheckBox;
			destination.ProcedureDuration.Value = ProcedureDuration;
            destination.IsUntilCancellation.Value = IsUntilCancellation;
			destination.EhrRusVls373 = EhrRusVls373;
			destination.SubmissionConditionDestination = SubmissionConditionDestinationlinkBox;
			destination.ProcedureCount.Value = NumeroControl;

			foreach (Component component in Components)
			{
				HOSPITAL_DESTINATION_LEK_COMPONENT newComponent = (HOSPITAL_DESTINATION_LEK_COMPONENT)destination.HospitalDestinationLekComponents.AddNewChild();
				newComponent.CMnn = component._C_MNN;
				newComponent.CTrn = component._C_TRN;
				newComponent.MedicationForms = component.MedForm;
				newComponent.PrgDevice = component.Device;
				newComponent.Procedure = component.Procedure;
				newComponent.EhrRus9a9g09e8kl = component.Smnn;
				newComponent.EhrRusDgu0h3gbk1 = component.InfluenceArea;
				newComponent.Methodology.Value = component.Methodology;
				newComponent.DoseViewNew.Value = component.DoseView;
				newComponent.DoseCount.Value = component.DoseCount;
				newComponent.BaseComponent.Value = component.BaseComponent;
			}

            // With a schedule, each timestamp in every list becomes one execute element labelled
            // with its HH:mm time, so duplicate times give duplicate elements. Otherwise the
            // referral path runs instead.
            if (NeedSheduleElements)
		    {
		        foreach (KeyValuePair<DateTime, List<DateTime>> pair in SheduleElements)
		        {
		            foreach (DateTime dateTime in pair.Value)
		            {
		                DESTINATION_EXECUTE_ELEMENT newElement =
		                    (DESTINATION_EXECUTE_ELEMENT) destination.DestinationExecuteElements.AddNewChild();
		                newElement.DeclareDateTime.Value = dateTime;
		                newElement.ElementText.Value = dateTime.ToString("HH:mm");
		            }
		        }
		    }
		    else
		    {
		        CreatePhysioTherapyReferral(destination);
		    }
			return destination;
		}

	    /// <summary>
	    /// Builds a PHYSICAL_THERAPY_REFERRAL only when the destination has exactly one component
	    /// and that component has a Procedure; any other case does nothing. The work is done on a
	    /// clone, and the result is passed back to destinationOrigin through MergeFrom at the end.
	    /// The destination's MedicalExamination must be set, because it is dereferenced throughout.
	    /// </summary>
	    private void CreatePhysioTherapyReferral(HOSPITAL_DESTINATION destinationOrigin)
	    {
	        HOSPITAL_DESTINATION destination = (HOSPITAL_DESTINATION)destinationOrigin.Clone();
	        if (destination.HospitalDestinationLekComponents.Count == 1)
	        {
	                HOSPITAL_DESTINATION_LEK_COMPONENT componentInner = (HOSPITAL_DESTINATION_LEK_COMPONENT) destination.HospitalDestinationLekComponents[0];
	            if (componentInner.Procedure != null)
	            {
                    // The referral is added to the examination's ambulance event records before
                    // its fields are filled.
                    PHYSICAL_THERAPY_REFERRAL physTherapy = (PHYSICAL_THERAPY_REFERRAL)destination.Apartment.GetInstance("AKUZ.PHYSICAL_THERAPY_REFERRAL", true);
	                physTherapy.RecordDate.Value = destination.MedicalExamination.RecordDate.Value;
	                physTherapy.DateFrom.Value = destination.PostingDate.Value;
	                destination.MedicalExamination.AmbulanceEvent.AmbulanceRecords.Add(physTherapy);

	                // PostingDate and Post are set here from the examination, but the later
	                // assignments taken from the destination itself override both.
	                if (!destination.MedicalExamination.ExaminationDate.IsNull)
	                {
	                    physTherapy.RouteDate.Value = destination.MedicalExamination.ExaminationDate.Value;
	                    physTherapy.PostingDate.Value = destination.MedicalExamination.ExaminationDate.Value;
	                }
	                else
	                    physTherapy.PostingDate.Value = destination.PostingDate.Value;
	                physTherapy.Post = destination.MedicalExamination.Post;
	                physTherapy.AmbulanceCard = destination.MedicalExamination.AmbulanceEvent.AmbulanceCard;
	                physTherapy.RoutingDivision = destination.MedicalExamination.Post.Division;
                    // Only an emergency event with a movement gives the referral that movement and
                    // a ticket time equal to the posting date.
                    if (destination.MedicalExamination.AmbulanceEvent is EMERGENCY_EVENT && destination.MedicalExamination.Movement != null)
                    {
                        physTherapy.Movement = destination.MedicalExamination.Movement;
                        physTherapy.TicketDateTime.Value = destination.PostingDate.Value;
                    }

                    if (!destination.MedicalExamination.Mkb.IsEmpty)
                        physTherapy.Mkb.Value = destination.MedicalExamination.Mkb.Value;
	                if (!destination.MedicalExamination.Diagnosis.IsEmpty)
	                    physTherapy.Diagnosis.Value = destination.MedicalExamination.Diagnosis.Value;

	                // Links the examination and the referral in both directions with Composition
	                // relationships, one record on each side.
	                MEDICAL_RECORD_RELATIONSHIP examRelationship =
	                    (MEDICAL_RECORD_RELATIONSHIP) destination.MedicalExamination.Relationships.AddNewChild();
	                examRelationship.MedicalRecordLink = physTherapy;
	                examRelationship.RelationshipType.Value = (int) MedicalRecordRelationshipTypes.Composition;
	                MEDICAL_RECORD_RELATIONSHIP backExamRelationship =
	                    (MEDICAL_RECORD_RELATIONSHIP) physTherapy.Relationships.AddNewChild();
	                backExamRelationship.MedicalRecordLink = destination.MedicalExamination;
	                backExamRelationship.RelationshipType.Value = (int) MedicalRecordRelationshipTypes.Composition;
	                physTherapy.MedicalService = (MEDICAL_SERVICE) componentInner.Procedure;
	                physTherapy.HospitalDestination = destination;
	                physTherapy.ProcedureDuration.Value = destination.ProcedureDuration.Value;
	                physTherapy.Post = destination.Post;
	                physTherapy.PostingDate.Value = destination.PostingDate.Value;
	                physTherapy.PrgDevice = componentInner.PrgDevice;
	                physTherapy.InfluenceArea = componentInner.EhrRusDgu0h3gbk1;
	                physTherapy.Methodology.Value = componentInner.Methodology.Value;
	                physTherapy.AppointmentsFrequencyDictionary = destination.AppointmentsFrequencyDictionary;
	                physTherapy.ProcedureCount.Value = destination.ProcedureCount.Value;

	                destinationOrigin.MergeFrom(destination);
	            }

	        }
	    }

	    /// <summary>
	    /// Appends " (с продлением)" to an existing destination's Signa and adds one execute
	    /// element per scheduled timestamp, removing none of the elements already there. The suffix
	    /// lands after the " Назначил:" marker, so reloading through the constructor drops it
	    /// together with the prescriber name.
	    /// </summary>
	    public HOSPITAL_DESTINATION GenerateExtendDestination(HOSPITAL_DESTINATION destination)
		{
			destination.Signa.Value += " (с продлением)";
			foreach (KeyValuePair<DateTime, List<DateTime>> pair in SheduleElements)
			{
				foreach (DateTime dateTime in pair.Value)
				{
					DESTINATION_EXECUTE_ELEMENT newElement = (DESTINATION_EXECUTE_ELEMENT)destination.DestinationExecuteElements.AddNewChild();
					newElement.DeclareDateTime.Value = dateTime;
					newElement.ElementText.Value = dateTime.ToString("HH:mm");
				}
			}
			return destination;
		}

		/// <summary>
		/// Moves the whole schedule to line up with a new start date and stores that date in
		/// DateBegin.
		/// </summary>
		public void SetDateBegin(DateTime dateBegin)
		{
			DateTime firstShedule;
			// While DateBegin is still default, the shift is measured from DateTime.MinValue
			// rather than from the schedule. Otherwise the earliest key is used, which requires a
			// non-empty schedule because keys[0] is read directly.
			if (DateBegin == default(DateTime))
				firstShedule = DateBegin;
			else
			{
				DateTime[] keys = new DateTime[SheduleElements.Count];
				SheduleElements.Keys.CopyTo(keys, 0);
				firstShedule = keys[0];
			}
			DateBegin = dateBegin;

			// Days truncates the full time difference, so times of day matter here. An earliest
			// key on day 10 at 20:00 and a dateBegin of day 12 at 00:00 differ by 1 day 4 hours,
			// which gives a shift of 1 day, not 2.
			int idDiff = dateBegin.Subtract(firstShedule).Days;
			SortedDictionary<DateTime, List<DateTime>> newShedElements = new SortedDictionary<DateTime, List<DateTime>>();
			foreach (KeyValuePair<DateTime, List<DateTime>> pair in SheduleElements)
			{
				// Shifting every key by the same amount keeps the keys unique, so Add cannot
				// collide.
				newShedElements.Add(pair.Key.AddDays(idDiff), new List<DateTime>());
				foreach (DateTime sch in pair.Value)
					newShedElements[pair.Key.AddDays(idDiff)].Add(sch.AddDays(idDiff));
			}
			SheduleElements = newShedElements;
		}

		/// <summary>
		/// Mutable holder for one prescription component. It mirrors the
		/// HOSPITAL_DESTINATION_LEK_COMPONENT references plus plain dose and text values, so they
		/// can be edited and serialized.
		/// </summary>
		public class Component
		{
			public C_MNN _C_MNN;
			public C_TRN _C_TRN;
			public MEDICATION_FORMS MedForm;
            public PROCEDURE Procedure;
			public EHR_RUS_9A9G09E8KL Smnn;
			public string DoseView;
      		public string ComponentName;
			public bool BaseComponent;
			/// <summary>
			/// Defaults to 1 when loaded from a destination that has no count, and is set to 1 when
			/// a numeric dose is folded into DoseView.
			/// </summary>
			public decimal DoseCount;
			public PRG_DEVICE Device;
			public EHR_RUS_DGU0H3GBK1 InfluenceArea;
			public string Methodology;
		}
	}
}
