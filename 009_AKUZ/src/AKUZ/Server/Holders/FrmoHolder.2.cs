/*
 * Synchronizes an organization record (FRMO_mo) and its child records with a remote REST service,
 * in both directions. Send methods choose POST, PUT or DELETE from each record's ObjectStatus,
 * CreateRequest and RequestGeneration build the URL from the configured oid and a bearer token,
 * and each outcome is reported to the client as a message-box Process stored in the shared
 * ProcessOutput. Getting methods do the reverse: they GET lists from the service and add each item
 * as a new child of the FRMO_mo. OnLoad builds a per-entity key cache into the holder data,
 * OnStart picks it up and creates the RestClient, OnStop disposes the client and OnUnload drops
 * the cache.
 */
using AKUZ.Entities;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using AKUZ.Common;
using System;
using System.Net.Http.Headers;
using System.Net.Http;
using EHR.Entities;

namespace AKUZ.Server.Holders
{
	public partial class FrmoHolder : HolderBase
	{
        /// <summary>
        /// Forwards to the string overload through ToString, so both overloads use the same
        /// string-keyed cache.
        /// </summary>
        internal static int? GetBaseObjectPrimaryKeyById(string entity, int? id) => GetBaseObjectPrimaryKeyById(entity, id.ToString());
        /// <summary>
        /// Returns the EhrRusID that OnLoad cached for an entity under its key-field value, or null
        /// when the entity or the id is not in the cache; the cache must already be assigned (after
        /// OnStart, before OnUnload), because calling TryGetValue on a null dictionary throws
        /// NullReferenceException.
        /// </summary>
        internal static int? GetBaseObjectPrimaryKeyById(string entity, string id)
        {
            Dictionary<string, int> dict;
            if (cachedKeysByEntities.TryGetValue(entity, out dict) && dict.TryGetValue(id, out var value))
            {
                return value;
            }
            return null;
        }
		private void SendTelemedicine(FRMO_telemedicine record, ProcessOutput processOutput)
		{
			// Loads the attributes the JSON builder and the status checks need before reading
			// ObjectStatus.
			record.FetchAttributes = FetchTelemedicine();
			record.Fetch();
			// Captured before any request, so the later reference comparison shows whether this
			// call's own request succeeded.
			var previousSuccess = processOutput["success"];
			// Status codes used here: 5 is left alone, 1 is created, 2 is updated and 3 is
			// deleted; any other value sends nothing and, since "success" stays unchanged, saves
			// nothing.
			if (record.ObjectStatus.Value == 5)
			{
				// Пропуск обработки
				return;
			}
			else if (record.ObjectStatus.Value == 1)
			{
				// On a successful POST the id parsed from the response is stored; on failure
				// CreateRequest returns the id it was given, so the field keeps its old value.
				record.telemedicineId.Value = CreateRequest(record, "telemedicine", processOutput, record.telemedicineId.Value, Method.Post, CreateJsonTelemedicine(record));
			}
			else if (record.ObjectStatus.Value == 2)
			{
				CreateRequest(record, "telemedicine", processOutput, record.telemedicineId.Value, Method.Put, CreateJsonTelemedicine(record));
			}
			else if (record.ObjectStatus.Value == 3)
			{
				// On success CreateRequest has already deleted the local record.
				CreateRequest(record, "telemedicine", processOutput, record.telemedicineId.Value, Method.Delete);
				// Returning here means the deleted record is never marked as sent or saved.
				return;
			}
			// CreateRequest writes to the "success" key only when the request did not fail, and
			// the record is marked as sent only when this call wrote a new entry there.
			if (!ReferenceEquals(processOutput["success"], previousSuccess))
			{
				// Status 4 marks the record as in sync, so later runs send nothing for it until
				// its status changes again.
				record.ObjectStatus.Value = 4;
				SaveAndSendParameter(record);
			}
		}
		/// <summary>
		/// Same flow as SendTelemedicine, but the "eoDepart" path makes RequestGeneration build an
		/// "eo" URL without the "/org" prefix.
		/// </summary>
		private void SendEoDepart(FRMO_eo_depart record, ProcessOutput processOutput)
		{
			record.FetchAttributes = FetchEoDepart();
			record.Fetch();
			var previousSuccess = processOutput["success"];
			if (record.ObjectStatus.Value == 5)
			{
				// Пропуск обработки
				return;
			}
			else if (record.ObjectStatus.Value == 1)
			{
				record.eoDepartOid.Value = CreateRequest(record, "eoDepart", processOutput, record.eoDepartOid.Value, Method.Post, CreateJsonEoDepart(record));
			}
			else if (record.ObjectStatus.Value == 2)
			{
				CreateRequest(record, "eoDepart", processOutput, record.eoDepartOid.Value, Method.Put, CreateJsonEoDepart(record));
			}
			else if (record.ObjectStatus.Value == 3)
			{
				CreateRequest(record, "eoDepart", processOutput, record.eoDepartOid.Value, Method.Delete);
				return;
			}
			// As in SendTelemedicine, a new Process object under "success" means this call's
			// request went through.
			if (!ReferenceEquals(processOutput["success"], previousSuccess))
			{
				record.ObjectStatus.Value = 4;
				SaveAndSendParameter(record);
			}
		}
		/// <summary>
		/// Генерация запроса на сервер CR
		/// </summary>
		/// <param name="bo">Объект</param>
		/// <param name="urlEntity">Сущность в URL</param>
		/// <param name="processOutput">Выходной процесс</param>
		/// <param name="entityId">Необязательный EntityId записи, хранящейся на сервере СР</param>
		/// <param name="method_type">Метод отправки</param>
		/// <param name="json">JSON объект</param>
		/// <returns>EntityId записи, хранящейся на сервере СР</returns>
		private string CreateRequest(BaseObject bo, string urlEntity, ProcessOutput processOutput, string entityId, Method method_type, string json = null)
		{
			// The oid always comes from the local configuration, not from the record, so every
			// child request targets the configured organization.
			string oid = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value;
			Method method = method_type;
			// The path is the entity name with a leading slash; RequestGeneration adds the query
			// string and the id.
			var response = RequestGeneration(oid, method, json, $"/{urlEntity}", entityId);
			string errors;
			string customMessageBoxString = string.Empty;
			string resultFlag = string.Empty;
			MessageBoxIcon icon = MessageBoxIcon.Warning;
			// CheckError returns true when the response is an error and puts the error text into
			// errors, which is then appended to the message.
			if (CheckError(response, out errors)) // Ошибка
			{
				resultFlag = "fail";
				customMessageBoxString = $"Ошибка при отправке данных \"{bo.DisplayName}\" {errors}";
				if (method == Method.Delete)
				{
					customMessageBoxString = $"Ошибка при удалении данных \"{bo.DisplayName}\" {errors}";
				}
				icon = MessageBoxIcon.Error;
			}
			else // Запись отправлена
			{
				resultFlag = "success";
				customMessageBoxString = "Запись успешно выгружена";
				if (method == Method.Post)
				{
					// Only POST reads the body, where the new record's id is expected at
					// content.entityId.
					DataObject returnResult = DataObject.GetFromJson(response.Content);
					entityId = returnResult.GetDataObject("content").GetString("entityId");
				}
				if (method == Method.Delete)
				{
					customMessageBoxString = "Запись успешно удалена";
					// The local object is deleted only after the server confirms the DELETE, so a
					// failed deletion keeps the record for a retry.
					bo.Delete();
				}
			}
			// A new Process is built on every call and stored under "success" or "fail"; callers
			// rely on this fresh reference to tell whether their own request succeeded.
			processOutput[resultFlag] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
			{
				Caption = string.Empty,
				Text = customMessageBoxString,
				Icon = icon,
				Buttons = MessageBoxButtons.OK
			});
			// Returns the parsed id after a successful POST and the entityId argument unchanged in
			// every other case.
			return entityId;
		}

		/// <summary>
		/// Обновление объекта
		/// </summary>
		private void SaveAndSendParameter(BaseObject bo)
		{
			// Saves the object through the standard save process; callers set ObjectStatus to 4
			// before calling, so that value is what gets saved.
			var process = PriteTra.Processes.SaveProcess.Create(bo);
			// The isSend parameter is set on the save process so it can tell this save apart from
			// an ordinary user save.
			process.SetParameterValue("isSend", true);
			process.Run();
		}
		/// <summary>
		/// Синхроинзация всех дочерних объектов
		/// </summary>
		/// <param name="mo">Единица</param>
		/// <param name="processOutput">Результат выполнения процесса</param>
		/// <param name="process">Процесс</param>
		private void SendAllChild(FRMO_mo mo, ProcessOutput processOutput, Process process)
		{
			// The child collections must be fetched before they are enumerated below.
			mo.FetchAttributes = FetchMoChilds();
			mo.Fetch();
			// Children are sent in a fixed order, departments first and EO departments last, and
			// all of them share one ProcessOutput, so afterwards "success" and "fail" hold the
			// messages of the last child that succeeded or failed.
			foreach (var item in mo.FrmoMoDeparts)
			{
				SendDepart(item, processOutput);
			}
			foreach (var item in mo.FrmoBuildings)
			{
				SendBuildind(item, processOutput);
			}
			foreach (var item in mo.FrmoTerritorialDeparts)
			{
				SendTerritorialDepart(item, processOutput);
			}
			foreach (var item in mo.FrmoAirAmbulances)
			{
				SendAirAmbulance(item, processOutput);
			}
			foreach (var item in mo.FrmoMoEquipments)
			{
				SendEquipment(item, processOutput);
			}
			foreach (var item in mo.FrmoMobileDepartss)
			{
				SendMobileDepart(item, processOutput);
			}
			foreach (var item in mo.FrmoMoHouseGrounds)
			{
				SendHouseGround(item, processOutput);
			}
			foreach (var item in mo.FrmoSitess)
			{
				SendSites(item, processOutput);
			}
			foreach (var item in mo.FrmoMoStaffs)
			{
				SendStaff(item, processOutput);
			}
			foreach (var item in mo.FrmoServicesInfos)
			{
				SendServices(item, processOutput);
			}
			foreach (var item in mo.FrmoTelemedicines)
			{
				SendTelemedicine(item, processOutput);
			}
			foreach (var item in mo.FrmoEoDeparts)
			{
				SendEoDepart(item, processOutput);
			}
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			// OnLoad must have stored this entry in the same data dictionary first; otherwise the
			// Dictionary indexer throws KeyNotFoundException, and the cast needs exactly this
			// nested dictionary type.
			cachedKeysByEntities = (Dictionary<string, Dictionary<string, int>>)data["cachedKeysByEntities"];
			// The client is created once and reused until OnStop disposes it.
			if (restClient == null)
			{
				string crServiceAddress = GetParameterValue("CRServiceAddress");
				// Without the address the method returns early and restClient stays null.
				if (string.IsNullOrEmpty(crServiceAddress))
				{
					TraceWrapper.WriteLine("FrmoHolder: Отсутствует или пуст параметр холдера \"CRServiceAddress\"");
					return;
				}
				// RestSharp's MaxTimeout is in milliseconds, so each request may take up to 10
				// seconds.
				var RestOptions = new RestClientOptions(crServiceAddress)
                    {
                        MaxTimeout = 10000
                    };
                restClient = new RestClient(RestOptions);
			}
		}

		protected override void OnUnload()
		{
			base.OnUnload();
			// After unload the static cache is null, so key lookups through
			// GetBaseObjectPrimaryKeyById throw until the next start.
			cachedKeysByEntities = null;
		}
		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			// Maps each entity name to a dictionary from key-field value to EhrRusID; OnStart
			// reads it from data.
			var cachedObjects = new Dictionary<string, Dictionary<string, int>>();
			foreach (var entity in entities)
			{
				var query = new QueryValue
				{
					EntityName = entity
				};
				// For the listed entities, the query columns end up as the key field (index 0),
				// EhrRusID (index 1) and the reference book's current version (index 2).
				var resultFields = new LexemList();
				#region Определение свойства ключа записи в EHR.ASSOCIATIONS
				// Each listed entity exposes its key as a siaIdEHR property; any other entity uses
				// its IdEHR attribute when it has one.
				if (entity == "EHR.EHR_RUS_2DS619M9MJ")
				{
					resultFields.Add(EHR_RUS_2DS619M9MJ.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_KPF365")
				{
					resultFields.Add(EHR_RUS_KPF365.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_J5PHS5F9RA")
				{
					resultFields.Add(EHR_RUS_J5PHS5F9RA.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_37M9LEHRHK")
				{
					resultFields.Add(EHR_RUS_37M9LEHRHK.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_C5BDGJ4C53")
				{
					resultFields.Add(EHR_RUS_C5BDGJ4C53.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_H9CCA7FSEC")
				{
					resultFields.Add(EHR_RUS_H9CCA7FSEC.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_8NKNDEAB6M")
				{
					resultFields.Add(EHR_RUS_8NKNDEAB6M.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_FH7VS3VFVG")
				{
					resultFields.Add(EHR_RUS_FH7VS3VFVG.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_BCVQU912P4")
				{
					resultFields.Add(EHR_RUS_BCVQU912P4.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_FL82IUUTIB")
				{
					resultFields.Add(EHR_RUS_FL82IUUTIB.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_LE9DN2D3AE")
				{
					resultFields.Add(EHR_RUS_LE9DN2D3AE.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_UK23AMLFL7")
				{
					resultFields.Add(EHR_RUS_UK23AMLFL7.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_P86132A3D0")
				{
					resultFields.Add(EHR_RUS_P86132A3D0.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_3NGT4IJ7V9")
				{
					resultFields.Add(EHR_RUS_3NGT4IJ7V9.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_UEKJAC2II7")
				{
					resultFields.Add(EHR_RUS_UEKJAC2II7.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_B3VF35HG9R")
				{
					resultFields.Add(EHR_RUS_B3VF35HG9R.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_S30BA2S9NO")
				{
					resultFields.Add(EHR_RUS_S30BA2S9NO.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_6UJK3AJQ27")
				{
					resultFields.Add(EHR_RUS_6UJK3AJQ27.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_MMDM8ST77O")
				{
					resultFields.Add(EHR_RUS_MMDM8ST77O.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_BHTN86UA7E")
				{
					resultFields.Add(EHR_RUS_BHTN86UA7E.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_BO2NF8PT7N")
				{
					resultFields.Add(EHR_RUS_BO2NF8PT7N.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_VDP606")
				{
					resultFields.Add(EHR_RUS_VDP606.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_TL5JIEUH27")
				{
					resultFields.Add(EHR_RUS_TL5JIEUH27.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_PRK470")
				{
					resultFields.Add(EHR_RUS_PRK470.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_C42001")
				{
					resultFields.Add(EHR_RUS_C42001.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_OOVP672A8N")
				{
					resultFields.Add(EHR_RUS_OOVP672A8N.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_VB3OR9TT02")
				{
					resultFields.Add(EHR_RUS_VB3OR9TT02.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_MPD46")
				{
					resultFields.Add(EHR_RUS_MPD46.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_KG386")
				{
					resultFields.Add(EHR_RUS_KG386.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_FI6VBUTJKU")
				{
					resultFields.Add(EHR_RUS_FI6VBUTJKU.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_AIGKAMVSOU")
				{
					resultFields.Add(EHR_RUS_AIGKAMVSOU.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_RQT6A5B5H3")
				{
					resultFields.Add(EHR_RUS_RQT6A5B5H3.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_SQU9KCA8B9")
				{
					resultFields.Add(EHR_RUS_SQU9KCA8B9.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_CL261DD4SE")
				{
					resultFields.Add(EHR_RUS_CL261DD4SE.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_FNJC2AVCAP")
				{
					resultFields.Add(EHR_RUS_FNJC2AVCAP.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_SF8U7PKK0U")
				{
					resultFields.Add(EHR_RUS_SF8U7PKK0U.siaIdEHR);
				}
				else if (entity == "EHR.EHR_RUS_PMB751")
				{
					resultFields.Add(EHR_RUS_PMB751.siaIdEHR);
				}
				else if (BaseObject.GetObjectDescription(entity).Attributes.Contains("IdEHR"))
				{
					resultFields.Add(new StepString("IdEHR"));
				}
				#endregion
				resultFields.Add(new StepString("EhrRusID"));
				// The version is read through the EhrRusRefBooks reference and serves as the sort
				// column.
				resultFields.Add(new Path(new StepString("EhrRusRefBooks"), EHR_RUS_REF_BOOKS.siaCurrVersion));
				query.Value = resultFields;
				var queryResult = query.Run();
				// Sorts on the version column; because only the first row for each key is kept
				// below, the sort order decides which row's EhrRusID wins.
				queryResult.Sort(new[] { 2 }, new[] { true });
				Dictionary<string, int> cachedKeys = new Dictionary<string, int>();
				foreach (object[] record in queryResult)
				{
					// Duplicate keys keep the first row; for example, rows ("A", 10, …) then ("A",
					// 12, …) store only A → 10, and a later lookup for "A" returns 10.
					if (!cachedKeys.ContainsKey(Convert.ToString(record[0])))
					{
						// The unboxing cast needs the EhrRusID column to hold a boxed int.
						cachedKeys.Add(Convert.ToString(record[0]), (int)record[1]);
					}
				}
				if (cachedKeys != null)
				{
					cachedObjects.Add(entity, cachedKeys);
				}
			}
			// Hands the cache to OnStart through the shared data dictionary.
			data["cachedKeysByEntities"] = cachedObjects;
		}
		protected override void OnStop()
		{
			base.OnStop();
			// Clearing the field lets the next OnStart create a new client from the current
			// CRServiceAddress parameter.
			restClient?.Dispose();
			restClient = null;
		}

		RestResponse RequestGeneration(string oid, Method method, string json, string path, string entId)
        {
			// A new token is created for every request.
			string auth = "Bearer " + CreateToken();
			string ENId = entId;

			// The eoDepart endpoint uses the "eo" query parameter and no "/org" prefix; every
			// other path goes under "/org" with "oid".
			if (path != "/eoDepart")
			{
				// Only PUT and DELETE send the id as an entityId query parameter; for other
				// methods entId is appended as it is, and a null entId adds nothing.
				if (method == Method.Put || method == Method.Delete)
				{
					if (path != "/mo")
					{
						ENId = "&entityId=" + entId;
					}
				}
				// The organization itself has no sub-path and no id, so with oid "X" the URL is
				// "/org?oid=X".
				if (path == "/mo")
				{
					ENId = null;
					path = null;
				}
				// For example, path "/telemedicine", PUT, oid "X" and id "E" give
				// "/org/telemedicine?oid=X&entityId=E".
				ENId = "/org" + path + "?oid=" + oid + ENId;
			}
			else
			{
				if (method == Method.Put || method == Method.Delete)
				{
					ENId = "&entityId=" + entId;
				}
				// For example, DELETE with oid "X" and id "E" gives "/eoDepart?eo=X&entityId=E".
				ENId = path + "?eo=" + oid + ENId;
			}
			return DoRequest(ENId, auth, method, json);
		}
		private void SendDataMo(FRMO_mo bo, ProcessOutput processOutput)
		{
			// The fetch loads the attributes that CreateJsonMo and the status read need.
			bo.FetchAttributes = FetchFRMO_mo();
			bo.Fetch();
			string entityId = string.Empty;
			string path = string.Empty;
			// The cast relies on RestSharp's Method numbering, where 1 is Post, 2 Put and 3
			// Delete, matching the status codes the child senders branch on.
			Method method = (Method)bo.ObjectStatus.Value;
			// Uses the record's own oid, not the configured one, with an empty path and an empty
			// id.
			RestResponse response = RequestGeneration(bo.oid.Value, method, CreateJsonMo(bo), path, entityId);
			if (CheckError(response, out string errors))
			{
				// Errors go under "errorMessage", not "fail", and the record's status is left
				// unchanged.
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Ошибка при отправке изменений: Организация",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
			}
			else
			{
				// On success the status becomes 4 and is written through the low-level kernel
				// update.
				bo.ObjectStatus.Value = 4;
				var process = new Process("BLANK_PROCESS");
				// The update runs wrapped in BLANK_PROCESS with miss_object_status set, so this
				// save can be told apart from an ordinary one.
				process.SetParameterValue("miss_object_status", "miss_object_status");
				process.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(bo));
				process.Run();
			}
		}
		private void GettingTpggData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			// Reads the planned TPGG volumes for the organization identified by the record's own
			// oid.
			string ENId = "/org/tpgg?oid=" + mo.oid.Value;
			Method method = Method.Get;
			RestResponse response = DoRequest(ENId, auth, method);
			// The body is parsed before the error check, and it is used only when CheckError
			// reports no error.
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Сведения о плановом объеме ТПГГ",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					// Unlike the other loaders, this one does not set ObjectStatus on the new
					// child.
					var tpggRecord = (FRMO_tpgg)mo.FrmoTpggs.AddNewChild();
					tpggRecord.FrmoMo = mo;
					Fill_tpgg(res, tpggRecord);
				}
			}
		}

		private void GettingEoDepartData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			// The EO departments endpoint has no "/org" prefix and uses the "eo" parameter, as in
			// RequestGeneration.
			string path = "/eoDepart?eo=" + mo.oid.Value;
			Method method = Method.Get;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Структурное подразделение ОУ",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var eoDepart = (FRMO_eo_depart)mo.FrmoEoDeparts.AddNewChild();
					eoDepart.FrmoMo = mo;
					// Status 5 marks the child as loaded from the server, so SendEoDepart skips it
					// until its status changes.
					eoDepart.ObjectStatus.Value = 5;
					Fill_eoDepart(res, eoDepart);
				}
			}
		}

		private void GettingDepartData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			// Queries department types 1 through 7 with one request each, reusing the single token
			// created above.
			for (int i = 1; i < 8; i++)
			{
				string path = $"/org/depart?departTypeId={i}&oid={mo.oid.Value}";
				Method method = Method.Get;
				RestResponse response = DoRequest(path, auth, method);
				DataObject results = DataObject.GetFromJson(response.Content);
				// An error does not stop the loop, so the other types still load, and a later
				// error replaces the message an earlier one stored under "errorMessage".
				if (CheckError(response, out string errors))
				{
					processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
					{
						Caption = "Структурное подразделение МО",
						Text = errors,
						Icon = MessageBoxIcon.Error,
						Buttons = MessageBoxButtons.OK
					});
				}
				else // Если нет ошибок, то формируем данные.
				{
					if (!results.IsNullOrEmpty("content"))
					{
						foreach (var res in results.GetList("content"))
						{
							var mo_depart = (FRMO_mo_depart)mo.FrmoMoDeparts.AddNewChild();
							mo_depart.FrmoMo = mo;
							// Status 5 keeps loaded departments out of SendDepart's work.
							mo_depart.ObjectStatus.Value = 5;
							Fill_depart(res, mo_depart);
						}
					}
				}
			}
		}
		private void GettingBuildingData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			Method method = Method.Get;
			// One request loads every building of the organization; an error returns before any
			// child is added.
			string path = "/org/building?oid=" + mo.oid.Value;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Занимаемое здание",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var building = (FRMO_building)mo.FrmoBuildings.AddNewChild();
					building.FrmoMo = mo;
					building.ObjectStatus.Value = 5;
					Fill_building(res, building);
				}
			}
		}

		private void GettingMoEquipmentData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			Method method = Method.Get;
			// Equipment follows the same pattern, and each loaded item gets status 5 so the
			// senders skip it.
			string path = "/org/equipment?oid=" + mo.oid.Value;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Медицинское оборудование",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var moEquipment = (FRMO_mo_equipment)mo.FrmoMoEquipments.AddNewChild();
					moEquipment.FrmoMo = mo;
					moEquipment.ObjectStatus.Value = 5;
					Fill_equipment(res, moEquipment);
				}
			}
		}

		private void GettingMobileDepartData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			Method method = Method.Get;
			// Mobile departments use the plural "mobileDeparts" path segment; the loaded items get
			// status 5 as well.
			string path = "/org/mobileDeparts?oid=" + mo.oid.Value;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Сведения о передвижных подразделениях",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var mobileDepart = (FRMO_mobileDeparts)mo.FrmoMobileDepartss.AddNewChild();
					mobileDepart.FrmoMo = mo;
					mobileDepart.ObjectStatus.Value = 5;
					Fill_mobileDeparts(res, mobileDepart);
				}
			}
		}

		private void GettinghouseGroundData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			Method method = Method.Get;
			// Households load the same way, each new child linked back to the organization through
			// FrmoMo.
			string path = "/org/houseGround?oid=" + mo.oid.Value;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Домовые хозяйства",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var houseGround = (FRMO_mo_house_ground)mo.FrmoMoHouseGrounds.AddNewChild();
					houseGround.FrmoMo = mo;
					houseGround.ObjectStatus.Value = 5;
					Fill_houseGround(res, houseGround);
				}
			}
		}

		private void GettingSitesData(FRMO_mo mo, ProcessOutput processOutput)
		{
			string auth = "Bearer " + CreateToken();
			Method method = Method.Get;
			// Medical sites load the same way; on an error the message is stored under
			// "errorMessage" and no children are added.
			string path = "/org/sites?oid=" + mo.oid.Value;
			RestResponse response = DoRequest(path, auth, method);
			DataObject results = DataObject.GetFromJson(response.Content);
			if (CheckError(response, out string errors))
			{
				processOutput["errorMessage"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
				{
					Caption = "Сведения о врачебных участках",
					Text = errors,
					Icon = MessageBoxIcon.Error,
					Buttons = MessageBoxButtons.OK
				});
				return;
			}
			// Заполняем
			if (!results.IsNullOrEmpty("content"))
			{
				foreach (var res in results.GetList("content"))
				{
					var sites = (FRMO_sites)mo.FrmoSitess.AddNewChild();
					sites.FrmoMo = mo;
					sites.ObjectStatus.Value = 5;
					Fill_sites(res, sites);
				}
			}
		}
	}
}
