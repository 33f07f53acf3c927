/*
 * Looks up address records in an external address service over REST and writes the matched GUIDs
 * back through stored procedures. Lookups run either from a process call or from a background loop
 * thread. Each loop pass selects PATIENT_ADDRESS rows with no siaFIASUpdateDate and a missing
 * HouseGUID or AOGUID, and runs GetFiasAndUpdatePatientAddress on each row. That process runs
 * GetGARAddressForPatientProcess, which reaches GetAddresses, then picks street and house GUIDs
 * from the candidates and runs UpdatePatientAddressFromGARProcess. The REST client is built in
 * OnStart and disposed in OnStop. A 403 answer sets limitDate, and lookups are refused until the
 * local date changes.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Threading;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Exceptions;
using VCLib.SDProcessing;
using AKUZ.Entities;

namespace AKUZ.Server.Holders
{
    class GarFiasUpdateHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "GarFiasUpdateHolder");

        /// <summary>
        /// The one background thread. It is created in the constructor and exposed through
        /// GetThreads, and Prepare starts it only on StartGARThreadProcess.
        /// </summary>
        private readonly UpdateFIASAddressThread UFAThread;

        /// <summary>
        /// The date, with no time part, on which the service last answered 403 Forbidden on the
        /// token path. While it equals today's local date, the three lookup processes throw instead
        /// of calling the service. For example, a 403 at 14:00 stores today's date, and lookups
        /// resume once the local date moves on. OnStop resets it to null.
        /// </summary>
        private DateTime? limitDate;

        /// <summary>
        /// Built once in OnStart from the Url parameter. It stays null when Url is empty, and then
        /// every GetAddresses call throws.
        /// </summary>
        private RestClient restClient;

        /// <summary>
        /// Loop thread that works through the patient address backlog in batches, one batch per
        /// Loop call.
        /// </summary>
        private class UpdateFIASAddressThread : SafeLoopThread
        {
            private GarFiasUpdateHolder _holder;

            public UpdateFIASAddressThread(GarFiasUpdateHolder holder) : base("UpdateFIASAddressThread")
            {
                _holder = holder;
            }

            /// <summary>
            /// Sets the wait to 30 seconds before the try, so the value is set on both the success
            /// and the failure path. A clean batch returns true. Any exception is logged with a
            /// stopped message and turns into a false return.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                timeout = TimeSpan.FromSeconds(30);
                // Batch size depends on the APIKey prefix. A key starting with "Token" selects the
                // POST request path in GetAddresses and gets 20 rows per pass; any other key gets
                // 50.
                int count = _holder.CI.GetParameterValue("APIKey").StartsWith("Token") ? 20 : 50;
                try
                {
                    // The batch runs inside an ApartmentContext that is disposed when the batch
                    // finishes or throws.
                    using (new ApartmentContext(true))
                        FillPatientAddresses(this, count);
                }
                catch (Exception ex)
                {
                    TraceWrapper.WriteLine($"UpdateFIASAddressThread: {ex.ToString()}", "GarFiasUpdateHolder", LogLevel.Error);
                    TraceWrapper.WriteLine("UpdateFIASAddressThread остановлен!", "GarFiasUpdateHolder", LogLevel.Error);
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Loads up to count addresses that still need GUIDs and runs the fill-and-update
            /// process on each in turn. The first exception from any row ends the whole batch.
            /// </summary>
            private void FillPatientAddresses(UpdateFIASAddressThread thread, int count)
            {
                try
                {
                    // BypassSecurity is set through the type name, so it is a static setting. It
                    // is cleared in the finally block, even when a row throws.
                    SecurityManager.BypassSecurity = true;
                    Query query = new Query(PATIENT_ADDRESS._Entity);
                    query.Top = count;
                    Criteria criteria = new Criteria();
                    // The condition is siaFIASUpdateDate null AND (siaHouseGUID null OR siaAOGUID
                    // null). A row with both GUIDs filled is skipped even when its update date is
                    // empty.
                    criteria.Add(new Criterion(new Path(PATIENT_ADDRESS.siaFIASUpdateDate), new ConstOperand((ConstOperand)null)));
                    Criteria criteria1 = new Criteria(ConditionType.Or);
                    criteria1.Add(new Criterion(new Path(PATIENT_ADDRESS.siaHouseGUID), new ConstOperand((ConstOperand)null)));
                    criteria1.Add(new Criterion(new Path(PATIENT_ADDRESS.siaAOGUID), new ConstOperand((ConstOperand)null)));
                    criteria.Add(criteria1);
                    query.Condition = criteria;

                    // Loads the same attribute set that GetAddresses fetches when Fetch is true.
                    // That is why each row's process is run with Fetch false.
                    query.ReturnAttributes = PATIENT_ADDRESS.GetAdressPC();
                    foreach (PATIENT_ADDRESS pa in query.Run())
                    {
                            // Thread=true puts GetAddresses in lenient mode, where an empty
                            // address or some error statuses give a null result instead of an
                            // exception. SilentMode is not set, so any other error still
                            // propagates to Loop.
                            Process process = new Process("GetFiasAndUpdatePatientAddress", pa);
                            process.SetParameterValue("Thread", true);
                            process.SetParameterValue("Fetch", false);
                            process.Run();                        
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    SecurityManager.BypassSecurity = false;
                }
            }
        }        

        /// <summary>
        /// Only creates the thread; it does not start until StartGARThreadProcess runs.
        /// </summary>
        public GarFiasUpdateHolder()
        {
            Description = "Холдер обновления ГАР(ФИАС)";
            UFAThread = new UpdateFIASAddressThread(this);
        }

        /// <summary>
        /// Adds the loop thread, keyed by its thread name, to whatever threads the base holder
        /// reports.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var dic = base.GetThreads();
            dic.Add(UFAThread.ThreadName, UFAThread);
            return dic;
        }

        /// <summary>
        /// Registers the seven process names that Prepare handles, each with the entity type its
        /// process object is cast to. StartGARThreadProcess is registered with a null entity.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("GetGARAddressForPatientProcess", PATIENT_ADDRESS._Entity));
            keys.Add(new ProcessKey("GetGARAddressForOrgProcess", ORG_ADDRESS._Entity));
            keys.Add(new ProcessKey("GetGARAddressProcess", ADDRESS._Entity));
            keys.Add(new ProcessKey("StartGARThreadProcess", null));
            keys.Add(new ProcessKey("UpdatePatientAddressFromGARProcess", PATIENT_ADDRESS._Entity));
            keys.Add(new ProcessKey("UpdateOrgAddressFromGARProcess", ORG_ADDRESS._Entity));
            keys.Add(new ProcessKey("GetFiasAndUpdatePatientAddress", PATIENT_ADDRESS._Entity));

            return keys;
        }

        /// <summary>
        /// Runs the base start first, then builds the client only if none exists. An empty Url is
        /// logged and leaves restClient null, so the holder starts but every lookup fails in
        /// GetAddresses.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            if (restClient == null)
            {
                var url = CI.GetParameterValue("Url");
                if (string.IsNullOrEmpty(url))
                {
                    TraceWrapper.WriteLine($"GarFiasUpdateHolder: Отсутствует или пуст параметр холдера \"Url\"");
                    return;
                }
                var clientOptions = new RestClientOptions(url);
                restClient = new RestClient(clientOptions);
            }
        }

        /// <summary>
        /// Clears limitDate so a restart lifts the daily block, and disposes and drops the client
        /// so the next OnStart rebuilds it from the current Url.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            limitDate = null;
            restClient?.Dispose();
            restClient = null;
            TraceWrapper.WriteLine("UpdateFIASAddressThread остановлен!", "GarFiasUpdateHolder", LogLevel.Error);
        }

        /// <summary>
        /// Dispatches on process.Name; a name not listed here does nothing. Boolean parameters that
        /// are absent are read as false throughout.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                // Patient lookup, run under the holder's reader lock, which is released in the
                // finally block even when the limit check or the service call throws.
                case "GetGARAddressForPatientProcess":
                    AcquireReaderLock();
                    try
                    {
                        var patientAddress = (PATIENT_ADDRESS)process.Object;
                        var thread = ((process.GetParameterValue("Thread") != null) ? Convert.ToBoolean(process.GetParameterValue("Thread")) : false);
                        var fetch = ((process.GetParameterValue("Fetch") != null) ? Convert.ToBoolean(process.GetParameterValue("Fetch")) : false);
                        // With NeedCheckAddress set, an address flagged new is checked against the
                        // database by AddressID. If a row with that ID exists, the IsNew flag is
                        // dropped so the object is not saved again. GetAddressTheSame may then
                        // swap in a different object, and a still-new result is saved. The
                        // resulting object goes into "Address" and is also the one sent to the
                        // service.
                        if ((process.GetParameterValue("NeedCheckAddress") != null) ? Convert.ToBoolean(process.GetParameterValue("NeedCheckAddress")) : false)
                        {
                            if (patientAddress.IsNew)
                            {
                                var query = new QueryValue();
                                query.EntityName = PATIENT_ADDRESS._Entity;
                                query.Top = 1;
                                query.Value = PATIENT_ADDRESS.siaAddressID;
                                query.Condition = new Criterion(new Path(PATIENT_ADDRESS.siaAddressID), new ConstOperand(patientAddress.AddressID.Value));
                                var res = query.Run();

                                if (((List<object[]>)res).Count > 0)
                                {
                                    patientAddress.DropIsNewFlag();
                                }
                            }
                            patientAddress = (PATIENT_ADDRESS)SaveNotifyHandler.GetAddressTheSame(patientAddress, null, false);
                            if (patientAddress.IsNew)
                            {
                                patientAddress.Save();
                            }
                            processOutput["Address"] = patientAddress;
                        }
                        // Lookup is allowed when no limit has been hit or the limit was hit on an
                        // earlier day; otherwise the daily-limit message is thrown.
                        if (limitDate == null || limitDate.Value != LocalConfiguration.GetDateTime().Date)
                        {
                            processOutput["AddressesList"] = GetAddresses(patientAddress, thread, fetch);
                        }
                        else
                        {
                            throw new ClientInformationException("Исчерпан ежедневный лимит на использование сервиса!", "Ошибка выполнения операции", MessageBoxIcon.Error);
                        }
                    }
                    finally
                    {
                        ReleaseReaderLock();
                    }

                    break;

                // Same flow as the patient case, but for ORG_ADDRESS, with the existence check
                // done on OrgAddressID.
                case "GetGARAddressForOrgProcess":
                    AcquireReaderLock();
                    try
                    {
                        var orgAddress = (ORG_ADDRESS)process.Object;
                        var thread = ((process.GetParameterValue("Thread") != null) ? Convert.ToBoolean(process.GetParameterValue("Thread")) : false);
                        var fetch = ((process.GetParameterValue("Fetch") != null) ? Convert.ToBoolean(process.GetParameterValue("Fetch")) : false);
                        if ((process.GetParameterValue("NeedCheckAddress") != null) ? Convert.ToBoolean(process.GetParameterValue("NeedCheckAddress")) : false)
                        {
                            if (orgAddress.IsNew)
                            {
                                var query = new QueryValue();
                                query.EntityName = ORG_ADDRESS._Entity;
                                query.Top = 1;
                                query.Value = ORG_ADDRESS.siaOrgAddressID;
                                query.Condition = new Criterion(new Path(ORG_ADDRESS.siaOrgAddressID), new ConstOperand(orgAddress.OrgAddressID.Value));
                                var res = query.Run();

                                if (((List<object[]>)res).Count > 0)
                                {
                                    orgAddress.DropIsNewFlag();
                                }
                            }
                            orgAddress = (ORG_ADDRESS)SaveNotifyHandler.GetAddressTheSame(orgAddress, null, false);
                            if (orgAddress.IsNew)
                            {
                                orgAddress.Save();
                            }
                            processOutput["Address"] = orgAddress;
                        }
                        if (limitDate == null || limitDate.Value != LocalConfiguration.GetDateTime().Date)
                        {
                            processOutput["AddressesList"] = GetAddresses(orgAddress, thread, fetch);
                        }
                        else
                        {
                            throw new ClientInformationException("Исчерпан ежедневный лимит на использование сервиса!", "Ошибка выполнения операции", MessageBoxIcon.Error);
                        }
                    }
                    finally
                    {
                        ReleaseReaderLock();
                    }

                    break;

                // Plain address lookup without the lock or the save step. Thread is always passed
                // as false, so GetAddresses throws on an empty address or any error status.
                case "GetGARAddressProcess":
                    var address11 = (ADDRESS)process.Object;
                    var fetch11 = ((process.GetParameterValue("Fetch") != null) ? Convert.ToBoolean(process.GetParameterValue("Fetch")) : false);
                    if (limitDate == null || limitDate.Value != LocalConfiguration.GetDateTime().Date)
                    {
                        processOutput["AddressesList"] = GetAddresses(address11, false, fetch11);
                    }
                    else
                    {
                        throw new ClientInformationException("Исчерпан ежедневный лимит на использование сервиса!", "Ошибка выполнения операции", MessageBoxIcon.Error);
                    }
                    break;

                // Starts the loop thread only when both APIKey and Url are non-empty; otherwise it
                // only logs.
                case "StartGARThreadProcess":
                    if (!string.IsNullOrEmpty(CI.GetParameterValue("APIKey")) && !string.IsNullOrEmpty(CI.GetParameterValue("Url")))
                    {
                        UFAThread.Start();
                        TraceWrapper.WriteLine("UpdateFIASAddressThread запущен!", "GarFiasUpdateHolder", LogLevel.Error);
                    }
                    else
                    {
                        TraceWrapper.WriteLine($"Не удалось запустить тред! Не указаны \"APIKey\" и (или) \"Url\".", "GarFiasUpdateHolder", LogLevel.Error);
                    }
                    break;

                // Builds the stored procedure arguments. AddressID is always present. The "as
                // Guid?" casts give null for a missing or non-Guid parameter, so those keys are
                // left out of the table.
                case "UpdatePatientAddressFromGARProcess":
                    var patientAddr = (PATIENT_ADDRESS)process.Object;
                    var aoguid = process.GetParameterValue("AOGUID") as Guid?;
                    var houseguid = process.GetParameterValue("HouseGUID") as Guid?;
                    Hashtable hashtabale = new Hashtable();
                    hashtabale.Add("AddressID", patientAddr.AddressID.Value);
                    if (aoguid != null)
                        hashtabale.Add("AOGUID", aoguid);
                    if (houseguid != null)
                        hashtabale.Add("HouseGUID", houseguid);

                    ExecStoredProcedureProcess.Run("sp_UpdatePatientAddressFromGAR", hashtabale);

                    break;

                // Org version of the update. OrgAddressID is passed under the same "AddressID"
                // key.
                case "UpdateOrgAddressFromGARProcess":
                    var orgAddress1 = (ORG_ADDRESS)process.Object;
                    var AOGUID1 = process.GetParameterValue("AOGUID") as Guid?;
                    var HouseGUID1 = process.GetParameterValue("HouseGUID") as Guid?;
                    Hashtable hashtabale1 = new Hashtable();
                    hashtabale1.Add("AddressID", orgAddress1.OrgAddressID.Value);
                    if (AOGUID1 != null)
                        hashtabale1.Add("AOGUID", AOGUID1);
                    if (HouseGUID1 != null)
                        hashtabale1.Add("HouseGUID", HouseGUID1);

                    ExecStoredProcedureProcess.Run("sp_UpdateOrgAddressFromGAR", hashtabale1);

                    break;
                // Fills an address with street and house GUIDs. It runs the patient lookup, then
                // chooses GUIDs from one of two result shapes, and runs the update process.
                case "GetFiasAndUpdatePatientAddress":
                    var patientAddress1 = (PATIENT_ADDRESS)process.Object;
                    var thread1 = ((process.GetParameterValue("Thread") != null) ? Convert.ToBoolean(process.GetParameterValue("Thread")) : false);
                    var fetch1 = ((process.GetParameterValue("Fetch") != null) ? Convert.ToBoolean(process.GetParameterValue("Fetch")) : false);
                    var silent = (process.GetParameterValue("SilentMode") != null) ? Convert.ToBoolean(process.GetParameterValue("SilentMode")) : false;

                    try
                    {
                        var getProcess = new Process("GetGARAddressForPatientProcess", patientAddress1);
                        getProcess.SetParameterValue("Thread", thread1);
                        getProcess.SetParameterValue("Fetch", fetch1);
                        // NeedCheckAddress is not passed, so the address is not checked or saved
                        // first. The result is null when GetAddresses returned nothing.
                        var result = getProcess.Run()["AddressesList"] as DataObjectList;

                        // The update process is created before the branches, and its parameters
                        // are only set when a GUID is found. It also runs at the end when neither
                        // branch applies, and then the stored procedure gets only AddressID.
                        var procObj = new Process("UpdatePatientAddressFromGARProcess", patientAddress1);
                        // Hierarchy shape: the result list is scanned in order, and each
                        // candidate's hierarchy items are checked. Example: a hierarchy with a
                        // level "8" item named like the patient's street and a level "10" item
                        // numbered like the patient's house yields both GUIDs, and both loops stop
                        // at once.
                        if (result != null && result.Count > 0 && result[0].Contains("hierarchy") && result[0].GetList("hierarchy") != null)
                        {
                            var fullMatchHouseGuid = Guid.Empty;
                            var fullMatchStreetGuid = Guid.Empty;
                            foreach (DataObject addr in result)
                            {
                                var hierarchy = addr.GetList("hierarchy");
                                var needAddHouseGuid = false;
                                // The house GUID found in the current candidate. It is promoted to
                                // fullMatchHouseGuid only after this candidate's street has
                                // matched.
                                var fullMatchHouseInCurrentAddress = Guid.Empty;
                                foreach (DataObject street in hierarchy)
                                {
                                    var lvlid = street.GetString("object_level_id");
                                    // Level "8" item. A name equal to the patient's street records
                                    // the street GUID and allows house capture. A different name,
                                    // or a patient with no street, abandons this candidate, though
                                    // a street GUID kept from an earlier candidate stays.
                                    if (lvlid == "8")
                                    {
                                        if (patientAddress1.Street != null && street.GetString("name") == patientAddress1.Street.Name.Value)
                                        {
                                            fullMatchStreetGuid = street.GetGuid("object_guid");
                                            needAddHouseGuid = true;
                                        }
                                        else
                                        {
                                            needAddHouseGuid = false;
                                            fullMatchHouseInCurrentAddress = Guid.Empty;
                                            break;
                                        }
                                    }
                                    if (lvlid == "10")
                                    {
                                        // Level "10" item: the number is compared as a string with
                                        // the patient's House value.
                                        if (street.GetString("number") == patientAddress1.House.Value)
                                        {
                                            fullMatchHouseInCurrentAddress = street.GetGuid("object_guid");
                                        }
                                    }
                                    if (needAddHouseGuid)
                                        if (fullMatchHouseInCurrentAddress != Guid.Empty)
                                        {
                                            fullMatchHouseGuid = fullMatchHouseInCurrentAddress;
                                        }
                                    // Stops as soon as both a street and a house GUID are known,
                                    // both inside this candidate and across candidates.
                                    if (fullMatchStreetGuid != Guid.Empty && fullMatchHouseGuid != Guid.Empty)
                                        break;
                                }
                                if (fullMatchStreetGuid != Guid.Empty && fullMatchHouseGuid != Guid.Empty)
                                    break;
                            }
                            // Only non-empty GUIDs become parameters, so a street-only match
                            // updates AOGUID alone.
                            if (fullMatchStreetGuid != Guid.Empty)
                            {
                                procObj.SetParameterValue("AOGUID", fullMatchStreetGuid);
                            }
                            if (fullMatchHouseGuid != Guid.Empty)
                            {
                                procObj.SetParameterValue("HouseGUID", fullMatchHouseGuid);
                            }
                            procObj.Run();
                        }
                        else if (result != null && result.Count == 1)
                        {
                            var dataObj = result[0].GetDataObject("data");
                            
                            var streetGuid = dataObj.Contains("street_fias_id") && U.GuidTryParse(dataObj.GetString("street_fias_id"), out var guid) ? guid : Guid.Empty;
                            if (streetGuid == Guid.Empty)
                                streetGuid = dataObj.Contains("settlement_fias_id") && U.GuidTryParse(dataObj.GetString("settlement_fias_id"), out guid) ? guid : Guid.Empty;
                            var houseGuid = dataObj.Contains("house_fias_id") && U.GuidTryParse(dataObj.GetString("house_fias_id"), out guid) ? guid : Guid.Empty;
                            // A new address gets the GUIDs set on the object and returned in
                            // processOutput, not persisted here. An existing address passes them
                            // to the update process instead.
                            if (patientAddress1.IsNew)
                            {
                                if (streetGuid != Guid.Empty)
                                {
                                    patientAddress1.AOGUID.Value = streetGuid;
                                    processOutput.Add("AOGUID",streetGuid);
                                }
                                if (houseGuid != Guid.Empty)
                                {
                                    patientAddress1.HouseGUID.Value = houseGuid;
                                    processOutput.Add("HouseGUID", houseGuid);
                                }
                            }
                            else
                            {
                                if (streetGuid != Guid.Empty)
                                {
                                    procObj.SetParameterValue("AOGUID", streetGuid);
                                }
                                if (houseGuid != Guid.Empty)
                                {
                                    procObj.SetParameterValue("HouseGUID", houseGuid);
                                }
                            }
                        }
                        // Runs the stored procedure update after either branch and also when
                        // neither branch matched.
                        procObj.Run();
                    }
                    catch (Exception ex)
                    {
                        // Every failure is logged. It is rethrown unless SilentMode is set, so the
                        // loop thread, which does not set it, gets the exception.
                        TraceWrapper.WriteLine($"GetFiasAndUpdatePatientAddress: {ex.ToString()}", "GarFiasUpdateHolder", LogLevel.Error);
                        if (!silent)
                            throw ex;
                    }
                    break;
            }
        }

        /// <summary>
        /// Composes a search string from the address attributes and queries the service. It returns
        /// the candidate list, or null when there is nothing to send or a lenient thread-mode
        /// status was only logged. Attributes are read through PATIENT_ADDRESS paths on whichever
        /// object is passed.
        /// </summary>
        private DataObjectList GetAddresses(BaseObject patientAddress, bool thread, bool fetch)
        {
            // A null client means OnStart found no Url, so nothing can be sent.
            if (restClient == null)
            {
                throw new Exception("GarFiasUpdateHolder - Не удалось создать подключение к сервису(См. лог сервера)!");
            }
            DataObjectList addresses = null;
            string address = null;
            // With fetch, the address attributes are loaded from storage first, overwriting the
            // object's fetch attribute list.
            if (fetch)
            {
                patientAddress.FetchAttributes = PATIENT_ADDRESS.GetAdressPC();
                patientAddress.Fetch(false);
            }
            var streetName = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaName));
            var streetType = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaStreetType));
            var cityName = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipCity, CITY.siaName));
            var region = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaName));
            var house = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaHouse));
            var zipCode = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaZIPCode));
            var flat = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaFlat));
            var block = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaBlock));
            var freeAddress = patientAddress.GetAttributeAsString(new Path(PATIENT_ADDRESS.siaFreeAddressString));



            // String.Join keeps empty and null parts as empty strings. For example, zip "A", city
            // "B", type "C", street "D", house "5", an empty block and flat "7" give "A B C D 5
            // 7". When there is no street, the type and name are left out. A region is prefixed
            // when present.
            if (!string.IsNullOrEmpty(cityName))
            {
                if (!string.IsNullOrEmpty(streetName))
                    address = String.Join(" ", new string[] { zipCode, cityName, streetType, streetName, house, block, flat });
                else
                    address = String.Join(" ", new string[] { zipCode, cityName, house, block, flat });
                if (!String.IsNullOrEmpty(region))
                    address = String.Join(" ", new string[] { region, address });
            }
            else if (!string.IsNullOrEmpty(freeAddress))
            {
                address = freeAddress;
            }
            else if (!thread)
            {
                throw new ClientInformationException("Адрес пациента не заполнен. Заполните адрес и повторите запрос.", "Ошибка выполнения операции", MessageBoxIcon.Error);
            }
            if (!thread && String.IsNullOrEmpty(address))
            {
                throw new ClientInformationException($"Адрес заполнен некорректно. \n Не заполнены необходимые данные для поиска адреса ГАР(ФИАС).", "Ошибка выполнения операции", MessageBoxIcon.Error);
            }

            if (!string.IsNullOrEmpty(address))
            {

                // Both Url and APIKey must be set, even in thread mode; otherwise the call throws.
                if (!string.IsNullOrEmpty(CI.GetParameterValue("Url")) && !string.IsNullOrEmpty(CI.GetParameterValue("APIKey")))
                {
                    {
                        // The key prefix picks the protocol. "Token" sends a JSON POST with the
                        // key as the Authorization header; any other key sends a GET with a
                        // master-token header. Both replace backslashes with forward slashes
                        // first.
                        if (CI.GetParameterValue("APIKey").StartsWith("Token"))
                        {
                            address = address.Replace(@"\", "/");
                            // The address is put into the JSON body as a serialized JSON string.
                            var body = $"{{ \"query\": {JsonConvert.SerializeObject(address)}}}";
                            string token = CI.GetParameterValue("APIKey");
                            if (string.IsNullOrEmpty(token))
                            {
                                throw new ClientInformationException("Идентификатор для взаимодействия \"APIKey\" с сервисом Dadata не указан.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                            }

                            // Rate limiting (429) gets one retry. The first 429 sleeps one second,
                            // sets oneMoreRetry and resends. A second 429 sleeps again and then
                            // throws. At most two requests are sent, and the request is rebuilt on
                            // each pass.
                            bool oneMoreRetry = false;
                            RestResponse response;
                            string error;
                            while (true)
                            {
                                var request = new RestRequest("", Method.Post);
                                request.AddHeader("Authorization", token);
                                request.AddHeader("Content-Type", "application/json");
                                request.AddHeader("Accept", "application/json");
                                request.AddParameter("application/json", body, ParameterType.RequestBody);
                                response = restClient.Execute(request);
                                error = string.Empty;
                                // The error text prefers the transport failure message. If there
                                // is none, the body of a non-OK response is used.
                                if (response.ResponseStatus == ResponseStatus.Error)
                                {
                                    if (response.ErrorException != null)
                                        error = response.ErrorException.Message;
                                    else
                                        error = response.ErrorMessage;
                                }
                                if (response.StatusCode != System.Net.HttpStatusCode.OK && !string.IsNullOrEmpty(response.Content) && string.IsNullOrEmpty(error))
                                {
                                    error = response.Content;
                                }
                                // 403 sets the daily limit for today and throws in both modes, so
                                // the loop thread's batch ends and Prepare refuses lookups for the
                                // rest of the day.
                                if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                                {
                                    limitDate = LocalConfiguration.GetDateTime().Date;
                                    throw new ClientInformationException("Исчерпан ежедневный лимит на использование сервиса!", "Ошибка выполнения операции", MessageBoxIcon.Error);
                                }
                                if (response.StatusCode != (System.Net.HttpStatusCode)429)
                                    break;
                                System.Threading.Thread.Sleep(1000);
                                if (oneMoreRetry)
                                    throw new ClientInformationException($"Ответ от сервиса пришел со статусом {response.StatusCode}. \n\r Ошибка: {error} ", "Ошибка выполнения операции", MessageBoxIcon.Error);
                                oneMoreRetry = true;
                            }

                            // OK: the JSON is parsed and "suggestions" returned. Interactive calls
                            // reject an empty parse. In thread mode 400 is only logged and null
                            // returned, and every other status throws.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                DataObject obj = DataObject.GetFromJson(response.Content);
                                if (!thread && string.IsNullOrEmpty(obj.Xml))
                                {
                                    throw new ClientInformationException("Контент вернулся пустой.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                                }

                                addresses = obj.GetList("suggestions");
                            }
                            else if (thread && response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                            {
                                TraceWrapper.WriteLine($"GetFiasAndUpdatePatientAddress: Ответ от сервиса пришел со статусом {response.StatusCode}. Адрес: {address}. Ошибка: {error}.", "GarFiasUpdateHolder", LogLevel.Error);
                            }
                            else
                                throw new ClientInformationException($"Ответ от сервиса пришел со статусом {response.StatusCode}. \n\r {error}.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                        }
                        else
                        {
                            // GET path: the request is sent to the client's base URL with only the
                            // master-token header.
                            address = address.Replace(@"\", "/");
                            string apiKey = CI.GetParameterValue("APIKey");
                            if (string.IsNullOrEmpty(apiKey))
                            {
                                throw new ClientInformationException("Идентификатор для взаимодействия \"APIKey\" с сервисом обновления данных ГАР(ФИАС) не указан.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                            }
                            var request = new RestRequest("", Method.Get);
                            request.AddHeader("master-token", apiKey);
                            var response = restClient.Execute(request);
                            // error starts empty here, so the next check reduces to a non-OK
                            // status with a body.
                            string error = string.Empty;                            
                            if (response.StatusCode != System.Net.HttpStatusCode.OK && !string.IsNullOrEmpty(response.Content) && string.IsNullOrEmpty(error))
                            {
                                error = response.Content;
                            }
                            // 500 throws with a try-again-later message in both modes.
                            if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
                            {
                                throw new ClientInformationException($"Ответ от сервиса пришел со статусом {response.StatusCode}. Попробуйте ещё раз через некоторое время.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                            }
                            // OK returns the "addresses" list. In thread mode 403 is only logged
                            // and returns null, and on this path 403 does not set limitDate. Other
                            // statuses throw.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                DataObject obj = DataObject.GetFromJson(response.Content);
                                if (!thread && string.IsNullOrEmpty(obj.Xml))
                                {
                                    throw new ClientInformationException("Контент вернулся пустой.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                                }

                                addresses = obj.GetList("addresses");
                            }
                            else if (thread && response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                            {
                                TraceWrapper.WriteLine($"GetFiasAndUpdatePatientAddress: Ответ от сервиса ФИАС пришел со статусом {response.StatusCode}. Адрес: {address}. Ошибка: {error}.", "GarFiasUpdateHolder", LogLevel.Error);
                            }
                            else
                                throw new ClientInformationException($"Ответ от сервиса пришел со статусом {response.StatusCode}. \n\r {error}.", "Ошибка выполнения операции", MessageBoxIcon.Error);

                        }
                    }
                }
                else
                {
                    // Reached when Url or APIKey is empty while an address was composed.
                    throw new ClientInformationException("Адрес или токен сервиса обновления данных ГАР(ФИАС) \"Url\" не указан.", "Ошибка выполнения операции", MessageBoxIcon.Error);
                }
            }


            // Null when no address was sent, or when a thread-mode status was only logged.
            return addresses;
        }
    }
}
