/*
 * Implements the web-service holder that caches configuration flags, keeps per-session state for
 * three kinds of client sessions and looks up patients for appointment booking. Parameters are
 * read through CI on first access and cached in fields, and OnStop clears those fields so values
 * are re-read after the next start. OnStart queues a background sweep that removes sessions idle
 * for more than SessionTimeout minutes, and OnStop signals it to end. Session lookups refresh a
 * last-activity timestamp, so only sessions that nobody touches expire. GetPatientInfo resolves a
 * patient from identity data and stores the result in a Fer3 session keyed by the caller's session
 * id.
 */
using AKUZ.Entities;
using AKUZ.Server.RPGU;
using AKUZ.Server.RPGU_N;
using EHR.Documents;
using EHR.Entities;
using EHR.Server;
using FIAS.Entities;
using FIAS.Server;
using PriteTra.Common;
using PriteTra.Data;
using PriteTra.DataAccessLayer;
using PriteTra.DataExchanges;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Management.Entities;
using PriteTra.User;

using MongoDB.Bson;
using MongoDB.Driver;

using OBSC.Entities;

using PHARM.Entities;
using PHARM.Server;

using Recipe.Common;

using RestSharp;

using STOR.Server;
using STOR.Server.STIR;

using VCLib.Common;
using VCLib.Common.ORM;
using VCLib.Entities;
using VCLib.Server;
using VCLib.Entities.RestApi;
using VCLib.Smev;
using VCLib.Server.Audit.Contracts;
using VCLib.Server.Audit;
using VCLib.SDProcessing;
using VCLib.Tools;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Threading;

using RabbitMQ.Client;

#pragma warning disable IDE1006 // Стили именования

namespace AKUZ.Server
{
	internal partial class ErWebServiceManager : HolderBase
	{
		/// <summary>
		/// The code and the name form a pair, and are kept together as constants because they are
		/// used as a unit wherever the service is referenced.
		/// </summary>
		internal const string CovidMedicalServiceCode = "B04.014.004";
		internal const string CovidMedicalServiceName = "Вакцинация от COVID-19";

		internal const string DispMedicalServiceCode = "B04.047.002";
		internal const string DispMedicalServiceName = "Профилактический прием (осмотр, консультация) врача-терапевта (углубленная диспансеризация)";

		internal const string DispensarySpec_Id = "999";

		/// <summary>
		/// The component infos are resolved in Initialize from the provider and kept for the
		/// holder's lifetime.
		/// </summary>
		private ComponentInfo _lpuSettingsHolder;
		private ComponentInfo _workerHolidayHolder;
		private ComponentInfo _rabbitMQPublishHolder;
		private ComponentInfo _enumHolder;
		private ComponentInfo _fer3SendHolder;

		/// <summary>
		/// The field holds a boxed bool, with null meaning "not computed yet", so the getter can
		/// cache a false result as well as a true one.
		/// </summary>
		private object _isRegCallbackEnabled;
		internal bool IsRegCallbackEnabled {
			get {
				if (_isRegCallbackEnabled == null) {
					try {
						// The flag is enabled when either condition holds, and RpguRegion is only
						// read when EpExists returns false.
						_isRegCallbackEnabled = Fer3SendHolder.EpExists(8) || RpguRegion == "16";
					} catch (Exception ex) {
						// Any failure is logged and cached as false, so the check is not retried
						// until OnStop resets the field to null.
						TraceWrapper.WriteLine(ex.ToString(), "ErWebServiceManager", VCLib.Common.Logging.LogLevel.Error);
						_isRegCallbackEnabled = false;
					}
				}
				return (bool)_isRegCallbackEnabled;
			}
		}

		private string rpguRegion;
		internal string RpguRegion {
			get {
				if (rpguRegion == null) {
					// A missing parameter is stored as an empty string rather than null, so it is
					// cached and not looked up on every access.
					rpguRegion = CI.GetParameterValue("RpguRegion") ?? string.Empty;
				}
				return rpguRegion;
			}
		}

		private string rpguRegistrations;
		internal bool RpguRegistrations {
			get {
				if (rpguRegistrations == null) {
					rpguRegistrations = CI.GetParameterValue("RpguRegistrations") ?? string.Empty;
				}
				// Only the exact value "1" enables the flag; any other value, or a missing
				// parameter, leaves it off. The same pattern holds for the flags below.
				return rpguRegistrations == "1";
			}
		}

		private string addPolicySearch;
		internal bool AddPolicySearch {
			get {
				if (addPolicySearch == null) {
					addPolicySearch = CI.GetParameterValue("AddPolicySearch") ?? string.Empty;
				}
				return addPolicySearch == "1";
			}
		}

		private string ignoreDublicatePatient;
		internal bool IgnoreDublicatePatient {
			get {
				if (ignoreDublicatePatient == null) {
					ignoreDublicatePatient = CI.GetParameterValue("IgnoreDublicatePatient") ?? string.Empty;
				}
				return ignoreDublicatePatient == "1";
			}
		}

		private string checkFreeTicketsOnSpec;
		internal bool CheckFreeTicketsOnSpec {
			get {
				if (checkFreeTicketsOnSpec == null) {
					checkFreeTicketsOnSpec = CI.GetParameterValue("CheckFreeTicketsOnSpec") ?? string.Empty;
				}
				return checkFreeTicketsOnSpec == "1";
			}
		}

		private string checkFreeTicketsOnMO;
		internal bool CheckFreeTicketsOnMO {
			get {
				if (checkFreeTicketsOnMO == null) {
					checkFreeTicketsOnMO = CI.GetParameterValue("CheckFreeTicketsOnMO") ?? string.Empty;
				}
				return checkFreeTicketsOnMO == "1";
			}
		}

		private int? actualReferralMonths;
		internal int ActualReferralMonths {
			get {
				if (!actualReferralMonths.HasValue) {
					var actualReferralMonthsStr = CI.GetParameterValue("ActualReferralMonths");
					// A missing, empty or non-numeric value falls back to 1, so "3" gives 3 and
					// "abc" gives 1. A negative number passes through unchanged.
					if (actualReferralMonthsStr != null && actualReferralMonthsStr.Length > 0 && int.TryParse(actualReferralMonthsStr, out var actualReferralMonthsInt)) {
						actualReferralMonths = actualReferralMonthsInt;
					} else {
						actualReferralMonths = 1;
					}
				}

				return actualReferralMonths.Value;
			}
		}

		private string excludeLabResearch;
		internal bool ExcludeLabResearch {
			get {
				if (excludeLabResearch == null) {
					excludeLabResearch = CI.GetParameterValue("ExcludeLabResearch") ?? string.Empty;
				}
				return excludeLabResearch == "1";
			}
		}

		private string unidentifiedPatients;
		internal bool UnidentifiedPatients {
			get {
				if (unidentifiedPatients == null) {
					unidentifiedPatients = CI.GetParameterValue("UnidentifiedPatients") ?? string.Empty;
				}
				return unidentifiedPatients == "1";
			}
		}

		#region Для очистки списка приемов при отмене записи
		/// <summary>
		/// Parameter names and their cached values sit in parallel arrays indexed by the enum
		/// value. A missing parameter is cached as an empty string, and OnStop discards the cache.
		/// </summary>
		private string GetExchangeName(Fe3Exchange fe3Exchange) {
			if (ExchangeValues[(int)fe3Exchange] == null) {
				ExchangeValues[(int)fe3Exchange] = CI.GetParameterValue(ErWebServiceManager.ExchangeNames[(int)fe3Exchange]) ?? string.Empty;
			}

			return ExchangeValues[(int)fe3Exchange];
		}
		#endregion

		/// <summary>
		/// Текущий экземпляр обработчика для сервиса
		/// </summary>
		public static ErWebServiceManager CurrentHolder;

		/// <summary>
		/// Интервал удаления устаревших элементов сессий.
		/// </summary>
		private const int SessionTimeout = 16;//минут

		#region Сеанс Fer3
		/// <summary>
		/// Each dictionary is keyed by the caller's session id. The sweep thread and request
		/// threads touch these dictionaries concurrently, which is why they are concurrent
		/// collections.
		/// </summary>
		private ConcurrentDictionary<string, SessionDataFer3> sessionsFer3 = new ConcurrentDictionary<string, SessionDataFer3>();
		private ConcurrentDictionary<string, SessionDataFer3N> sessionsFer3N = new ConcurrentDictionary<string, SessionDataFer3N>();
		private ConcurrentDictionary<string, SessionDataHouseCall> sessionsHouseCall = new ConcurrentDictionary<string, SessionDataHouseCall>();
		#endregion

		/// <summary>
		/// Признак остановки обработчика.
		/// </summary>
		private ManualResetEvent stopEvent = new ManualResetEvent(true);

		/// <summary>
		/// The newest instance always replaces the static CurrentHolder, so if several instances
		/// are constructed, code using CurrentHolder sees the last one.
		/// </summary>
		public ErWebServiceManager() {
			Description = "";
			CurrentHolder = this;
		}

		public override IList<ComponentKey> GetReferences() {
			IList<ComponentKey> list = base.GetReferences();
			// The dependency on the LPU settings holder is declared here, while Initialize
			// resolves four more holders through the same provider.
			list.Add(LpuSettingsHolder.Key);
			return list;
		}

		public override void Initialize(ComponentInfo info) {
			base.Initialize(info);
			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
			_workerHolidayHolder = info.Provider.GetComponentInfo(WorkerHolidayHolder.Key);
			_rabbitMQPublishHolder = info.Provider.GetComponentInfo(RabbitMQPublishHolder.Key);
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
			_fer3SendHolder = info.Provider.GetComponentInfo(Fer3SendHolder.Key);
		}

		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> list = base.GetProcessKeys();
			// This subscribes the holder to the process that Prepare handles, and the two names
			// must match or Prepare aborts the process.
			list.Add(new ProcessKey("CallUpdateAppointmentStatus", null));
			return list;
		}

		public override void Prepare(Process process, ProcessOutput processOutput) {
			if (process.Name == "CallUpdateAppointmentStatus") {
				CallUpdateAppointmentStatus(process, processOutput);
				return;
			}
			process.Abort("Обработчик подписан на неизвестный процесc.");
		}

		protected override void OnStart(Dictionary<string, object> data) {
			// The event starts signalled, meaning stopped. WaitOne(0) returns false only after
			// Reset, which shows that a previous OnStart ran without a matching OnStop.
			if (!stopEvent.WaitOne(0)) { // если событие сброшено, обработчик уже стартован
				throw new Exception("Холдер ErWebServiceManager уже стартован.");
			}

			base.OnStart(data);

			stopEvent.Reset(); // включаем событие стопа
			// The sweep loop exits once OnStop sets the event. If the sweep ends because of an
			// exception, the event stays reset, so a new OnStart still throws until OnStop runs.
			ThreadPool.QueueUserWorkItem(CleanInactiveUsers); // дополнительный поток для удаления неактивных сеансов
		}

		protected override void OnStop() {
			base.OnStop();

			stopEvent.Set(); // посылаем событие завершения потоков
			_isRegCallbackEnabled = null;

			// Replacing the array with a fresh one of the same length makes every GetExchangeName
			// call read its parameter again after a restart.
			ErWebServiceManager.ExchangeValues = new string[ErWebServiceManager.ExchangeNames.Length];

			rpguRegion = null;
			rpguRegistrations = null;
			addPolicySearch = null;
			ignoreDublicatePatient = null;
			checkFreeTicketsOnSpec = null;
			checkFreeTicketsOnMO = null;
			actualReferralMonths = null;
			excludeLabResearch = null;
			unidentifiedPatients = null;
		}

		#region Сеанс Fer3
		/// <summary>
		/// Отслеживает период неактивности сеансов.
		/// </summary>
		/// <param name="state">Не используется.</param>
		private void CleanInactiveUsers(object state) {
			try {
				// WaitOne returns true as soon as the stop event is set, ending the loop within
				// one wait rather than after a full minute. Otherwise a sweep runs every 60
				// seconds.
				while (!stopEvent.WaitOne(TimeSpan.FromSeconds(60))) { // while !timeout
					// FER3
					for (int i = sessionsFer3.Count - 1; i >= 0; --i) { // delete inactive elements
						var rec = sessionsFer3.ElementAt(i);
						// Sessions whose last activity is more than 16 minutes old are dropped.
						// TryRemove simply returns false if a request thread already removed the
						// key.
						if (DateTime.Now - rec.Value.LastAction > TimeSpan.FromMinutes(SessionTimeout)) {
							SessionDataFer3 data;
							sessionsFer3.TryRemove(rec.Key, out data);
						}
					}
					// FER3N
					for (int i = sessionsFer3N.Count - 1; i >= 0; --i) { // delete inactive elements
						var rec = sessionsFer3N.ElementAt(i);
						if (DateTime.Now - rec.Value.LastAction > TimeSpan.FromMinutes(SessionTimeout)) {
							SessionDataFer3N data;
							sessionsFer3N.TryRemove(rec.Key, out data);
						}
					}

					// HouseCall
					for (int i = sessionsHouseCall.Count - 1; i >= 0; --i) { // delete inactive elements
						var rec = sessionsHouseCall.ElementAt(i);
						if (DateTime.Now - rec.Value.LastAction > TimeSpan.FromMinutes(SessionTimeout)) {
							SessionDataHouseCall data;
							sessionsHouseCall.TryRemove(rec.Key, out data);
						}
					}
				}
			} catch (Exception ex) {
				TraceWrapper.WriteLine(ex.ToString(), "ErWebServiceManager", VCLib.Common.Logging.LogLevel.Error);
			}
		}

		private void CreateSessionFer3(string session, out SessionDataFer3 rs) {
			// GetOrAdd returns the existing session when the id is already known, so calling it
			// again keeps the stored patient but still clears Registrations below.
			rs = sessionsFer3.GetOrAdd(session, new SessionDataFer3()); // создает новый сеанс или возвращает существующий
			rs.LastAction = DateTime.Now;
			rs.Registrations = null; //При новой сессии сбрасываем регистрации
		}

		private void CreateSessionFer3N(string session, out SessionDataFer3N rs) {
			rs = sessionsFer3N.GetOrAdd(session, new SessionDataFer3N()); // создает новый сеанс или возвращает существующий
			rs.LastAction = DateTime.Now;
			rs.Registrations = null;//При новой сессии сбрасываем регистрации
		}

		private void CreateSessionHouseCall(string session, out SessionDataHouseCall rs) {
			rs = sessionsHouseCall.GetOrAdd(session, new SessionDataHouseCall()); // создает новый сеанс или возвращает существующий
			rs.LastAction = DateTime.Now;
		}

		private bool TryGetSessionFer3(string session, out SessionDataFer3 rs) {
			// Reading a session refreshes LastAction, which keeps actively used sessions from
			// being swept.
			if (sessionsFer3.TryGetValue(session, out rs)) { // получить по ключу значение
				rs.LastAction = DateTime.Now;
			}
			// TryGetValue leaves rs null when the key is absent, so the return value matches
			// whether the session was found.
			return rs != null;
		}

		internal bool TryGetSessionFer3N(string session, out SessionDataFer3N rs) {
			if (sessionsFer3N.TryGetValue(session, out rs)) { // получить по ключу значение
				rs.LastAction = DateTime.Now;
			}
			return rs != null;
		}

		private bool TryGetSessionHouseCall(string session, out SessionDataHouseCall rs) {
			if (sessionsHouseCall.TryGetValue(session, out rs)) { // получить по ключу значение
				rs.LastAction = DateTime.Now;
			}
			return rs != null;
		}
		#endregion

		#region CallUpdateAppointmentStatus

		// Найти пациента по переданным данным
		internal bool GetPatientInfo(string sessionId, PatientData patientData, out int ec, out string em, out string patientID) {
			patientID = null;

			Criteria mainRefCriteria = new Criteria();

			// The birth date is always required, while the policy and SNILS checks go into an OR
			// group, so either one of them matching is enough.
			mainRefCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(patientData.Birth_Date)));

			Criteria condRefCriteria = new Criteria(PriteTra.Expression.ConditionType.Or);
			bool isValidSnils = (patientData.SNILS ?? string.Empty).Trim().Length > 0;

			// Теперь логика организована на поиск подходящего полиса, если в параметрах или полиса или СНИЛС.
			// В случае (полис + СНИЛС) срабатывает условие OR(полис пациента == полис пришел, СНИЛС пациента == СНИЛС пришел)
			if ((patientData.OMS_Number ?? string.Empty).Trim().Length > 0) {
				var childExistsCriterion = new CriterionChildExists();
				childExistsCriterion.Path = new Path(AKUZ.Entities.PATIENT.sicPolicys);
				childExistsCriterion.EntityName = AKUZ.Entities.POLICY._Entity;

				Criteria childRefCriteria = new Criteria();
				childRefCriteria.Add(new Criterion(AKUZ.Entities.POLICY.siaNumber, new ConstOperand(patientData.OMS_Number)));
				if (!string.IsNullOrEmpty(patientData.OMS_Series)) {
					childRefCriteria.Add(new Criterion(AKUZ.Entities.POLICY.siaSerial, new ConstOperand(patientData.OMS_Series)));
				} else {
					// When no series is supplied, the policy must instead match on its form
					// attribute through the OMS policy subtype.
					childRefCriteria.Add(new Criterion(new Path(new StepAs("AKUZ.OMS_POLICY"), AKUZ.Entities.OMS_POLICY.sichPolicyForm), new ConstOperand(1), true));
				}

				// The type-id criterion restricts matches to OMS policies among the patient's
				// policy children.
				childRefCriteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.OMS_POLICY").Index)));
				childExistsCriterion.Condition = childRefCriteria;

				condRefCriteria.Add(childExistsCriterion);
			}
			if (isValidSnils) {
				condRefCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.sipSNILS, new ConstOperand(patientData.SNILS)));
			}

			// When neither a policy number nor a SNILS is given, the OR group stays empty and is
			// skipped, so only the birth date and the name mask filter the patients.
			if (condRefCriteria.Count > 0) {
				mainRefCriteria.Add(condRefCriteria);
			}

			string mask = Regex.Replace(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', patientData.Last_Name, patientData.First_Name, patientData.Middle_Name), "[ёЁ]", "е");

			mainRefCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaFIO, new ConstOperand(mask), CriterionOperator.LikeStart));
			Query query = new Query(AKUZ.Entities.PATIENT._Entity, mainRefCriteria);
			// Fetching two rows is enough to tell a unique match from an ambiguous one without
			// loading every candidate.
			query.Top = 2;
			query.ReturnAttributes.Add(AKUZ.Entities.PATIENT.siaPatientID);
			query.ReturnAttributes.Add(AKUZ.Entities.PATIENT.sipSNILS);
			query.IsolationLevel = IsolationLevel.ReadUncommitted;
			QueryResult queryResult = query.Run();

			// The fallback search drops the name and SNILS and matches on the birth date plus a
			// non-guardian OMS policy. It runs only when the first query found nothing and
			// AddPolicySearch is on.
			if (queryResult.Count == 0 && AddPolicySearch) {
				mainRefCriteria = new Criteria();

				mainRefCriteria.Add(new Criterion(AKUZ.Entities.PATIENT.siaBirthday, new ConstOperand(patientData.Birth_Date)));

				var childExistsCriterion = new CriterionChildExists();
				childExistsCriterion.Path = new Path(AKUZ.Entities.PATIENT.sicPolicys);
				childExistsCriterion.EntityName = AKUZ.Entities.POLICY._Entity;

				var childRefCriteria = new Criteria();
				childRefCriteria.Add(new Criterion(AKUZ.Entities.POLICY.siaNumber, new ConstOperand(patientData.OMS_Number)));
				if (!string.IsNullOrEmpty(patientData.OMS_Series)) {
					childRefCriteria.Add(new Criterion(AKUZ.Entities.POLICY.siaSerial, new ConstOperand(patientData.OMS_Series)));
				} else {
					childRefCriteria.Add(new Criterion(new Path(new StepAs("AKUZ.OMS_POLICY"), AKUZ.Entities.OMS_POLICY.sichPolicyForm), new ConstOperand(1), true));
				}

				childRefCriteria.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.OMS_POLICY").Index)));
				childRefCriteria.Add(new Criterion(AKUZ.Entities.POLICY.siaIsGuardian, new ConstOperand(false)));

				childExistsCriterion.Condition = childRefCriteria;

				mainRefCriteria.Add(childExistsCriterion);

				query = new Query(AKUZ.Entities.PATIENT._Entity, mainRefCriteria);
				query.Top = 2;
				query.ReturnAttributes.Add(AKUZ.Entities.PATIENT.siaPatientID);
				query.ReturnAttributes.Add(AKUZ.Entities.PATIENT.sipSNILS);
				query.IsolationLevel = IsolationLevel.ReadUncommitted;
				queryResult = query.Run();
			}

			// The error codes are 1 when no patient is found and 4 when the match is not unique,
			// and ec is 0 on success. Every path that returns assigns both ec and em.
			if (queryResult.Count == 1) {
				patientID = ((AKUZ.Entities.PATIENT)queryResult[0]).PatientID.Value.ToString();
			} else if (queryResult.Count == 0) {
				ec = 1;
				em = "Пациент с заданными параметрами не найден";
				return false;
			} else {
				// With at most two rows, a SNILS match on exactly one candidate picks that
				// candidate, while matches on both reset patientID to null and fall through to the
				// duplicate handling.
				if (isValidSnils) { // Если есть СНИЛС, проверим, может быть какой-то из найденных пациентов идентифицируется именно по нему
					foreach (AKUZ.Entities.PATIENT candidate in queryResult) {
						if (candidate.SNILS != null && StringComparer.InvariantCultureIgnoreCase.Compare(candidate.SNILS.SnilsID.Value, patientData.SNILS) == 0) {
							if (patientID != null) { // Не уникально. Найдено несколько пациентов с таким СНИЛС.
								patientID = null;
								break;
							}

							patientID = candidate.PatientID.Value.ToString();
						}
					}
				}

				if (patientID == null) {
					if (IgnoreDublicatePatient) {
						// With IgnoreDublicatePatient on, the first returned row is taken, and
						// which row comes first depends on the query's result order.
						patientID = ((AKUZ.Entities.PATIENT)queryResult[0]).PatientID.Value.ToString();
					} else {
						ec = 4;
						em = "Данные пациента не являются уникальными";
						return false;
					}
				}
			}

			SessionDataFer3 rs;
			// A successful lookup opens or refreshes the Fer3 session for this id, and clears its
			// Registrations before the patient id and birth date are stored for later calls.
			CreateSessionFer3(sessionId, out rs);
			rs.PatientID = patientID;
			rs.PatientBirthday = patientData.Birth_Date;

			ec = 0;
			em = null;
			return true;
		}
		#endregion
	}
}
