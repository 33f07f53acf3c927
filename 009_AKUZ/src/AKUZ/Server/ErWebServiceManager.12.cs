/*
 * Finds patients for the house-call service and lets callers book a doctor's home visit.
 * GetPatientCondition builds the query condition for FindPatient, which runs it, can retry with a
 * policy-only search, and settles duplicates by surname and then SNILS. GetValidatePatientInfo
 * runs a stricter search by special-case flags, full name, birth date and sex, narrows the rows by
 * SNILS and OMS policy, and stores the chosen patient in a house-call session for sessionId.
 * GetHouseCallScheduleInfo needs a session whose SickCallInfo is set and whose Post matches the
 * requested resource, and returns the free call tickets. UpdateAppointmentStatus publishes status
 * updates to RabbitMQ through SendRabbit.
 */
using PriteTra.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.Remote.Client;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using VCLib.Common;
using VCLib.Entities;
using RabbitMQ.Client;
using System.Net.Sockets;
using System.Net.Http;
using RabbitMQ.Client.Events;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using VCLib.Common.Logging;
using VCLib.Crypto.Certificat;
using VCLib.Common.TimeoutConnection;
using VCLib.WebApi;

namespace AKUZ.Server
{
	/// <summary>
	/// Менеджер веб-сервиса ер3
	/// </summary>
	partial class ErWebServiceManager : HolderBase
    {
		#region Методы
		/// <summary>
		/// Формирует условие запроса по данным пациента
		/// </summary>
		/// <param name="patientData"> Параметры пациента</param>
		/// <returns>Условие запроса</returns>
		private static Criteria GetPatientCondition(PatientData patientData)
		{
			// Birth date is always part of the condition; the policy and SNILS alternatives go
			// into a separate disjunction built below.
			Criteria condition = new Criteria();
			condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(patientData.Birth_Date)));

			// A disjunction, so a patient matches on either the policy or the SNILS; it is only
			// attached when at least one of them was supplied.
			Criteria subCondition = new Criteria(ConditionType.DisjunctionOperation);

			if (!string.IsNullOrEmpty(patientData.OMS_Number))
			{
				//= Условие для полиса
				CriterionChildExists pathPolicy = new CriterionChildExists();
				// The child-exists criterion requires the patient to have at least one AKUZ.POLICY
				// record that satisfies conditionPolicy.
				pathPolicy.Path = new Path(PATIENT.sicPolicys);
				pathPolicy.EntityName = "AKUZ.POLICY";

				Criteria conditionPolicy = new Criteria();
				conditionPolicy.Add(new Criterion(new Path(POLICY.siaNumber), new ConstOperand(patientData.OMS_Number)));

				if (!string.IsNullOrEmpty(patientData.OMS_Series))
				{
					conditionPolicy.Add(new Criterion(new Path(POLICY.siaSerial), new ConstOperand(patientData.OMS_Series)));
				}
				// The policy form comes from the number length: 9 characters gives 4, 16 gives 2,
				// any other length gives 1; for example a 16-digit number searches form 2.
				// OMS_Number is non-empty here, so the null-conditional never yields null.
				int pf = patientData.OMS_Number?.Length == 9 ? 4 : patientData.OMS_Number?.Length == 16 ? 2 : 1;
				// StepAs narrows the path to AKUZ.OMS_POLICY to reach PolicyForm, and the next
				// criterion also restricts the object type to that entity.
				conditionPolicy.Add(new Criterion(new Path(new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm), new ConstOperand(pf)));
				conditionPolicy.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.OMS_POLICY").Index)));

				pathPolicy.Condition = conditionPolicy;
				subCondition.Add(pathPolicy);
			}

			if (!string.IsNullOrEmpty(patientData.SNILS))
			{
				// An 11-character SNILS is reformatted by inserting from right to left, so earlier
				// positions stay valid: "12345678901" becomes "123456789 01", then "123456-789
				// 01", then "123-456-789 01". Other lengths are passed through unchanged.
				subCondition.Add(new Criterion(new Path(PATIENT.sipSNILS), new ConstOperand(patientData.SNILS.Length == 11 ? patientData.SNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-") : patientData.SNILS)));
			}

			// An empty disjunction is not added, so with neither policy nor SNILS only birth date
			// and name apply.
			if (subCondition.Count > 0)
			{
				condition.Add(subCondition);
			}
			if (!string.IsNullOrEmpty(patientData.Last_Name))
			{
				// The LIKE pattern is "%" + NBSP + first name + NBSP + middle name, with ё/Ё
				// turned into е, so it matches names ending with those parts. The last name itself
				// is not in the pattern; FindPatient compares it afterwards when several rows come
				// back.
				condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(Regex.Replace(string.Format("%{0}{1}{2}{3}", '\u00A0', patientData.First_Name, '\u00A0', patientData.Middle_Name), "[ёЁ]", "е")), CriterionOperator.Like));
			}
			return condition;
		}

		/// <summary>
		/// Поиск пациента по его данным
		/// </summary>
		/// <param name="ec">Код ошибки</param>
		/// <param name="em">Сообщение об ошибки</param>
		/// <param name="patientData">Параметры пациента</param>
		/// <param name="registration">признак регистрации</param>
		/// <param name="ignoreDublicatePatient">Игнорировать дубликаты пациентов</param>
		/// <returns>Пациент</returns>
		private static PATIENT FindPatient(PatientData patientData, out string ec, out string em, bool registration = false, bool addPolicySearch = false, bool ignoreDublicatePatient = false)
		{
			// Normalises SNILS on the caller's patientData object, so the comparison with stored
			// SNILS values further down uses the same dashed form. GetPatientCondition then sees
			// 14 characters and leaves it as is.
			if (!string.IsNullOrEmpty(patientData.SNILS))
			{
				if (patientData.SNILS.Length == 11)
					patientData.SNILS = patientData.SNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-");
			}
			Criteria patientCondition = GetPatientCondition(patientData);
			Query query = new Query("AKUZ.PATIENT", patientCondition);
			// Without a last name the name criterion is not added at all, so the result is capped
			// at 10 rows.
			if (string.IsNullOrEmpty(patientData.Last_Name))
				query.Top = 10;
			query.ReturnAttributes.Add(PATIENT.siaPatientID);
			query.ReturnAttributes.Add(PATIENT.siaLastName);
			query.ReturnAttributes.Add(PATIENT.sipSNILS);
			query.ReturnAttributes.Add(PATIENT.siaBirthday);
			query.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
			if (registration)
			{
				query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichStatus));
				query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
				query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
				query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
				query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
				query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichProfile));
			}
			// Read-uncommitted isolation lets this read see rows other transactions have not yet
			// committed.
			query.IsolationLevel = IsolationLevel.ReadUncommitted;

            QueryResult result = query.Run();
			// The fallback runs only when the first search found nothing and addPolicySearch was
			// requested. It searches by birth date plus policy alone, ignoring SNILS and name.
			if (result.Count == 0 & addPolicySearch)
			{
				Criteria condition = new Criteria();
				condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(patientData.Birth_Date)));
				patientCondition = condition;
				//= Условие для полиса
				CriterionChildExists policyExist = new CriterionChildExists();
				policyExist.Path = new Path(PATIENT.sicPolicys);
				policyExist.EntityName = "AKUZ.POLICY";

				Criteria policyCondition = new Criteria();
				policyCondition.Add(new Criterion(new Path(POLICY.siaNumber), new ConstOperand(patientData.OMS_Number)));
                        if (!string.IsNullOrEmpty(patientData.OMS_Series))
                        {
					policyCondition.Add(new Criterion(new Path(POLICY.siaSerial), new ConstOperand(patientData.OMS_Series)));
                        }
                        else
                        {
					// Without a series, a criterion on policy form 1 with an extra flag argument
					// takes the place of the series criterion.
					policyCondition.Add(new Criterion(new Path(new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm), new ConstOperand(1), true));
                        }
				policyCondition.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.OMS_POLICY").Index)));

				// Guardian policies are excluded from the fallback match.
				policyCondition.Add(new Criterion(new Path(POLICY.siaIsGuardian), new ConstOperand(false)));
				policyExist.Condition = policyCondition;

				condition.Add(policyExist);
				query = new Query("AKUZ.PATIENT", condition);
				// Two rows are enough to tell a unique match from an ambiguous one.
				query.Top = 2;
				query.ReturnAttributes.Add(PATIENT.siaPatientID);
				query.ReturnAttributes.Add(PATIENT.sipSNILS);
				query.ReturnAttributes.Add(PATIENT.siaBirthday);
				query.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
				if (registration)
				{
					query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sichStatus));
					query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
					query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
					query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
					query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichProfile));
				}
				query.IsolationLevel = IsolationLevel.ReadUncommitted;

				result = query.Run();
			}
			PATIENT patient = null;
			// A single row is accepted without further checks.
			if (result.Count == 1)
				patient = (PATIENT)result[0];
			else
			{
				// если не найдено пациентов
				if (result.Count == 0)
				{
					ec = "PATIENT_NOT_FOUND";
					em = "Пациент с заданными параметрами не найден";
					return null;
				}
				// если найдено больше одного пациента с указанными данными - Фамилия+Имя+Отчество+ДатаРождения
				else if (result.Count > 1)
				{
					// отбираем по фамилии
					List<PATIENT> patients = new List<PATIENT>();
					// When several rows match, the first filter keeps rows whose last name equals
					// the requested one, ignoring case with invariant culture.
					if (!string.IsNullOrEmpty(patientData.Last_Name))
					{
						foreach (PATIENT p in result)
						{
							if (StringComparer.InvariantCultureIgnoreCase.Compare(p.LastName.Value, patientData.Last_Name) == 0)
								patients.Add(p);
						}
					}
					if (patients.Count == 1)
					{
						patient = patients[0];
					}
					else
					{
						// ищем по СНИЛСу
						if ((patientData.SNILS ?? string.Empty).Trim().Length > 0)
						{
							foreach (PATIENT p in result)
							{
								if (p.SNILS != null && StringComparer.InvariantCultureIgnoreCase.Compare(p.SNILS.SnilsID.Value, patientData.SNILS) == 0)
								{
									if (patient != null)
									{
										patient = null;
										break;
									}
									patient = p;
								}
							}
						}
						// если нашли одного - принимаем его
						if (patient == null)
						{
							// With ignoreDublicatePatient the first surname match is taken if
							// there were several, otherwise the first row of the result, which
							// also covers zero surname matches.
							if (ignoreDublicatePatient)
							{
								patient = patients.Count > 1 ? patients[0] : (PATIENT)result[0];
							}
							else
							{
								ec = "PATIENT_NOT_FOUND";
								em = "Данные пациента не являются уникальными";
								return null;
							}
						}
					}
				}
			}

			// Success clears both error outputs; failure paths return earlier with ec
			// "PATIENT_NOT_FOUND".
			ec = null;
			em = null;
			return patient;
		}

		/// <summary>
		/// Обработка запросов по вызову врача на дом
		/// </summary>
		/// <param name="data">данные о запросе</param>
		internal void UpdateAppointmentStatus(USData data)
		{
			// Every Fe3Exchange value is visited and only those with a non-empty exchange name are
			// published to. The same data object is overwritten on each pass, so after the loop it
			// carries the last endpoint used.
			foreach(Fe3Exchange ex in Enum.GetValues(typeof(Fe3Exchange)))
			{
				var exchangeName = GetExchangeName(ex);
                if (exchangeName != null && exchangeName.Length > 0)
                {
					data.Service = USDataService.UpdateAppointmentStatus;
					data.EndpointConfigName = Endpoints[(int)ex];
					SendRabbit(data, exchangeName);
				}
			}
		}
		/// <summary>
		/// Serialises with reference loops ignored, so cyclic object graphs do not throw. Any
		/// exception is logged and not rethrown, so one failing exchange does not stop the loop in
		/// UpdateAppointmentStatus.
		/// </summary>
		private void SendRabbit(USData data, string exchangeName)
		{
            try
            {
				JsonSerializerSettings set = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore };
				var response = JsonConvert.SerializeObject(data, Formatting.None, set);
				_rabbitMQPublishHolder.Get<RabbitMQPublishHolder>().Publish(exchangeName, "fer3", Encoding.UTF8.GetBytes(response), "UpdateAppointmentStatus");
			}
            catch (Exception e)
            {
				TraceWrapper.WriteLine("Publish | Exception: " + e.Message, "UpdateAppointmentStatus", LogLevel.Error);
			}
        }

		/// <summary>
		/// Получает информацию по параметрам пациента
		/// </summary>
		/// <param name="sessionId">ИД сессии</param>
		/// <param name="patientData">Пациент</param>
		/// <param name="ec">Код ошибки</param>
		/// <param name="em">Сообщение об ошибки</param>
		/// <param name="sickCallInfo">Информация для хранения в сессии</param>
		/// <returns>Данная сессии</returns>
		internal bool GetValidatePatientInfo(string sessionId, PatientData patientData, out int ec, out string em, out SickCallData sickCallInfo, int entryPlace)
		{
			PATIENT patient = null;
			// Assigned first because it is an out parameter and every return path, including the
			// failures, must leave it set.
			sickCallInfo = new SickCallData();

			var condition = new Criteria();
			// Each of these three criteria keeps rows whose SpecialCase, bitwise-ANDed with the
			// choice value, equals that choice, meaning the flags for 64, 2 and 4 must be set.
			condition.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = PATIENT.sichSpecialCase, Operand2 = new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase") }, new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), CriterionOperator.Equal));
			condition.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = PATIENT.sichSpecialCase, Operand2 = new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase") }, new ChoiceOperand(2, "AKUZ.PATIENT", "SpecialCase"), CriterionOperator.Equal));
			condition.Add(new Criterion(new MathOperator() { Sign = "&", Operand1 = PATIENT.sichSpecialCase, Operand2 = new ChoiceOperand(4, "AKUZ.PATIENT", "SpecialCase") }, new ChoiceOperand(4, "AKUZ.PATIENT", "SpecialCase"), CriterionOperator.Equal));
			// The pattern is last%NBSP first%NBSP middle% with ё replaced by е; for "Иванов",
			// "Пётр", "Ильич" it becomes "Иванов%" NBSP "Петр%" NBSP "Ильич%".
			condition.Add(new Criterion(new Path(PATIENT.siaFIO), new ConstOperand(Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', patientData.Last_Name, patientData.First_Name, patientData.Middle_Name), "[ёЁ]", "е")), CriterionOperator.Like));
			condition.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(patientData.Birth_Date)));

            // Requests with entryPlace 5 skip the sex filter entirely.
            if (entryPlace != 5)
            {
				// Latin "M" and Cyrillic "М" in any case mean male (code 1); any other value,
				// including null, is looked up as code 2.
				bool male = StringComparer.InvariantCultureIgnoreCase.Compare(patientData.Sex, "M") == 0 || StringComparer.InvariantCultureIgnoreCase.Compare(patientData.Sex, "М") == 0;
				ENUMS sex = (ENUMS)_enumHolder.Get<EnumHolder>()["Sex", male ? 1 : 2, null];
				// A missing sex enum returns error code 1 with the generic "no data" message and
				// only the log names the cause.
				if (sex == null)
				{
					ec = 1;
					em = "по запросу данных не найдено";
					TraceWrapper.WriteLine("В системе не найден справочник пола", "fer3.mis", LogLevel.Error);
					return false;
				}
				condition.Add(new Criterion(new Path(PATIENT.sipSex), new ConstOperand(sex.EnumID.Value)));
			}
			Query query = new Query("AKUZ.PATIENT", condition);
			query.ReturnAttributes.Add(PATIENT.siaPatientID);
			query.ReturnAttributes.Add(PATIENT.sipSNILS);
			query.ReturnAttributes.Add(PATIENT.siaLastName);
			query.ReturnAttributes.Add(PATIENT.siaFirstName);
			query.ReturnAttributes.Add(PATIENT.siaFatherName);
			query.ReturnAttributes.Add(PATIENT.siaBirthday);
			query.ReturnAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaCode));
			query.ReturnAttributes.Add(new Path(PATIENT.sipRegistration, REGISTRATION.sipState));
			query.ReturnAttributes.Add(new Path(PATIENT.sipAddressReal));
			query.ReturnAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaNumber));
			query.ReturnAttributes.Add(new Path(PATIENT.sipPolicyOMS, POLICY.siaSerial));
			query.ReturnAttributes.Add(new Path(PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));

			QueryResult result = query.Run();

			if (result.Count == 0)
			{
				ec = 1;
				em = "по запросу данных не найдено";
				return false;
			}
			IEnumerable enumerable = null;
			// SNILS narrowing: no SNILS match falls back to all rows, exactly one is accepted at
			// once, and several narrow the candidates to those rows.
			if ((patientData.SNILS ?? string.Empty).Trim().Length > 0)
			{
				List<PATIENT> patients = new List<PATIENT>();
				foreach (PATIENT p in result)
				{
					if (p.SNILS != null && StringComparer.InvariantCultureIgnoreCase.Compare(p.SNILS.SnilsID.Value, patientData.SNILS) == 0)
					{
						patients.Add(p);
					}
				}
				if (patients.Count == 0)
				{
					enumerable = result;
				}
				else if (patients.Count == 1)
				{
					patient = patients[0];
				}
				else
				{
					enumerable = patients;
				}
			}
			else
			{
				enumerable = result;
			}
			if (patient == null)
			{
				// Policy matching needs an equal number; for form 1 the series must also match,
				// for other forms the number alone is enough. A second hit resets to null and
				// stops.
				foreach (PATIENT p in enumerable)
				{
					var pol = p.GetAttribute(PATIENT.sipPolicyOMS) as OMS_POLICY;
					if (pol != null && !pol.Number.IsNull && pol.Number.Value == patientData.OMS_Number)
					{
						if (pol.PolicyForm.Value != 1 || (!pol.Serial.IsNull && pol.Serial.Value == patientData.OMS_Series))
						{
							if (patient != null)
							{
								patient = null;
								break;
							}
							patient = p;
						}
					}
				}
				// Both no policy match and more than one match end here with code 4.
				if (patient == null)
				{
					ec = 4;
					em = "найдено более одного пациента с таким данными";
					return false;
				}
			}
			sickCallInfo.Patient = patient;
			sickCallInfo.Reason = patientData.Reason;

			// The session created for sessionId keeps sickCallInfo, and GetHouseCallScheduleInfo
			// reads it back through TryGetSessionHouseCall.
			CreateSessionHouseCall(sessionId, out SessionDataHouseCall data);
			data.SickCallInfo = sickCallInfo;

			ec = 0;
			em = null;

			return true;
		}

		/// <summary>
		/// Получает информацию о расписании доступном для вызова врача на дом
		/// </summary>
		/// <param name="sessionID">Код сессии</param>
		/// <param name="resID">Код ресурса</param>
		/// <param name="startDate">Дата начала интервала</param>
		/// <param name="endDate">Дата окончания интервала</param>
		/// <param name="ec">Код ошибки</param>
		/// <param name="em">Сообщение об ошибке</param>
		/// <param name="result">Результат</param>
		/// <returns>Успешность</returns>
		internal bool GetHouseCallScheduleInfo(string sessionID, int resID, DateTime startDate, DateTime endDate, out int ec, out string em, out List<object[]> result)
		{
			// Initialised first so callers receive an empty list instead of null on failure.
			result = new List<object[]>();
			// Code 3 covers both a missing session and a session without patient data.
			if (!TryGetSessionHouseCall(sessionID, out SessionDataHouseCall data) || data.SickCallInfo == null)
			{
				ec = 3;
				em = "истекло время ожидания сессии";
				return false;
			}
			// The requested resource must be the Post resource stored in the session; otherwise
			// code 1 is returned.
			if (data.SickCallInfo.Post == null || data.SickCallInfo.Post.ResourceID.Value != resID)
			{
				ec = 1;
				em = "по запросу данных не найдено";
				TraceWrapper.WriteLine("Неверный идентификатор ресурса", "fer3.mis", LogLevel.Error);
				return false;
			}
			DateTime dt = AKUZ.Entities.LocalConfiguration.GetDateTime();
			Criteria cr = new Criteria();
			// Tickets must be in category 1 or 2, be of type AKUZ.CALL_DOCTOR_TICKET, have no
			// entry base, and belong to a schedule of the requested resource.
			cr.Add(new Criterion(new Path(TICKET.sichCategory), new LexemList(new ChoiceOperand(1, "AKUZ.TICKET", "Category"), new ChoiceOperand(2, "AKUZ.TICKET", "Category")), CriterionOperator.In));
			cr.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.CALL_DOCTOR_TICKET"), CriterionOperator.Is));
			cr.Add(new Criterion(new Path(TICKET.sipEntryBase), new ConstOperand(null)));
			cr.Add(new Criterion(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new ConstOperand(resID)));

			// The window starts now if the current hour is 13 or earlier, otherwise at midnight
			// tomorrow, and ends at 23:59 tomorrow. At 10:30 on day D it is D 10:30 to D+1 23:59;
			// at 14:05 it is D+1 00:00 to D+1 23:59.
			cr.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(dt.Hour <= 13 ? dt : dt.Date.AddDays(1)), CriterionOperator.GreaterOrEqual));
			cr.Add(new Criterion(new Path(TICKET.siaTicketTime), new ConstOperand(dt.Date.AddDays(2).AddMinutes(-1)), CriterionOperator.LessOrEqual));
			var q = new QueryValue("AKUZ.TICKET", cr);
			// Each row holds ticket ID, ticket time and length, and it is sorted by column 1, the
			// ticket time.
			q.Value = new LexemList(TICKET.siaTicketID, TICKET.siaTicketTime, TICKET.siaTimeLength);
			var res = q.Run();
			res.Sort(new int[] { 1 });
			
			// Rows are copied unchanged into the output list.
			foreach (object[] array in res)
			{
				result.Add(array);
			}

			ec = 0;
			em = null;
			return true;
		}
		#endregion Методы
	}
}
