/*
 * Registers three server process names and routes them to two jobs: turning hospital active calls
 * into external sick-call records, and generating resource tickets for resources set up for
 * automatic scheduling. The active-call job locks on the set of LPU ids it works for, through the
 * static WaitOne/Set pair and a shared dictionary of events, so two runs for the same set never
 * overlap. When no LPU is set in the local configuration, it takes the ids from the
 * LpuSettingsHolder component. GetReferences declares that component, and Initialize resolves it,
 * so Initialize must run before the import. The schedule job queries matching resources and runs
 * GenerateTicketsProcess for each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;
using VCLib.Common.Configuration;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using ws.mis.hospital;
namespace AKUZ.Server
{
	internal class ServerOperationsProcessHandler : BaseHandler
	{
		#region Поля

		/// <summary>
		/// Resolved in Initialize and read only by GetHospitalActiveCalls, and only when
		/// LocalConfiguration.LpuMain is null.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;

		#endregion

		#region Методы

		public override IList<ComponentKey> GetReferences()
		{
			var references = base.GetReferences();
			// Declaring the dependency here lets Initialize ask the provider for this component's
			// info.
			references.Add(LpuSettingsHolder.Key);
			return references;
		}

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
		}

		public override List<ProcessKey> GetProcessKeys() 
		{ 
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("AutoGenerateSchedules"));
			keys.Add(new ProcessKey("AutoGenerateSchedulesUser"));
			keys.Add(new ProcessKey("GetHospitalActiveCalls"));
			return keys;
		}

		/// <summary>
		/// Both schedule names go to one method, which checks process.Name itself to add the user
		/// filter. A name not listed here does nothing.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case "AutoGenerateSchedules":
				case "AutoGenerateSchedulesUser":
					AutoGenerateSchedules(process, processOutput);							
					break;
				case "GetHospitalActiveCalls":
					GetHospitalActiveCalls(process, processOutput);
					break;
			}
		}
		#endregion

		#region Static
		internal static System.Diagnostics.BooleanSwitch LogSchedulerOperations = BooleanSwitchHolder.Create("LogSchedulerOperations", "Логгировать операции планировщика","0");
		/// <summary>
		/// Keys are compared with the supplied ListComparer&lt;Guid&gt; rather than by array
		/// reference. An entry exists only while some caller holds that id set, and its event wakes
		/// the callers waiting for that set.
		/// </summary>
		internal static Dictionary<Guid[], AutoResetEvent> ActiveCallLpuMainLocker = new Dictionary<Guid[], AutoResetEvent>(new ListComparer<Guid>());

		/// <summary>
		/// Acquires the id set: under the lock, a caller that finds no entry adds one and owns the
		/// set. Otherwise it waits on the owner's event and retries. An AutoResetEvent releases one
		/// waiter per Set, so a caller that wakes sets the event it waited on again before taking
		/// ownership or waiting anew, passing the wake-up on. Trace: A holds the set; B and C wait
		/// on E; A's Set wakes B; B adds E2 and sets E; C then wakes and waits on E2.
		/// </summary>
		internal static void WaitOne(Dictionary<Guid[], AutoResetEvent> ids, Guid[] id)
		{
			AutoResetEvent existing = null;
			AutoResetEvent waitEvent = null;
			while (true)
			{
				lock (ids)
				{
					if (!ids.TryGetValue(id, out existing))
					{
						ids.Add(id, new AutoResetEvent(false));
						if (waitEvent != null)
							waitEvent.Set();
						break;
					}
					if (waitEvent != null)
						waitEvent.Set();
					waitEvent = existing;
				}
				// The wait happens outside the lock so that the owner's Set can take the lock.
				waitEvent.WaitOne();
			}
		}

		/// <summary>
		/// Releases the id set by removing its entry and signalling its event once. An id set that
		/// is not present is ignored. Each WaitOne needs exactly one matching Set.
		/// </summary>
		internal static void Set(Dictionary<Guid[], AutoResetEvent> ids, Guid[] id)
		{
			lock (ids)
			{
				AutoResetEvent existing = null;
				if (ids.TryGetValue(id, out existing))
				{
					ids.Remove(id);
					existing.Set();
				}
			}
		}
		#endregion
		#region Методы получения данных

		// активы стационара
		private void GetHospitalActiveCalls(Process process, ProcessOutput processOutput)
		{
			// The import uses either the single LPU from the local configuration or every LPU
			// known to the settings holder.
			Guid[] lpuIDs;
			if (LocalConfiguration.LpuMain != null)
				lpuIDs = new Guid[] { LocalConfiguration.LpuMain.LpuID.Value };
			else
				lpuIDs = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues().Select(item => item.LpuMain.LpuID.Value).ToArray();

			// A concurrent run for the same id set blocks here; runs for different sets proceed.
			WaitOne(ActiveCallLpuMainLocker, lpuIDs);
			try
			{
				QueryResult res = ActiveCallService.GetActiveCalls(lpuIDs);
				Process sprocess = null;
				Apartment apartment = new Apartment();
				var hacList = new List<ActiveCallStatus>(res.Count);

				// Indexed by call ID for ProcessActiveCalls; Add throws if the result holds the
				// same ID twice.
				var allRes = new Dictionary<Guid, HOSPITALISATION_ACTIVE_CALL>(res.Count);
				foreach (HOSPITALISATION_ACTIVE_CALL hac in res)
				{
					allRes.Add(hac.HospitalisationActiveCallID.Value, hac);
					REGISTRATION regestration = null;
					// Calls other than Extraction look for the patient's newest registration that
					// has a matching profile and belongs to the call's LPU.
					if (hac.ActiveCallType.Value != (int)ws.mis.hospital.ActiveCallType.Extraction)
					{
						bool isOsmotrStatsPomosh = hac.ActiveCallType.Value == (int)ws.mis.hospital.ActiveCallType.OsmotrStatsPomosh;
						foreach (REGISTRATION registration in (System.Collections.IEnumerable)hac.GetAttribute(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations)))
						{
							// OsmotrStatsPomosh calls accept only that profile; all other types
							// accept STAT_POMOSH or POMOSH_SROCH.
							if ((isOsmotrStatsPomosh && (registration.Profile.Value == (int)REGISTRATION.ProfileCatalog.ОСМОТР_СТАЦИОНАРНОЙ_ПОМОЩИ)) ||
								(!isOsmotrStatsPomosh && ((registration.Profile.Value == (int)REGISTRATION.ProfileCatalog.STAT_POMOSH) || (registration.Profile.Value == (int)REGISTRATION.ProfileCatalog.POMOSH_SROCH))))
							{
								if ((regestration == null) || (registration.RegistrationDate.Value > regestration.RegistrationDate.Value))
								{
									if (BaseObject.Equals(registration.LpuMain, hac.ActiveCallLpuMain))
										regestration = registration;
								}
							}
						}
					}
					// A Refusal, RefusalHospitalisation or OzpRdod call without such a
					// registration is marked RegistrationNotFound and gets no record. An
					// Extraction call never searches, so it always gets a record.
					if ((regestration == null) && ((hac.ActiveCallType.Value == (int)ws.mis.hospital.ActiveCallType.Refusal) ||
						(hac.ActiveCallType.Value == (int)ws.mis.hospital.ActiveCallType.RefusalHospitalisation) ||
						(hac.ActiveCallType.Value == (int)ws.mis.hospital.ActiveCallType.OzpRdod)))
					{
						hacList.Add(new ActiveCallStatus { ID = hac.HospitalisationActiveCallID.Value.ToString(), Status = CallStatus.RegistrationNotFound });
						continue;
					}

					SICK_CALL_EXTERNAL sc = (SICK_CALL_EXTERNAL)apartment.GetInstance("AKUZ.SICK_CALL_EXTERNAL", true);
					sc.OwnerID.Value = hac.HospitalisationActiveCallID.Value.ToString();
					sc.LastName.Value = hac.LastName.Value;
					sc.FirstName.Value = hac.FirstName.Value;
					sc.FatherName.Value = hac.FatherName.Value;
					sc.Birthday.Value = hac.Birthday.Value;
					sc.Sex.Value = hac.Sex.Code.Value;
					sc.AddressString.Value = hac.AddressString.Value;
					sc.SickCallAddress = hac.AmbulanceEvent.AmbulanceCard.Patient.AddressReal;
					// The patient and, below, the state are taken through GetTheSame into the new
					// record's apartment.
					sc.Patient = hac.AmbulanceEvent.AmbulanceCard.Patient.GetTheSame<PATIENT>(sc.Apartment);

					DateTime scDT = LocalConfiguration.GetDateTime();
					// The age unit is picked from the span between birthday and today: years if
					// any, else months, else whole weeks when over 7 days, else days. For example,
					// 20 days gives AgeText "2" In_Weeks, and exactly 7 days gives "7" In_Days.
					DateTimeSpan difDTSpan = U.GetDateTimeSpan(sc.Birthday.Value, scDT.Date);
					if (difDTSpan.Years > 0)
					{
						sc.AgeText.Value = difDTSpan.Years.ToString();
						sc.Age.Value = (int)AgeType.In_Years;
					}
					else if (difDTSpan.Months > 0)
					{
						sc.AgeText.Value = difDTSpan.Months.ToString();
						sc.Age.Value = (int)AgeType.In_Months;
					}
					else if (difDTSpan.Days > 7)
					{
						sc.AgeText.Value = (difDTSpan.Days / 7).ToString();
						sc.Age.Value = (int)AgeType.In_Weeks;
					}
					else
					{
						sc.AgeText.Value = difDTSpan.Days.ToString();
						sc.Age.Value = (int)AgeType.In_Days;
					}

					sc.CallDate.Value = hac.CallDate.Value;
					sc.CallTime.Value = hac.CallTime.Value;
					// Only Refusal gets the refusal text; every other type gets the discharge
					// text.
					sc.Reason.Value = hac.ActiveCallType.Value == (int)ws.mis.hospital.ActiveCallType.Refusal ? "Отказ госпитализации" : "Выписка госпитализации";
					sc.AdditionalText.Value = hac.AdditionalText.Value;
					// Numbers come from a per-year sequence keyed by the current year.
					sc.Number.Value = GEN_NUMBERS.GenerateNumber("AKUZ.SICK_CALL_BASE", scDT.Year.ToString(), null);
					sc.Phone.Value = hac.Phone.Value;
					sc.CallSign.Value = (int)AKUZ.Entities.CallService.Hospitalisation;
					sc.CallLocation.Value = (int)EnumHolder.CallLocations.Other;
					sc.Mkb.Value = hac.Mkb.Value;
					sc.Diagnosis.Value = hac.Diagnosis.Value;
					sc.DiagnosisPost.Value = hac.DiagPost == null ? string.Empty : hac.DiagPost.DisplayName;
					sc.LpuTFomsCode.Value = hac.GetAttributeAsString(new Path(HOSPITALISATION_ACTIVE_CALL.sipLpuMain, LPU_MAIN.siaTFomsCode));
					sc.LpuName.Value = hac.GetAttributeAsString(new Path(HOSPITALISATION_ACTIVE_CALL.sipLpuMain, LPU_MAIN.siaName));
					if ((regestration != null) && (regestration.State != null))
						sc.State = (STATE)regestration.State.GetTheSame<STATE>(sc.Apartment);
					sc.Branch = hac.Branch;
					sc.StateNumber.Value = hac.StateNumber.Value;

					// The first save becomes the root and later saves are added to it, so one Run
					// saves every record together. Each save carries the SaveAnyway parameter.
					if (sprocess == null)
					{
						sprocess = SaveProcess.Create(sc);
						sprocess.SetParameterValue("SaveAnyway", "SaveAnyway");
					}
					else
					{
						var p = SaveProcess.Create(sc);
						p.SetParameterValue("SaveAnyway", "SaveAnyway");
						sprocess.Add(p);
					}

					// Success here means only that the record is queued for saving.
					hacList.Add(new ActiveCallStatus { ID = hac.HospitalisationActiveCallID.Value.ToString(), Status = CallStatus.Success });
				}
				if (hacList.Count > 0)
				{
					List<FailedCall> fcList;
					// The save chain is passed by ref, so this call may replace or extend it
					// before it runs.
					ActiveCallService.ProcessActiveCalls(hacList.ToArray(), ref sprocess, out fcList, allRes);
				}

				// sprocess stays null when no record was queued and the call above did not set it.
				if (sprocess != null)
					sprocess.Run();
				
				// The summary goes only to runs that did not start on the server. For example, 5
				// statuses with 3 Success give "Получено 5 объектов. Принято: 3, отказано: 2."
				// Every non-Success status counts as refused.
				if (!process.InitializedFromServer)
				{
					int success = 0;
					foreach (ActiveCallStatus acs in hacList)
						if (acs.Status == CallStatus.Success)
							success++;

					var sb = new StringBuilder("Получено ");
					sb.Append(hacList.Count);
					sb.Append(" объектов.");
					if (hacList.Count > 0)
					{
						sb.Append(" Принято: ");
						sb.Append(success);
						sb.Append(", отказано: ");
						sb.Append(hacList.Count - success);
						sb.Append(".");
					}

					ClientMessageBoxInfo ssi = new ClientMessageBoxInfo();
					ssi.Caption = "Активы стационара";
					ssi.Text = sb.ToString();
					ssi.Icon = PriteTra.Common.UI.MessageBoxIcon.Information;

					Process p1 = new Process("GenerateMessageBoxOnClient", ssi);
					// The message process is added to the output with itself as key.
					processOutput[p1] = p1;
				}
			}
			finally
			{
				// The release sits in finally so that a failed run does not leave the id set
				// locked.
				Set(ActiveCallLpuMainLocker, lpuIDs);
			}
		}
		
		// авто-генерация расписания ресурсов
		private void AutoGenerateSchedules(Process process, ProcessOutput processOutput)
		{
			DateTime curDate = LocalConfiguration.GetDateTime().Date;
			// Today's bit in the resource's weekday mask: Monday is 2^0 and Saturday is 2^5
			// (Wednesday, DayOfWeek 3, gives 4). Sunday uses RESOURCE.WeekDay.Sunday.
			int curWeekDay = curDate.DayOfWeek == DayOfWeek.Sunday ? (int)RESOURCE.WeekDay.Sunday : (int)Math.Pow(2, (int)curDate.DayOfWeek - 1);

			Criteria crit = new Criteria();
			MathOperator mo = new MathOperator();
			mo.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
			mo.Childs.Add(new Path(RESOURCE.sichAutoGenWeekDay));
			mo.Childs.Add(new ConstOperand(curWeekDay));
			// Compares the bitwise AND of the resource's mask and today's bit against 0.
			crit.Add(new Criterion(mo, new ConstOperand(0), true));
			// Resources with no positive day count are skipped.
			crit.Add(new Criterion(new Path(RESOURCE.siaAutoGenDays), new ConstOperand(0), CriterionOperator.Greater));
			// Requires a schedule whose BeginDate is on or before today and whose EndDate is on or
			// after today.
			crit.Add(new CriterionChildExists
			{
				EntityName = "AKUZ.RESOURCE_SCHEDULE",
				Path = new Path(RESOURCE.sicResourceSchedules),
				Condition = new Criteria
				{
					new Criterion(new ConstOperand(curDate), new Path(RESOURCE_SCHEDULE.siaBeginDate), CriterionOperator.GreaterOrEqual),
					new Criterion(new ConstOperand(curDate), new Path(RESOURCE_SCHEDULE.siaEndDate), CriterionOperator.LessOrEqual)
				}
			});
			// The user variant limits the query to the current user's LPU; with no current user
			// there is no such limit.
			if (process.Name == "AutoGenerateSchedulesUser")
			{
				var user = LocalConfiguration.CurrentUser;
				if (user != null)
					crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(user.Branch.LpuMain.LpuID.Value)));
			}
			TraceWrapper.WriteLine("Запуск автогенерации расписания.", "AutoGenerateSchedules", LogLevel.Debug);
			Query q = new Query("AKUZ.RESOURCE", crit);
			q.ReturnAttributes.Add(new Path(RESOURCE.siaAutoGenDays));

			var res = q.Run();
			TraceWrapper.WriteLine(String.Format("Автогенерация расписания - найдено {0} ресурсов.", res.Count), "AutoGenerateSchedules", LogLevel.Debug);
			Exception firstErr = null;
			// Each resource gets tickets from today to today plus AutoGenDays; 14 gives a range
			// ending two weeks ahead. A failure is logged and the loop goes on.
			foreach (RESOURCE resource in res)
			{
				try
				{
					DateTime toDate = curDate.AddDays(resource.AutoGenDays.Value);
					Process sProcess = new Process("GenerateTicketsProcess");
					sProcess.SetParameterValue("Resource", resource);
					sProcess.SetParameterValue("FromDate", curDate);
					sProcess.SetParameterValue("ToDate", toDate);
					sProcess.Run();
				}
				catch (Exception err)
				{
					if (firstErr == null)
						firstErr = err;
					TraceWrapper.WriteLine(String.Format("Ресурс:{0}, ошибка: {1}", resource.ResourceID.Value, err.ToString()), "AutoGenerateSchedules", LogLevel.Debug);
				}
			}
			// After every resource has been tried, only the first error is rethrown, wrapped.
			if (firstErr != null)
				throw new Exception("Ошибка автогенерации расписания.", firstErr);
		}

		#endregion
	}
}
