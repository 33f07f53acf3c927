/*
 * Books and cancels home doctor calls against schedule slots, and publishes sick-call status and
 * booking updates to a message exchange. CreateHouseCall takes the patient and call data stored
 * under a session and validates the slot's ticket. It then finds or creates an ambulatory card and
 * event, rejects a duplicate call for the same date, builds the sick-call record and its entry,
 * and hands them to RegistrationEntryProcess. CancelHouseCall looks up an entry by the id that
 * CreateHouseCall returned, refuses if it is already cancelled or served, and runs a delete
 * process that saves a cancellation record as a sub-process. Both report through out values: ec 0
 * on success, otherwise 1, 2 or 3 with message text.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.MisLpuRegistrator;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Common.Extensions;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using Newtonsoft.Json;
using RabbitMQ.Client;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

using TicketNumberInfo = AKUZ.Entities.TICKET;

#endregion

namespace AKUZ.Server
{
	internal partial class ErWebServiceManager : HolderBase
	{
		/// <summary>
		/// Returns true and fills visitTime, duration and hcID only when every check passes and
		/// registration succeeds; every failure returns false with ec, em and usually comment set.
		/// </summary>
		internal bool CreateHouseCall(string session, Guid slotID, out int ec, out string em, out string hcID, out DateTime visitTime, out int duration, int entryPlace, out string comment)
		{
			// Out values get defaults first so that every early return leaves them assigned;
			// duration stays -1 unless booking succeeds.
			visitTime = default;
			hcID = null;
			duration = -1;
			comment = null;

			// A missing session entry and a session without SickCallInfo are both reported as ec
			// 3, the only place that code is used.
			if (!TryGetSessionHouseCall(session, out var data) || data.SickCallInfo == null)
			{
				ec = 3;
				em = "истекло время ожидания сессии";
				return false;
			}

			//извлечене данных на вызывающего
			var patient = data.SickCallInfo.Patient;

			var birthday = patient.Birthday.Value;
			// Only the date part of the current time is compared, so a birthday of today is
			// accepted.
			if (birthday > LocalConfiguration.GetDateTime().Date)
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Дата рождения пациента больше текущей даты";
				return false;
			}

			#region Определение всех необходимых данных для вызова на дом
			var patId = patient.PatientID.Value;
			// One query loads the ticket by slotID together with its resource, work date, branch
			// token, LPU code, length, time and entry base, so the navigation through these paths
			// below works on loaded data.
			var criteria = new Criteria();
			criteria.Add(new Criterion(new Path(TicketNumberInfo.siaTicketID),
				new ConstOperand(slotID)));
			var query = new Query(TicketNumberInfo._Entity, criteria)
			{
				ReturnAttributes = new PathsCollection(new Path(TicketNumberInfo.sipWorkScheduleItem,
					AKUZ.Entities.WORK_SCHEDULE_ITEM.sipWorkSchedule,
					WORK_SCHEDULE.sipResource))
			};
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.sipWorkScheduleItem,
				AKUZ.Entities.WORK_SCHEDULE_ITEM.siaWorkDate));
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.sipWorkScheduleItem,
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				AKUZ.Entities.RESOURCE.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				BRANCH.siaToken));
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.sipWorkScheduleItem,
				WORK_SCHEDULE_ITEM.sipWorkSchedule,
				WORK_SCHEDULE.sipResource,
				AKUZ.Entities.RESOURCE.sipDivision,
				AKUZ.Entities.DIVISION.sipBranch,
				AKUZ.Entities.BRANCH.sipLpuMain,
				LPU_MAIN.siaCode));
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.siaTimeLength));
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.siaTicketTime));
			query.ReturnAttributes.Add(new Path(TicketNumberInfo.sipEntryBase));
			var rRes = query.Run();

			if (rRes.Count == 0)
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Указанный талон не найден!";
				return false;
			}

			// Only the first matching row is used.
			var ticket = (TicketNumberInfo)rRes[0];
			var sysDate = LocalConfiguration.GetDateTime();
			// Rejects slots whose start has passed, and same-day slots once the current hour is 14
			// or later; for example at 14:05 a 16:00 slot for today gets the "calls for today
			// closed" text, while at 13:59 it passes.
			if (ticket.TicketTime.Value < sysDate || (sysDate.Hour > 13 && ticket.TicketTime.Value.Date == sysDate.Date))
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				if (ticket.TicketTime.Value < sysDate)
				{
					comment = "Извините, запись невозможна. Время начала приема уже прошло.";
				}
				else
				{
					comment = "Прием вызовов на текущий день окончен.";
				}
				return false;
			}
			// The LPU code reached through resource, division and branch is the key for the
			// settings lookup below.
			var lpuCode = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;

			var lpuSettingsHolder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
			var lpuSettings = lpuSettingsHolder.GetValue(lpuCode, true);
			if (lpuSettings == null)
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Учреждение с данным идентификатором отсутствует в справочнике!";
				return false;
			}

			// A ticket that already has an entry base is treated as booked by someone else.
			if (ticket.EntryBase != null)
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Извините, запись невозможна. Время уже занято другим пациентом. Выберите другое время.";
				return false;
			}
			// The resource chosen in the session must be the same object as the ticket's resource.
			if (!BaseObject.Equals(data.SickCallInfo.Post, ticket.WorkScheduleItem.WorkSchedule.Resource))
			{
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Неверный идентификатор ресурса";
				return false;
			}
			#endregion

			#region определение карты и обращения
			var eventType = lpuSettings.DefaultEventType.Value;
			// The result of this bit test on Preferences is passed to the card query and, when
			// set, forces a new event below.
			var isGroupEventEnabled = (lpuSettings.Preferences.Value & 4194304) > 0;
			// Row columns used below: 0 card id, 1 to 3 name parts, 4 an existing event reference
			// in the form "id|entity number".
			var cardAndEventRes = InquiryService.GetAmbCardAndEvent(ticket.WorkScheduleItem.WorkSchedule.Resource, ticket.WorkScheduleItem.WorkDate.Value, patId, eventType, isGroupEventEnabled).Run();

			AMBULANCE_CARD card;
			// With no row, a new card is created and numbered from the LPU's name and display
			// formats, the current time and the LPU code.
			if (cardAndEventRes.Count == 0)
			{
				card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, true);
				card.CardLpu = lpuSettings.LpuMain.GetTheSame(card.Apartment);
				card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, lpuSettings.CardNumberNameFormat.Value, lpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), lpuSettings.LpuMain.Code.Value);
				card.Patient = patient.GetTheSame(card.Apartment);
				var _ = new[] { patient.GetAttributeAsString(AKUZ.Entities.PATIENT.siaLastName), patient.GetAttributeAsString(AKUZ.Entities.PATIENT.siaFirstName), patient.GetAttributeAsString(AKUZ.Entities.PATIENT.siaFatherName) };
			}
			else
			{
				card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, cardAndEventRes[0, 0]);
				card.Patient = patient.GetTheSame(card.Apartment);
				var _ = new[] { cardAndEventRes[0, 1] == null ? string.Empty : (string)cardAndEventRes[0, 1], cardAndEventRes[0, 2] == null ? string.Empty : (string)cardAndEventRes[0, 2], cardAndEventRes[0, 3] == null ? string.Empty : (string)cardAndEventRes[0, 3] };
			}



			AMBULANCE_EVENT ambEvent;
			// A new event is built when group events are enabled, no card row came back, or the
			// row has no event reference; otherwise the referenced event is reused.
			if (isGroupEventEnabled || cardAndEventRes.Count == 0 || cardAndEventRes[0, 4] == null)
			{
				ambEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(eventType, true);
				ambEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
				ambEvent.EventPerpose = _enumHolder.Get<EnumHolder>()["DirectionPerpose", 7, null].GetTheSame(ambEvent.Apartment);
				ambEvent.AmbulanceCard = card;
			}
			else
			{
				// For a value "X|12", split[0] is the event Guid X and split[1] gives the entity
				// number 12 for GetInstance.
				var split = ((string)cardAndEventRes[0, 4]).Split('|');
				ambEvent = (AMBULANCE_EVENT)card.Apartment.GetInstance(Convert.ToInt32(split[1]), new Guid(split[0]));
				ambEvent.AmbulanceCard = card;
				// After the card is reattached, the field is marked as read and not edited, so the
				// reused event's card link does not count as a change.
				ambEvent.Fields["AmbulanceCard"].WasEdited = false;
				ambEvent.Fields["AmbulanceCard"].WasReaded = true;
			}


			#endregion

			#region Проверка на дубль записи в текущую дату
			// Duplicate check on sick calls for this patient on the ticket date; columns are 0
			// call id, 1 cancellation id, 2 the visit from the nested query.
			var q = new QueryValue
			{
				EntityName = SICK_CALL_BASE._Entity
			};
			var criteriaSickCall = new Criteria();
			criteriaSickCall.Add(new Criterion(new Path(SICK_CALL_BASE.siaCallDate), new ConstOperand(ticket.TicketTime.Value.Date)));
			criteriaSickCall.Add(new Criterion(new Path(SICK_CALL_BASE.sipPatient, PATIENT.siaPatientID), new ConstOperand(patId)));
			q.Condition = criteriaSickCall;
			var qlList = new LexemList();
			qlList.Add(SICK_CALL_BASE.siaSickCallBaseID);
			qlList.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaSickCallCancelID));
			q.Value = qlList;

			// Top 1 visit with the ticket's resource, date and event; its presence means the call
			// has already been served.
			var q2 = new QueryValue
			{
				Top = 1,
				EntityName = AMBULANCE_DOCTOR_INSPECTION._Entity,
				Value = new Path(VISIT.siaVisitID)
			};
			var criteriaVisit = new Criteria();
			criteriaVisit.Add(new Criterion(new Path(VISIT.sipPost), new ConstOperand(ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value)));
			criteriaVisit.Add(new Criterion(new Path(VISIT.siaVisitDate), new ConstOperand(ticket.TicketTime.Value.Date)));
			criteriaVisit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new ConstOperand(ambEvent.EventID.Value)));
			q2.Condition = criteriaVisit;

			// q.Value holds the same qlList instance, so adding q2 here still puts the subquery
			// into q's columns.
			qlList.Add(q2);

			var result = q.Run();
			if (result.Count > 0)
			{
				foreach (var objects in result)
				{
					// Only a call that has neither a cancellation nor a visit blocks booking;
					// cancelled or served calls on the same date are ignored.
					if (objects[1] == null && objects[2] == null)
					{
						ec = 1;
						em = "Внутренняя ошибка системы;";
						comment = $"Извините, запись невозможна. Пациент {patient} уже записан на: {ticket.TicketTime.Value.Date:dd.MM.yyyy}";
						return false;
					}
				}
			}
			#endregion

			#region создание записей
			// The entry and the call are created in the ticket's apartment.
			var sickCallEntry = (ENTRY_TO_SICK_CALL)ticket.Apartment.GetInstance(ENTRY_TO_SICK_CALL._Entity, true);
			var sickCall = (SICK_CALL_HOME)ticket.Apartment.GetInstance(SICK_CALL_HOME._Entity, true);

			//карта вызова
			sickCall.CallDate.Value = ticket.TicketTime.Value.Date;
			sickCall.CallTime.Value = ticket.TicketTime.Value;

			//Информация о паценте
			sickCall.LastName.Value = patient.LastName.Value;
			if (!patient.FirstName.IsNull)
			{
				sickCall.FirstName.Value = patient.FirstName.Value;
			}

			if (!patient.FatherName.IsNull)
			{
				sickCall.FatherName.Value = patient.FatherName.Value;
			}

			sickCall.Sex.Value = patient.Sex.Code.Value;

			// Age unit code: 1 with years, 2 with months, 3 with weeks when over 7 days, 4 with
			// days; for example 20 days gives Age 3 and AgeText "2" by integer division, and 7
			// days gives Age 4 and "7".
			var diff = U.GetDateTimeSpan(patient.Birthday.Value.Date, sysDate.Date);
			if (diff.Years > 0)
			{
				sickCall.Age.Value = 1;
				sickCall.AgeText.Value = diff.Years.ToString();
			}
			else if (diff.Months > 0)
			{
				sickCall.Age.Value = 2;
				sickCall.AgeText.Value = diff.Months.ToString();
			}
			else if (diff.Days > 7)
			{
				sickCall.Age.Value = 3;
				sickCall.AgeText.Value = (diff.Days / 7).ToString();
			}
			else
			{
				sickCall.Age.Value = 4;
				sickCall.AgeText.Value = diff.Days.ToString();
			}

			var scData = data.SickCallInfo;
			sickCall.Reason.Value = scData.Reason;

			var appData = scData.Applicant;
			sickCall.Phone.Value = appData.Phone;
			// Optional applicant fields are written only when non-empty, so empty input leaves
			// those fields unset; Phone is always copied.
			if (!string.IsNullOrEmpty(appData.Email))
			{
				sickCall.ApplicantEmail.Value = appData.Email;
			}

			if (!string.IsNullOrEmpty(appData.LastName))
			{
				sickCall.ApplicantLastName.Value = appData.LastName;
			}

			if (!string.IsNullOrEmpty(appData.FirstName))
			{
				sickCall.ApplicantFirstName.Value = appData.FirstName;
			}

			if (!string.IsNullOrEmpty(appData.FatherName))
			{
				sickCall.ApplicantFatherName.Value = appData.FatherName;
			}

			if (!string.IsNullOrEmpty(appData.SNILS))
			{
				sickCall.ApplicantSnils.Value = appData.SNILS;
			}

			// Call and entry reference each other here and at the next assignment to
			// SickCallBaseObject.
			sickCall.EntryToSickCall = sickCallEntry;
			sickCall.State = scData.State;
			sickCall.SickCallAddress = scData.Address;
			sickCall.CallLocation.Value = 1;
			sickCall.Patient = patient;

			sickCallEntry.SickCallBaseObject = sickCall;
			//информация о записи
			sickCallEntry.EntryDate.Value = ticket.TicketTime.Value.Date;
			sickCallEntry.Resource = (RESOURCE)scData.Post;
			sickCallEntry.EntryKind.Value = 0;
			// entryPlace is stored as given by the caller; CancelHouseCall also uses the value 6
			// to choose its texts.
			sickCallEntry.EntryPlace.Value = entryPlace;
			sickCallEntry.Ticket = ticket;

			//запись на приём
			if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, sickCallEntry, ticket))
			{
				// The failure detail comes from GetLastInfo; when it is not a string, the comment
				// is just the prefix.
				var info = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
				ec = 1;
				em = "Внутренняя ошибка системы;";
				comment = "Ошибка записи. " + info;
				return false;
			}
			visitTime = ticket.TicketTime.Value;
			duration = ticket.TimeLength.Value;
			// The EntryBaseID string returned here is what CancelHouseCall parses back into a
			// Guid.
			hcID = sickCallEntry.EntryBaseID.Value.ToString();
			ec = 0;
			em = null;
			return true;
			#endregion
		}

		#region Отмена записи на вызов врача 
		/// <summary>
		/// Rejects a malformed id, a missing entry, an already cancelled call and an already served
		/// call before running the delete process.
		/// </summary>
		public  bool CancelHouseCall(string session, string hcId, out int ec, out string em, out string errdescr, int entryPlace)
		{
			if (!U.GuidTryParse(hcId, out var id))
			{
				ec = 1;
				em = "внутренняя ошибка системы";
				errdescr = "Некорректный идентификатор записи.";
				return false;
			}
			QueryValueResult res;

			//запрос и определение принадлежности
			QueryValue q = new QueryValue
			{
				EntityName = ENTRY_TO_SICK_CALL._Entity,
				Top = 1,
				Condition = new Criteria(new Criterion(new Path(ENTRY_BASE.siaEntryBaseID), new ConstOperand(id))),
				Value = new LexemList(ENTRY_BASE.siaEntryBaseID, ENTRY_TO_SICK_CALL.sipSickCallBaseObject, new Path(ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.silSickCallCancel), new QueryValue
				{
					Top = 1,
					EntityName = AMBULANCE_DOCTOR_INSPECTION._Entity,
					Condition = new Criteria(new Criterion(VISIT.sipPost, new Path(ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }), new Criterion(VISIT.siaVisitDate, new Path(ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }),
						new Criterion(VISIT.sipAmbulanceEvent, new Path(ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 })),
					Value = new Path(VISIT.siaVisitID)
				}, new Path(ENTRY_TO_SICK_CALL.sipSickCallBaseObject, SICK_CALL_BASE.silSickCallAcceptLink))
			};
			// Columns: 0 entry id, 1 sick-call object, 2 cancellation via the accept link, 3 a
			// visit from the nested query, 4 the accept link; OwnerQueryLevel = 1 makes the nested
			// criteria read the accept link's resource, date and event from the outer row.
			res = q.Run();
			if (res.Count == 0)
			{
				ec = 1;
				em = "внутренняя ошибка системы";
				errdescr = "Запись с указанным идентификатором не существует.";
				return false;
			}
			if (res[0, 2] != null)
			{
				ec = 2;
				em = "отказ в проведении операции";
				errdescr = "Удаление вызова на дом: вызов уже отменен.";
				return false;
			}
			if (res[0, 3] != null)
			{
				ec = 2;
				em = "отказ в проведении операции";
				errdescr = "Удаление вызова на дом: вызов уже обслужен.";
				return false;
			}

			// Columns 0 and 1 are cast to Guid directly; they come from the entry row that the
			// query found.
			var sickCallEntry = (ENTRY_TO_SICK_CALL)BaseObject.GetInstance(ENTRY_TO_SICK_CALL._Entity, (Guid)res[0, 0]);
			var sickCall = (SICK_CALL_HOME)sickCallEntry.Apartment.GetInstance(SICK_CALL_HOME._Entity, (Guid)res[0, 1]);

			//определяем процесс удаления записи
			Process p = null;
			// With an accept link, the delete process runs on that link and receives the original
			// entry as an ENTRY_BASE parameter; otherwise it runs on the entry itself.
			if (res[0, 4] != null)
			{
				p = RegistrationEntryProcess.DeleteEntryProcess((ENTRY_BASE)(SICK_CALL_ACCEPT_LINK)sickCallEntry.Apartment.GetInstance(SICK_CALL_ACCEPT_LINK._Entity, (Guid)res[0, 4]), entryPlace);
				p.SetParameterValue(ENTRY_BASE._Entity, sickCallEntry);
			}
			else p = RegistrationEntryProcess.DeleteEntryProcess(sickCallEntry, entryPlace);

			// The cancellation is linked to the sick call; entryPlace 6 selects the portal texts,
			// and any other value selects the call-centre texts.
			var cancelInfo = (SICK_CALL_CANCEL)sickCallEntry.Apartment.GetInstance(SICK_CALL_CANCEL._Entity, true);
			//причина отмены вызова
			cancelInfo.TypeDeleteReason.Value = 1;
			cancelInfo.Reason.Value = entryPlace == 6 ? "Запрос пользователя портала гос услуги." : "Запрос колл-центра.";
			cancelInfo.CancelPerson.Value = entryPlace == 6 ? "Пользователь портала гос. услуги." : "Колл-центр.";
			cancelInfo.SickCallBase = sickCall;
			cancelInfo.CancelDate.Value = LocalConfiguration.GetDateTime();
			// The cancellation is saved as the delete process's sub-process, not on its own.
			p.SetParameterValue("SubProcess", SaveProcess.Create(cancelInfo));
			var r = p.Run();
			// Only an explicit false result is a failure, with detail from ProcessParam1; a result
			// that is not a bool falls through to success.
			if (r[p] is bool b)
			{
				if (b == false)
				{
					var lastInfo = r["ProcessParam1"] as string;
					ec = 2;
					em = "отказ в проведении операции";
					errdescr = "Ошибка удаления записи. " + lastInfo;
					return false;
				}
			}
			ec = 0;
			em = null;
			errdescr = null;

			return true;
		}
		#endregion


		/// <summary>
		/// Wraps one item in an array and uses the list overload.
		/// </summary>
		internal void UpdateSickCallStatus(USData data)
		{
			UpdateSickCallStatus(new[] { data });
		}
		internal void UpdateSickCallStatus(IList<USData> data)
		{
			// When no exchange name is configured, nothing is published and no error is raised.
			var exchangeName = GetExchangeName(Fe3Exchange.fer3);
			if (!string.IsNullOrEmpty(exchangeName))
			{
				foreach (var uslist in data)
				{
					// Each item is published separately, so a failure on one is traced and the
					// loop goes on with the next.
					try
					{
						// Sets Service on the caller's object before serializing, so the message
						// carries the operation name.
						uslist.Service = USDataService.UpdateSickCallStatus;
						// Ignoring reference loops keeps the serializer from throwing on cyclic
						// object graphs.
						var settings = new JsonSerializerSettings()
						{
							ReferenceLoopHandling = ReferenceLoopHandling.Ignore
						};
						var msg = JsonConvert.SerializeObject(uslist, Formatting.None, settings);
						var hs = _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>();
						// Published with routing key "fer3" and the operation name as the last
						// argument, as UTF-8 JSON.
						hs.Publish(exchangeName, "fer3", Encoding.UTF8.GetBytes(msg), "UpdateSickCallStatus");
					}
					catch (Exception e)
					{
						TraceWrapper.WriteLine("UpdateSickCallStatus.Publish | Exception: " + e.Message);
					}
				}
			}
		}

		/// <summary>
		/// Same publishing steps as the list overload, for one item; exceptions are traced, not
		/// rethrown.
		/// </summary>
		internal void UpdateBookingDetails(USData data)
		{
			var exchangeName = GetExchangeName(Fe3Exchange.fer3);
			if (!string.IsNullOrEmpty(exchangeName))
			{
				try
				{
					data.Service = USDataService.UpdateBookingDetails;
					var settings = new JsonSerializerSettings()
					{
						ReferenceLoopHandling = ReferenceLoopHandling.Ignore
					};
					var msg = JsonConvert.SerializeObject(data, Formatting.None, settings);
					var hs = _rabbitMQPublishHolder.Get<RabbitMQPublishHolder>();
					hs.Publish(exchangeName, "fer3", Encoding.UTF8.GetBytes(msg), "UpdateBookingDetails");
				}
				catch (Exception e)
				{
					TraceWrapper.WriteLine("UpdateBookingDetails.Publish | Exception: " + e.Message);
				}
			}
		}
	}
}
