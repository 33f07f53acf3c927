/*
 * Sends patient and registry-record data from local entities to an external registry web service,
 * and applies the service's later asynchronous answers back to those entities. Prepare routes a
 * named process to one handler. The handler fetches the attributes it needs, serializes a request
 * type to JSON, signs a short-lived bearer token with a certificate and calls DoRequest. It then
 * stores a request entity: status WAITING_RESPONSE with the returned session ID, or ERROR with the
 * message. A background thread later takes one unprocessed asynchronous answer at a time, finds
 * the waiting request by session ID, and updates the request status, the record state and, for
 * combined record-and-person queries, the local person. Service codes become local keys through a
 * static cache that OnLoad builds and OnStart installs, so OnLoad must run before OnStart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography;
using System.Linq;

namespace AKUZ.Server
{
    using VCLib.Common;
    using PriteTra.Threading;
    using PriteTra.Common;
    using VCLib.Crypto.GostCryptography.Reflection;
    using VCLib.Tools;
    using Newtonsoft.Json;
    using AKUZ.Entities;
    using PriteTra.Expression;
    using PriteTra.Common.Fields;
    using VCLib.Common.Logging;
    using static AKUZ.Server.Services.CovidRegistry.CovidRegistryTypes;
    using CovidRegistryTypes = AKUZ.Server.Services.CovidRegistry.CovidRegistryTypes;
    using VCLib.SDProcessing;
	using EHR.Entities;
	using VCLib.Entities;
	using VCLib.Processes;
    using VCLib.Extensions.BaseObject;
    using GostCryptography.Pkcs;
    using Microsoft.AspNetCore.WebUtilities;

    /// <summary>
    /// Holder component built on HolderBase. The base class calls its lifecycle overrides, and
    /// Prepare receives each process whose name GetProcessKeys registers. The only instance state
    /// is the polling thread. The ID cache is static, so the nested thread class and the static
    /// lookup methods can reach it without a holder reference.
    /// </summary>
    internal class CovidRegistryHolder : HolderBase
    {
        /// <summary>
        /// Identity under which this component is registered. GetReferences below follows the same
        /// pattern, adding the keys of the holders this one depends on.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "CovidRegistryHolder");
        /// <summary>
        /// Category passed to every TraceWrapper call in this class, including the nested thread's
        /// error line, so all output of this integration can be filtered together.
        /// </summary>
        public const string Name = "CovidRegistryHolder";
        /// <summary>
        /// Switch that gates debug tracing of outgoing requests, incoming responses and unparsable
        /// synchronous answers. DoRequest's exception trace and the thread loop's error trace are
        /// written whether or not it is enabled.
        /// </summary>
        public static System.Diagnostics.BooleanSwitch CovidRegistryHolderLog = PriteTra.Common.BooleanSwitchHolder.Create("CovidRegistryHolderLog", "Лог запросов сервиса регистра COVID-19");
        /// <summary>
        /// Created in OnStart and returned by GetThreads, so GetThreads must not run before OnStart
        /// or it dereferences null.
        /// </summary>
        private AsyncRequestHandlerThread asyncRequestHandlerThread;
        /// <summary>
        /// Shared map from entity name to a second map, from the service's code string to the
        /// EhrRusID value that callers pass to GetInstance. Both GetBaseObjectPrimaryKeyById
        /// overloads read it. OnStart replaces the whole dictionary instead of filling it, and
        /// OnUnload sets it to null.
        /// </summary>
        private static Dictionary<string, Dictionary<string, int>> cachedKeysByEntities = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// Reference-book entities whose codes OnLoad caches. Any entity passed to
        /// GetBaseObjectPrimaryKeyById that is not listed here has no inner dictionary, so the
        /// lookup yields null. Entries must be distinct because OnLoad adds each as a dictionary
        /// key.
        /// </summary>
        private static List<string> entities = new List<string>
        {
            EHR_RUS_O00015._Entity,
            EHR_RUS_CTZ557._Entity,
            EHR_RUS_D7NUFL5QDB._Entity,
            EHR_RUS_NN5MEATU5T._Entity,
            EHR_RUS_J5PHS5F9RA._Entity,
            EHR_RUS_F0VQ1LMPM7._Entity,
            EHR_RUS_MDN366._Entity,
            EHR_RUS_JU7B0P2S8B._Entity,
            EHR_RUS_J12OD1T10J._Entity,
            EHR_RUS_MDR308._Entity,
            EHR_RUS_A4SV6A2T5D._Entity,
            EHR_RUS_AKDSHS70RQ._Entity,
            EHR_RUS_Q2BKCJFH29._Entity,
            EHR_RUS_G91LCU4VRV._Entity,
            EHR_RUS_BPD4R559MF._Entity,
            EHR_RUS_OBBF9QB8M0._Entity,
            EHR_RUS_NE6KEFVDGU._Entity,
            EHR_RUS_HVROK6QV2R._Entity,
            EHR_RUS_E0OHL38T2C._Entity,
            EHR_RUS_C42010._Entity
        };

        /// <summary>
        /// Extends the base dependency list with the object-description and parameters holders, and
        /// returns the same list instance the base produced.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var result = base.GetReferences();
            result.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            result.Add(PriteTra.Common.Holders.ParametersHolder.Key);
            return result;
        }

        /// <summary>
        /// Runs one query per listed entity, reading a code column, EhrRusID and the reference-book
        /// version, and builds a code-to-EhrRusID map for each. The result is only placed in data
        /// here and OnStart reads it back, so the static field keeps its previous value until then.
        /// </summary>
        protected override void OnLoad(Dictionary<string, object> data)
        {
            base.OnLoad(data);

            // Local variable with the same name as the static field; it shadows the field for the
            // rest of this method.
            var cachedKeysByEntities = new Dictionary<string, Dictionary<string, int>>();

            foreach (var entity in entities)
            {
                // Query over all rows of the entity, with the lexems built below as its selected
                // columns.
                var query = new PriteTra.Expression.QueryValue();
                query.EntityName = entity;

                LexemList lexems = new LexemList();

                // Four entities use a specific code attribute as the cache key. Every other entity
                // uses IdEHR if its object description has that attribute; otherwise no code
                // column is added. The lookups in FillCovidRegistryPerson pass values taken from
                // the service's answer, so these attributes hold the codes that are looked up.
                if (entity == EHR_RUS_D7NUFL5QDB._Entity)
                {
                    lexems.Add(EHR_RUS_D7NUFL5QDB.siaID_NUMBER);
                }
                else if (entity == EHR_RUS_J5PHS5F9RA._Entity)
                {
                    lexems.Add(EHR_RUS_J5PHS5F9RA.siaCODE_FNS);
                }
                else if (entity == EHR_RUS_MDN366._Entity)
                {
                    lexems.Add(EHR_RUS_MDN366.siaCodeEHR);
                }
                else if (entity == EHR_RUS_MDR308._Entity)
                {
                    lexems.Add(EHR_RUS_MDR308.siaoid);
                }
                else if (BaseObject.GetObjectDescription(entity).Attributes.Contains("IdEHR"))
                {
                    lexems.Add(new StepString("IdEHR"));
                }

                //Идентификатор из ИЭМК
                lexems.Add(new StepString("EhrRusID"));
                // Columns come back in lexeme order: the code column first (row[0]), EhrRusID
                // second (row[1]), and third the current version of the linked EhrRusRefBooks
                // entry (row[2]), which the sort uses.
                lexems.Add(new PriteTra.Expression.Path(new StepString("EhrRusRefBooks"),EHR_RUS_REF_BOOKS.siaCurrVersion));

                query.Value = lexems;

                // Runs the query; each result row is an object array with the columns in the order
                // above.
                var result = query.Run();

                // Orders rows by the version column at index 2. Only the first row per code is
                // kept below, so this order decides which version's EhrRusID a code maps to when
                // the same code appears in several versions.
                result.Sort(new[] { 2 }, new[] { true });

                var entityCachedKeys = new Dictionary<string, int>();
                foreach (object[] row in result)
                {
                    // Rows without a code are skipped, so entries lacking the code attribute never
                    // become lookup keys.
                    if (row[0] != null)
                    {
                        string key = row[0].ToString();
                        // Unboxing cast: EhrRusID must come back as an int, otherwise
                        // InvalidCastException stops OnLoad.
                        int keyId = (int)row[1];
                        // The first row wins for duplicate codes. For example, rows ("7", 10) then
                        // ("7", 15) after sorting give 7 → 10, and the second row is ignored.
                        if (!entityCachedKeys.ContainsKey(key))
                        {
                            entityCachedKeys.Add(key, keyId);
                        }
                    }
                }

                // Dictionary.Add would throw ArgumentException if the entity list held a duplicate
                // name.
                cachedKeysByEntities.Add(entity, entityCachedKeys);
            }

            // Handed to OnStart under this key; OnStart reads the same string, so the two must be
            // changed together.
            data["cachedKeysByEntities"] = cachedKeysByEntities;
        }

        /// <summary>
        /// Returns the base thread map plus the polling thread, keyed by its ThreadName.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            var result = base.GetThreads();

            // Dictionary.Add throws if the base map already holds a thread with the name
            // AsyncRequestHandlerThread.
            result.Add(asyncRequestHandlerThread.ThreadName, asyncRequestHandlerThread);

            return result;
        }

        /// <summary>
        /// Installs the cache built by OnLoad before creating and starting the thread, so the
        /// thread's first lookups already see the new cache.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);

            // Throws KeyNotFoundException if OnLoad did not store the entry, and
            // InvalidCastException if the stored value has another type.
            cachedKeysByEntities = (Dictionary<string, Dictionary<string, int>>)data["cachedKeysByEntities"];

            //Запуск треда
            asyncRequestHandlerThread = new AsyncRequestHandlerThread();
            // Starts the loop that processes asynchronous answers; a new thread object is created
            // on each OnStart.
            asyncRequestHandlerThread.Start();
        }

        /// <summary>
        /// Drops the cache after the base unload. Any later GetBaseObjectPrimaryKeyById call throws
        /// NullReferenceException until OnStart installs a new cache.
        /// </summary>
        protected override void OnUnload()
        {
            base.OnUnload();

            cachedKeysByEntities = null;
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Each key pairs a process name with the entity it applies to. Prepare needs a matching
        /// case for each name, because a name without one falls through the switch and does
        /// nothing.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var result = base.GetProcessKeys();

            // No entity is bound here because GettingRegAndPersonData accepts either a person or a
            // registry record as the process object.
            result.Add(new ProcessKey("CovidRegistryGettingRegAndPersonDataProcess", null));
            result.Add(new ProcessKey("CovidRegistryUpdatingPersonData", "AKUZ.COVID_REGISTRY_REG"));
            result.Add(new ProcessKey("CovidRegistryCreatingRegData", "AKUZ.COVID_REGISTRY_REG"));
            result.Add(new ProcessKey("CovidRegistryUpdatingRegData", "AKUZ.COVID_REGISTRY_REG"));
            result.Add(new ProcessKey("CovidRegistryDeletingRegData", "AKUZ.COVID_REGISTRY_REG"));
            result.Add(new ProcessKey("CovidRegistryDeletingEpidcontactData", "AKUZ.COVID_REGISTRY_REG_EPIDCONTACT"));
            result.Add(new ProcessKey("CovidRegistryDeletingMovementData", "AKUZ.COVID_REGISTRY_REG_MOVEMENT"));
            result.Add(new ProcessKey("CovidRegistryDeletingDailyData", "AKUZ.COVID_REGISTRY_STAGE_DAILY"));
            result.Add(new ProcessKey("CovidRegistryDeletingExamData", "AKUZ.COVID_REGISTRY_STAGE_EXAM"));
            result.Add(new ProcessKey("CovidRegistryDeletingInstrExamData", "AKUZ.COVID_REGISTRY_STAGE_INSTR_EXAM"));
            result.Add(new ProcessKey("CovidRegistryDeletingAntiviralData", "AKUZ.COVID_REGISTRY_STAGE_ANTIVIRAL"));

            return result;
        }

        /// <summary>
        /// Routes a process by name to its handler. Any exception from a handler becomes a message
        /// holding the full exception text, plus a false result for the process. The handlers
        /// themselves report true both when the service accepted the request and when it rejected
        /// it.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "CovidRegistryGettingRegAndPersonDataProcess":
                    {
                        try
                        {
                            GettingRegAndPersonData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            // {0} formats the exception with ToString, so the message includes
                            // type, text and stack trace, not only ex.Message.
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу получения информации о записи в регистре и физическом лице: {0}", ex);
                            // A false result comes only from a thrown exception, for example a
                            // failed HTTP call or a session ID that is not a GUID.
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryUpdatingPersonData":
                    {
                        try
                        {
                            UpdatingPersonData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу обновления данных физического лица: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                // Besides the message, UpdatingRegData writes a "state" entry to processOutput
                // holding the record state it set.
                case "CovidRegistryUpdatingRegData":
                    {
                        try
                        {
                            UpdatingRegData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу обновления данных регистровой записи: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                // CreatingRegData writes the new record state to the entity only, not to
                // processOutput.
                case "CovidRegistryCreatingRegData":
                    {
                        try
                        {
                            CreatingRegData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу создания регистровой записи: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingRegData":
                    {
                        try
                        {
                            DeletingRegData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления регистровой записи: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                // This and the four stage-level cases below share one pattern: fetch the object's
                // id and its parents' ids, send a DELETE to a nested URL, and store a request row
                // under the deleted object.
                case "CovidRegistryDeletingEpidcontactData":
                    {
                        try
                        {
                            DeletingEpidcontactData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления контактного лица в регистровой записи: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingMovementData":
                    {
                        try
                        {
                            DeletingMovementData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления информации о прибытии пациентов из другой страны в регистровой записи: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingDailyData":
                    {
                        try
                        {
                            DeletingDailyData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления результата ежедневного наблюдения в этапе лечения: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingExamData":
                    {
                        try
                        {
                            DeletingExamData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления лабораторного исследования в этапе лечения: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingInstrExamData":
                    {
                        try
                        {
                            DeletingInstrExamData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления инструментального исследования в этапе лечения: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
                case "CovidRegistryDeletingAntiviralData":
                    {
                        try
                        {
                            DeletingAntiviralData(process, processOutput);
                        }
                        catch (Exception ex)
                        {
                            processOutput["message"] = String.Format("Произошла ошибка при обращении к методу удаления противовирусного лечения в этапе лечения: {0}", ex);
                            processOutput[process] = false;
                        }
                        break;
                    }
            }
		}

        /// <summary>
        /// Sends the person linked to a registry record with a PUT and records the attempt as a
        /// request row under that person's Requests. The process object must be a
        /// COVID_REGISTRY_REG; any other type gives null, and the NullReferenceException that
        /// follows becomes Prepare's failure message.
        /// </summary>
        private void UpdatingPersonData(VCLib.Common.Process process, ProcessOutput processOutput)
		{
            var crr = process.Object as COVID_REGISTRY_REG;

            // Loads the person's id and arrival date plus the code attributes of the referenced
            // reference-book entries. These are the same code attributes OnLoad uses as cache
            // keys, for example CODE_FNS for the region and CodeEHR for the insurer.
            var pc = new PriteTra.Expression.PathsCollection();

            pc.Add(COVID_REGISTRY_REG.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.siaid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.siaarrivaldate));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sipcitizenship, EHR_RUS_CTZ557.siaIdEHR));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sipcitizenship_country, EHR_RUS_O00015.siaIdEHR));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.siplastarrivalcountry, EHR_RUS_D7NUFL5QDB.siaID_NUMBER));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicPersdocs, COVID_REGISTRY_PERSDOC.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaIdEHR));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.silInsurance, COVID_REGISTRY_INSURANCE.sippolicy_type, EHR_RUS_F0VQ1LMPM7.siaIdEHR));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.silInsurance, COVID_REGISTRY_INSURANCE.sipins_org, EHR_RUS_MDN366.siaCodeEHR));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.siaarea_guid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.siastreet_guid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.siahouse_guid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.siaflat_type));

            crr.FetchAttributes = pc;
            crr.Fetch(false);

            // Builds the request object from the fetched person. JsonConvert uses default
            // settings, so property names are written as declared.
            var RequestObject = CovidRegistryTypes.UpdatePerson.Create(crr.Person);
            string body = JsonConvert.SerializeObject(RequestObject);

            string address = GetParameterValue("CRServiceAddress");
            // A new signed token is made for every call; CreateToken sets its expiry five minutes
            // after creation.
            string token = "Bearer " + CreateToken();
            // The path ends with the registry record's id value, not the person's.
            string requestUrl = address + "/person/" + crr.id.Value;

            // New child of the person's Requests collection. Body, URL and method are filled
            // before the call, but the row is saved only at the end, so if DoRequest throws, the
            // method exits before Save.
            var bcrr = (COVID_REGISTRY_PERSON_REQUEST)crr.Person.Requests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)bcrr).RequestBody.Value = body;
            ((COVID_REGISTRY_BASE_REQUEST)bcrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)bcrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.PUT;

            // PUT without files, so DoRequest sends application/json.
            var response = DoRequest(requestUrl, token, "PUT", body);

            string message;
            string sessionId;
            // True only for HTTP 200 with a parsable body that contains uid; sessionId then holds
            // that uid.
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                // Both branches report true; whether the service accepted the request is recorded
                // in the message and in the request row's Status.
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)bcrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)bcrr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                // Rejected request: Status becomes ERROR and the built message is also stored as
                // the row's Error. No session ID is stored, so no later answer can match this row.
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)bcrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)bcrr).Error.Value = message;
            }

            // Saves the request row; the thread later finds it by ResponseSessionID while its
            // Status is WAITING_RESPONSE.
            bcrr.Save();
        }

        /// <summary>
        /// Asks the service with a GET for the registry record named by the regId process
        /// parameter, and stores a combined record-and-person request row. The process object may
        /// be a person or a record. When the answer arrives, the thread merges it into the linked
        /// person through FillCovidRegistryPerson.
        /// </summary>
        private void GettingRegAndPersonData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Both casts are tried. The one matching the object's type is non-null; for any other
            // type both are null, and the request row is saved without links.
            var crp = process.Object as COVID_REGISTRY_PERSON;
            var crr = process.Object as COVID_REGISTRY_REG;


            // The cast throws if the parameter is not a string. A null regId concatenates as empty
            // text, leaving a URL that ends in /record/.
            string regId = (string)process.GetParameterValue("regId");

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            string requestUrl = address + "/record/" + regId;

            // A new request row in a new apartment, saved on its own at the end rather than as a
            // child of the person or record.
            var creppr = COVID_REGISTRY_REG_AND_PERS_REQUEST.GetInstance(true);

            if (crp != null)
            {
                // GetTheSame is given the request's Apartment, so the linked person is taken for
                // that apartment rather than for the process object's.
                creppr.CovidRegistryPerson = crp.GetTheSame<COVID_REGISTRY_PERSON>(creppr.Apartment);
            }

            if (crr != null)
            {
                creppr.CovidRegistryReg = crr.GetTheSame<COVID_REGISTRY_REG>(creppr.Apartment);
            }

            ((COVID_REGISTRY_BASE_REQUEST)creppr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.GET;
            ((COVID_REGISTRY_BASE_REQUEST)creppr).RequestURL.Value = requestUrl;

            // GET without a body; DoRequest writes no request stream for GET.
            var response = DoRequest(requestUrl, token, "GET");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)creppr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)creppr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)creppr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)creppr).Error.Value = message;
            }

            // Only this request row is saved; the process object itself is not modified here.
            creppr.Save();
        }

        /// <summary>
        /// Sends the full record with a PUT, attaching the files of each stage's preliminary
        /// pathological diagnosis, and moves the record into a waiting or error state. The state is
        /// reported both on the record and in processOutput["state"].
        /// </summary>
        private void UpdatingRegData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Must be a COVID_REGISTRY_REG. RegistryRecord.GetRequiredAttributes supplies the
            // fetch paths, which CreatingRegData shares.
            var bcrr = process.Object as COVID_REGISTRY_REG;

            ((BaseObject)bcrr).FetchAttributes = RegistryRecord.GetRequiredAttributes();
            ((BaseObject)bcrr).Fetch(false);

            // UpdatingRegRequest builds the update body, while CreatingRegData uses
            // RegistryRecord.Create on the same fetched attributes.
            var RequestObject = UpdatingRegRequest.Create(bcrr);
            string body = JsonConvert.SerializeObject(RequestObject);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // The update targets /reg/ with the record's service id, unlike creation, which posts
            // to /record with no id.
            string requestUrl = address + "/reg/" + bcrr.id.Value;

            //Получение файлов предварительного патологоанатомического диагноза из этапов лечения
            var files = new List<RestFile>();

            // Stages without Ppd contribute nothing. If no stage has files the list stays empty,
            // and DoRequest then sends plain JSON instead of multipart.
            foreach (COVID_REGISTRY_STAGE stage in bcrr.Stages)
            {
                if (stage.Ppd != null)
                {
                    foreach (COVID_REGISTRY_PPD_FILE file in stage.Ppd.Files)
                    {
                        // Content is read as a byte array from the Content field. Each entry
                        // becomes one "files" part whose filename is the stored name.
                        files.Add(new RestFile() { Name = file.Name.Value, Content = (byte[])((ObjectField_)file.Content).Value });
                    }
                }
            }

            // ActionType UPDATING is what the answer handler reads to set SUCCESSFULLY_UPDATED or
            // NOT_UPDATED_WITH_REGISTRY_RESPONSE_ERROR on the record.
            var crrr = (COVID_REGISTRY_REG_REQUEST)bcrr.RegRequests.AddNewChild();
            crrr.ActionType.Value = (int)COVID_REGISTRY_ENUM.RequestActionType.UPDATING;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestBody.Value = body;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.PUT;

            // PUT with the JSON body as the "data" part and each collected file as a further part.
            var response = DoRequest(requestUrl, token, "PUT", body, files);

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).ResponseSessionID.Value = new Guid(sessionId);

                // The record waits for the service's answer; the thread later replaces this state
                // with the outcome of that answer.
                processOutput["state"] = (int)COVID_REGISTRY_ENUM.RegState.WAITING_REGISTRY_RESPONSE_ON_CLINICAL_UPDATING;
                crrr.CovidRegistryReg.State.Value = (int)COVID_REGISTRY_ENUM.RegState.WAITING_REGISTRY_RESPONSE_ON_CLINICAL_UPDATING;
            }
            else
			{
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Error.Value = message;

                // Sending failed; the record gets the sending-error state. This request has no
                // session ID, so no answer will ever be matched to it.
                processOutput["state"] = (int)COVID_REGISTRY_ENUM.RegState.NOT_UPDATED_STAGE_SENDING_ERROR;
                crrr.CovidRegistryReg.State.Value = (int)COVID_REGISTRY_ENUM.RegState.NOT_UPDATED_STAGE_SENDING_ERROR;
            }

            // Saves the request row; the state change above was made through crrr.CovidRegistryReg
            // rather than through bcrr.
            crrr.Save();
        }

        /// <summary>
        /// Posts a new record to the service, then writes the record's new state and the request
        /// row in one batch. The service assigns the record's id later, and the thread copies it
        /// from the asynchronous answer.
        /// </summary>
        private void CreatingRegData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Batch that collects the kernel update and the kernel insert below and runs them
            // together.
            var bp = BlankProcess.Create();
            var bcrr = process.Object as COVID_REGISTRY_REG;

            ((BaseObject)bcrr).FetchAttributes = RegistryRecord.GetRequiredAttributes();
            ((BaseObject)bcrr).Fetch(false);

            // Full record body for creation, built from the attributes fetched just above.
            var RequestObject = RegistryRecord.Create(bcrr);
            string body = JsonConvert.SerializeObject(RequestObject);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // No id in the URL because the record does not yet exist on the service side.
            string requestUrl = address + "/record";

            var crrr = (COVID_REGISTRY_REG_REQUEST)bcrr.RegRequests.AddNewChild();
            // CREATING tells the answer handler to copy reg_id from the answer and to set
            // SUCCESSFULLY_CREATED or NOT_CREATED_WITH_REGISTRY_RESPONSE_ERROR.
            crrr.ActionType.Value = (int)COVID_REGISTRY_ENUM.RequestActionType.CREATING;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestBody.Value = body;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.POST;

            // POST with a JSON body; no files are attached on creation.
            var response = DoRequest(requestUrl, token, "POST", body);

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).ResponseSessionID.Value = new Guid(sessionId);

                // State while the service processes the new record asynchronously.
                bcrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.CREATING_REGISTRY_WAITING_RESPONSE;
            }
            else
			{
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Error.Value = message;

                // State when the service rejected the request synchronously or its answer could
                // not be read.
                bcrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.CREATING_REGISTRY_SENDING_ERROR;
            }

            // Updates the record and inserts the new request row in one run. If DoRequest or the
            // Guid parse threw earlier, neither is written.
            bp.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(bcrr));
            bp.Add(PriteTra.Processes.LowLevel.KernelInsertProcess.Create(crrr));
            bp.Run();
        }

        /// <summary>
        /// Asks the service to delete the record and logs the attempt as a standalone request row.
        /// The record's state is not changed here; the answer handler later sets
        /// SUCCESSFULLY_DELETED or NOT_DELETED_WITH_REGISTRY_RESPONSE_ERROR.
        /// </summary>
        private void DeletingRegData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var bcrr = process.Object as COVID_REGISTRY_REG;
            
            // Only the id is needed, since a DELETE carries no body.
            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_REG.siaid);

            bcrr.FetchAttributes = pc;
            bcrr.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // The same /reg/{id} resource the update uses, addressed with the DELETE method.
            string requestUrl = address + "/reg/" + bcrr.id.Value;

            //Запись в журнал операций с регистром COVID-19
            var crrr = COVID_REGISTRY_REG_REQUEST.GetInstance(true);
            // The record is linked explicitly because the row comes from GetInstance, not from the
            // record's RegRequests collection.
            crrr.CovidRegistryReg = bcrr;
            // DELETING is the action type the answer handler uses to choose the record's success
            // or failure state.
            crrr.ActionType.Value = (int)COVID_REGISTRY_ENUM.RequestActionType.DELETING;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)crrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            // DELETE without a body.
            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)crrr).Error.Value = message;
            }

            // Inserted with a kernel insert process rather than Save; the record itself is not
            // written.
            PriteTra.Processes.LowLevel.KernelInsertProcess.Create(crrr).Run();
        }

        /// <summary>
        /// Deletes an epidemiological contact on the service and stores a request row under the
        /// contact. The URL needs both the contact's id and its parent record's id, which is why
        /// the parent path is fetched too.
        /// </summary>
        private void DeletingEpidcontactData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var epidcontact = process.Object as COVID_REGISTRY_REG_EPIDCONTACT;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_REG_EPIDCONTACT.siaid);
            // Parent record id, used as the first id segment of the nested URL.
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_EPIDCONTACT.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            epidcontact.FetchAttributes = pc;
            epidcontact.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // Nested resource: /reg/{record id}/sub/epidContacts/{contact id}, using the
            // service-assigned ids stored on both objects.
            string requestUrl = address + "/reg/" + epidcontact.CovidRegistryReg.id.Value + "/sub/epidContacts/" + epidcontact.id.Value;

            // New child of the contact's EpidcontactRequests, saved on its own after the answer is
            // processed.
            var ecrr = (COVID_REGISTRY_EPIDCONTACT_REQUEST)epidcontact.EpidcontactRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)ecrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)ecrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            // Same outcome handling as the other handlers: WAITING_RESPONSE plus session ID on
            // success, ERROR plus message otherwise.
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)ecrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)ecrr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)ecrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)ecrr).Error.Value = message;
            }

            ecrr.Save();
        }

        /// <summary>
        /// Deletes a movement entry of a record on the service, following the same steps as the
        /// contact deletion with the movement sub-path.
        /// </summary>
        private void DeletingMovementData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var movement = process.Object as COVID_REGISTRY_REG_MOVEMENT;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_REG_MOVEMENT.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_MOVEMENT.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            movement.FetchAttributes = pc;
            movement.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // URL shape: /reg/{record id}/sub/movement/{movement id}; the parent id comes from the
            // fetched CovidRegistryReg path.
            string requestUrl = address + "/reg/" + movement.CovidRegistryReg.id.Value + "/sub/movement/" + movement.id.Value;

            // Request row under the movement's MovementRequests; status and session ID are set
            // below from the synchronous answer.
            var mrr = (COVID_REGISTRY_MOVEMENT_REQUEST)movement.MovementRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)mrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)mrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)mrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)mrr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)mrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)mrr).Error.Value = message;
            }

            // Saved only after the answer was processed, so a thrown exception leaves no row.
            mrr.Save();
        }

        /// <summary>
        /// Deletes a daily observation of a treatment stage. The URL needs three ids, so the fetch
        /// walks from the observation to its stage and from the stage to the record.
        /// </summary>
        private void DeletingDailyData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var daily = process.Object as COVID_REGISTRY_STAGE_DAILY;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_STAGE_DAILY.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_DAILY.sipCovidRegistryStage, COVID_REGISTRY_STAGE.siaid));
            // Two-step path to the record id through the stage.
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_DAILY.sipCovidRegistryStage, COVID_REGISTRY_STAGE.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            daily.FetchAttributes = pc;
            daily.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // URL shape: /reg/{record id}/stage/{stage id}/sub/daily/{observation id}.
            string requestUrl = address + "/reg/" + daily.CovidRegistryStage.CovidRegistryReg.id.Value + "/stage/" + daily.CovidRegistryStage.id.Value + "/sub/daily/" + daily.id.Value;

            // Request row under the observation's DailyRequests.
            var drr = (COVID_REGISTRY_DAILY_REQUEST)daily.DailyRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)drr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)drr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)drr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)drr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)drr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)drr).Error.Value = message;
            }

            drr.Save();
        }

        /// <summary>
        /// Deletes a laboratory exam of a stage the same way, with the exam sub-path.
        /// </summary>
        private void DeletingExamData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var exam = process.Object as COVID_REGISTRY_STAGE_EXAM;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_STAGE_EXAM.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_EXAM.sipCovidRegistryStage, COVID_REGISTRY_STAGE.siaid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_EXAM.sipCovidRegistryStage, COVID_REGISTRY_STAGE.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            exam.FetchAttributes = pc;
            exam.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // URL shape: /reg/{record id}/stage/{stage id}/sub/exam/{exam id}.
            string requestUrl = address + "/reg/" + exam.CovidRegistryStage.CovidRegistryReg.id.Value + "/stage/" + exam.CovidRegistryStage.id.Value + "/sub/exam/" + exam.id.Value;

            // Request row under the exam's ExamRequests, saved after the answer is processed.
            var err = (COVID_REGISTRY_EXAM_REQUEST)exam.ExamRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)err).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)err).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)err).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)err).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)err).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)err).Error.Value = message;
            }

            err.Save();
        }

        /// <summary>
        /// Deletes an instrumental exam of a stage, with the same three-id fetch and request-row
        /// pattern as the other stage deletions.
        /// </summary>
        private void DeletingInstrExamData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var instr_exam = process.Object as COVID_REGISTRY_STAGE_INSTR_EXAM;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_STAGE_INSTR_EXAM.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_INSTR_EXAM.sipCovidRegistryStage, COVID_REGISTRY_STAGE.siaid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_INSTR_EXAM.sipCovidRegistryStage, COVID_REGISTRY_STAGE.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            instr_exam.FetchAttributes = pc;
            instr_exam.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // URL shape: /reg/{record id}/stage/{stage id}/sub/instr_exam/{exam id}; the segment
            // is instr_exam, with an underscore.
            string requestUrl = address + "/reg/" + instr_exam.CovidRegistryStage.CovidRegistryReg.id.Value + "/stage/" + instr_exam.CovidRegistryStage.id.Value + "/sub/instr_exam/" + instr_exam.id.Value;

            // Request row under InstrExamRequests.
            var irr = (COVID_REGISTRY_INSTR_EXAM_REQUEST)instr_exam.InstrExamRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)irr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)irr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)irr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)irr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)irr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)irr).Error.Value = message;
            }

            irr.Save();
        }

        /// <summary>
        /// Deletes an antiviral treatment entry of a stage; same pattern, with the antiviral
        /// sub-path.
        /// </summary>
        private void DeletingAntiviralData(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            var antiviral = process.Object as COVID_REGISTRY_STAGE_ANTIVIRAL;

            var pc = new PathsCollection();
            pc.Add(COVID_REGISTRY_STAGE_ANTIVIRAL.siaid);
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_ANTIVIRAL.sipCovidRegistryStage, COVID_REGISTRY_STAGE.siaid));
            pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_STAGE_ANTIVIRAL.sipCovidRegistryStage, COVID_REGISTRY_STAGE.sipCovidRegistryReg, COVID_REGISTRY_REG.siaid));


            antiviral.FetchAttributes = pc;
            antiviral.Fetch(false);

            string address = GetParameterValue("CRServiceAddress");
            string token = "Bearer " + CreateToken();
            // URL shape: /reg/{record id}/stage/{stage id}/sub/antiviral/{entry id}.
            string requestUrl = address + "/reg/" + antiviral.CovidRegistryStage.CovidRegistryReg.id.Value + "/stage/" + antiviral.CovidRegistryStage.id.Value + "/sub/antiviral/" + antiviral.id.Value;

            // Request row under AntiviralRequests, saved at the end like the other deletion rows.
            var avrr = (COVID_REGISTRY_ANTIVIRAL_REQUEST)antiviral.AntiviralRequests.AddNewChild();
            ((COVID_REGISTRY_BASE_REQUEST)avrr).RequestURL.Value = requestUrl;
            ((COVID_REGISTRY_BASE_REQUEST)avrr).RequestMethod.Value = (int)COVID_REGISTRY_ENUM.RequestMethod.DELETE;

            var response = DoRequest(requestUrl, token, "DELETE");

            string message;
            string sessionId;
            if (SyncRequestResultProcessing(response, out message, out sessionId))
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)avrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE;
                ((COVID_REGISTRY_BASE_REQUEST)avrr).ResponseSessionID.Value = new Guid(sessionId);
            }
            else
            {
                processOutput[process] = true;
                processOutput["message"] = message;
                ((COVID_REGISTRY_BASE_REQUEST)avrr).Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;
                ((COVID_REGISTRY_BASE_REQUEST)avrr).Error.Value = message;
            }

            avrr.Save();
        }

        /// <summary>
        /// Performs one HTTP call and returns the status code and the full body text. Without files
        /// it sends JSON. With files it builds a multipart/form-data body by hand, writing text
        /// headers through a StreamWriter and raw bytes straight to the underlying stream.
        /// Exceptions from the call are traced and rethrown to the handler, and Prepare's catch
        /// reports them.
        /// </summary>
        private HttpWebResponseWrapper DoRequest(string url, string authorization, string method, string message = null, List<RestFile> restFiles = null)
        {
            // Debug trace of URL, method and body, written only when the switch is on.
            if (CovidRegistryHolderLog.Enabled)
            {
                TraceWrapper.WriteLine("Логирование запроса - URL:" + url + " Method:" + method + " Request: " + message, Name, LogLevel.Debug);
            }

            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            // Disables the Expect: 100-continue handshake, so the body is sent without first
            // waiting for the server's interim 100 response.
            httpWebRequest.ServicePoint.Expect100Continue = false;
            httpWebRequest.Method = method;
            // The caller passes the complete header value, already prefixed with "Bearer ".
            httpWebRequest.Headers.Add(HttpRequestHeader.Authorization, authorization);
            // A null or empty file list means a JSON request, with Accept and Content-Type both
            // application/json. With files, only Content-Type is set and no Accept header is sent.
            if (restFiles == null || restFiles.Count == 0)
            {
                httpWebRequest.Accept = "application/json";
                httpWebRequest.ContentType = "application/json";
            }
            else 
            {
                // Delimiter lines in the body are this boundary preceded by "--", as the multipart
                // format requires, so the boundary here and the delimiter strings below must be
                // changed together.
                httpWebRequest.ContentType = "multipart/form-data; boundary=--------------------------777228933971073744811244";
            }

            //Отправка запроса и файлов
            if (method != "GET" && method != "DELETE") 
            {
                // Runs only for methods other than GET and DELETE. Disposing the writer closes the
                // request stream, which completes the body before GetResponse is called.
                using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    // Opening delimiter and headers of the JSON part named "data"; the empty
                    // WriteLine ends the part headers.
                    if (restFiles != null && restFiles.Count > 0) 
                    {
                        streamWriter.WriteLine("----------------------------777228933971073744811244");
                        streamWriter.WriteLine("Content-Disposition: form-data; name=\"data\"");
                        streamWriter.WriteLine("Content-Type: application/json");
                        streamWriter.WriteLine();
                    }
                    
                    // Flush pushes the buffered header text into the stream before raw bytes go to
                    // BaseStream; without it the bytes would land ahead of the headers.
                    streamWriter.Flush();
                    // Writes the JSON body as UTF-8 bytes directly to the request stream,
                    // bypassing the writer's buffer.
                    streamWriter.BaseStream.Write(Encoding.UTF8.GetBytes(message), 0, Encoding.UTF8.GetBytes(message).Length);
                    streamWriter.BaseStream.Flush();

                    if (restFiles != null && restFiles.Count > 0)
                    {
                        foreach (var file in restFiles) 
                        {
                            // Line break that ends the previous part's content before the next
                            // delimiter.
                            streamWriter.WriteLine();
                            streamWriter.WriteLine("----------------------------777228933971073744811244");
                            // Each file becomes a part named "files", with its stored name as the
                            // filename.
                            streamWriter.WriteLine("Content-Disposition: form-data; name=\"files\"; filename=\"" + file.Name + "\";");
                            streamWriter.WriteLine("Content-Type: application/octet-stream");
                            streamWriter.Flush();
                            // File bytes go straight to the stream after the header text has been
                            // flushed.
                            streamWriter.BaseStream.Write(file.Content, 0, file.Content.Length);
                            streamWriter.BaseStream.Flush();
                        }

                        // A final line break and delimiter line end the last file part.
                        streamWriter.WriteLine();
                        streamWriter.WriteLine("----------------------------777228933971073744811244");
                    }
                }
            }

            try
            {
                // HttpWebRequest.GetResponse throws WebException for 4xx and 5xx answers, so those
                // reach the catch below instead of the wrapper. The wrapper reads the whole body
                // when it is constructed.
                HttpWebResponseWrapper result = new HttpWebResponseWrapper((HttpWebResponse)httpWebRequest.GetResponse());
                if (CovidRegistryHolderLog.Enabled)
                {
                    // Response body trace, under the same switch as the request trace.
                    TraceWrapper.WriteLine("Логирование ответа - URL:" + url + " Response: " + result.Content, Name, LogLevel.Debug);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Traced at debug level whether or not the switch is on, together with the URL.
                TraceWrapper.WriteLine($"Exception:{ex} Request:{url}", Name, LogLevel.Debug);
                // Rethrow keeps the original stack trace; Prepare's catch turns it into the
                // failure message.
                throw;
            }
        }

        /// <summary>
        /// Builds a signed token of the form header.payload.signature from the certificate named by
        /// CRCertificateThumbprint. The header carries the certificate. The payload names the
        /// client, the callback address and the audience, with a five-minute lifetime. The
        /// signature uses RSA or GOST depending on the certificate's private key. Each missing
        /// parameter or key problem throws with its own message.
        /// </summary>
        public string CreateToken()
		{
            //Получение параметра сертификата
            X509Certificate2 cert = GetCertificate(GetParameterValue("CRCertificateThumbprint"));

            // GetCertificate returns null when nothing matches the thumbprint or when the
            // parameter has no location prefix.
            if (cert == null) 
            {
                throw new Exception("По заданному отпечатку сертификат не найден.");
            }

            //Заполнение хедера токена
            var tokenHeader = new MessageObjects.header();
            // alg is set to RS256 for both signing branches below.
            tokenHeader.alg = "RS256";
            // x5c holds the certificate's DER encoding in standard Base64, not Base64url, which is
            // the encoding the JWT x5c header uses.
            tokenHeader.x5c = new string[] { Convert.ToBase64String(cert.Export(X509ContentType.Cert)) };

            //Заполнение тела токена
            var tokenPayload = new MessageObjects.payload();
            // The subject comes from the configuration's federal client entity identifier.
            tokenPayload.sub = Configuration.FederalServiceClientEntityId();
            
            // The callback address is required. This check runs after the certificate lookup, so a
            // missing certificate is reported first.
            if (string.IsNullOrEmpty(GetParameterValue("CallbackAddress")))
            {
                throw new Exception("В параметрах холдера не задан параметр CallbackAddress (Путь версии сервиса обратного вызова МИС в ИПС).");
            }
            
            tokenPayload.callback = GetParameterValue("CallbackAddress");
            
            Uri registryUri;
            // aud keeps only the scheme, host and port of CRServiceAddress, since
            // GetLeftPart(Authority) drops the path and query. A relative or malformed address
            // throws here.
            if (Uri.TryCreate(GetParameterValue("CRServiceAddress"), UriKind.Absolute, out registryUri))
            {
                tokenPayload.aud = registryUri.GetLeftPart(UriPartial.Authority);
            }
            else
            {
                throw new Exception("В параметрах холдера CovidRegistryHolder не указано или неверно указано значение параметра холдера CRServiceAddress");
            }
            
            // One UTC timestamp feeds both iat and exp, so exp is exactly five minutes after iat.
            DateTime currenttime = DateTime.UtcNow;
            tokenPayload.iat = U.UTCDateTimeToUnixTimeSeconds(currenttime);
            tokenPayload.exp = U.UTCDateTimeToUnixTimeSeconds(currenttime.AddMinutes(5));

            //Формирование токена
            string jwt_first_part = Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(JsonConvert.SerializeObject(tokenHeader));
            // The payload is Base64url encoded like the header, without padding.
            string jwt_second_part = Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Encode(JsonConvert.SerializeObject(tokenPayload));
            // Signing input: the two encoded parts joined with a dot, signed below as UTF-8 bytes.
            string result = jwt_first_part + "." + jwt_second_part;

            //Подпись токена
            var key = X509CertificateHelper.GetPrivateKeyAlgorithm(cert);

            // Pattern matching picks the branch by the runtime type of the private-key object; a
            // null object is reported as a missing private key.
            switch (key)
            {
                case RSA rsa:
                    // RSA branch: a PKCS#1 v1.5 signature over a SHA-256 hash, the combination
                    // RS256 denotes.
                    byte[] result_sign = rsa.SignData(Encoding.UTF8.GetBytes(result), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

                    // The third part is the raw signature in Base64url.
                    return result + "." + WebEncoders.Base64UrlEncode(result_sign);
                // GOST branch: the third part is a whole CMS SignedData structure rather than a
                // raw signature value.
                case GostCryptography.Base.GostAsymmetricAlgorithm gost:
                    var contentInfo = new System.Security.Cryptography.Pkcs.ContentInfo(Encoding.UTF8.GetBytes(result));
                    var signer = new System.Security.Cryptography.Pkcs.CmsSigner(cert);
                    // true makes the CMS detached: the signed content is not embedded, only the
                    // signature and the signer data.
                    var signedCms = new GostSignedCms(contentInfo, true);
                    // silent=false allows the cryptographic provider to show UI, for example a PIN
                    // prompt for the key.
                    signedCms.ComputeSignature(signer, false);
                    // Encode returns the DER bytes of the SignedData, which become the token's
                    // third part.
                    var dataSign = signedCms.Encode();

                    return  result + "." + WebEncoders.Base64UrlEncode(dataSign);
                case null:
                    // The certificate was found but its private key is not available.
                    throw new Exception("В сертификате с отпечатком " + cert.Thumbprint + " отсутствует закрытый ключ");
                default:
                    // Any other key type, such as ECDsa, is rejected, with the type name in the
                    // message.
                    throw new Exception("Сертификат должен быть RSA или ГОСТ. Тип ключа: " + key.GetType().FullName);
            }
		}

        //Получить сертификат по параметру - отпечаток
        public static X509Certificate2 GetCertificate(string thumbprint) 
        {
            // Finds a certificate in the My store of the location written before a '|', for
            // example "CurrentUser|<thumbprint>". An empty parameter throws, a value without '|'
            // returns null, and an unknown location throws.
            if (string.IsNullOrEmpty(thumbprint))
            {
                throw new Exception("Не указан параметр отпечаток сертификата (CRCertificateThumbprint) у холдера CovidRegistryHolder");
            }

            X509Certificate2 result = null;
            X509StoreHelper certHelper = null;

            // Only the first two segments are read; any further '|' segments are ignored.
            var thElements = thumbprint.Split('|');

            if (thElements.Length > 1)
            {
                if (thElements[0] == "LocalMachine")
                {
                    certHelper = new X509StoreHelper(StoreName.My, StoreLocation.LocalMachine);
                }
                else if (thElements[0] == "CurrentUser")
                {
                    certHelper = new X509StoreHelper(StoreName.My, StoreLocation.CurrentUser);
                }
                else
                {
                    throw new Exception("Некорректное наименование параметра : требовалось LocalMachine или CurrentUser");
                }

                // Opened read-only; the finally below closes the store even if Find throws.
                certHelper.Open(OpenFlags.ReadOnly);

                try
                {
                    // validOnly is false, so expired or untrusted certificates are returned as
                    // well.
                    var certs = certHelper.Find(X509FindType.FindByThumbprint, thElements[1], false);
                    if (certs.Count > 0)
                    {
                        // The first match is taken if several certificates share the thumbprint.
                        result = certs[0];
                    }
                }
                finally
                {
                    certHelper.Close();
                }
            }

            // Null when no location prefix was given or nothing matched; CreateToken then reports
            // that no certificate was found.
            return result;
        }

        /// <summary>
        /// Translates a service code into the cached EhrRusID for the given entity. A null code, an
        /// uncached entity or an unknown code all yield null, and callers then leave their
        /// reference unchanged.
        /// </summary>
        internal static int? GetBaseObjectPrimaryKeyById(string entity, string id)
        {
            if (id == null)
            {
                return null;
            }

            var baseObjectPrimaryKeyId = 0;
            // Both lookups must succeed; the entity lookup throws NullReferenceException if the
            // cache field is null.
            if (cachedKeysByEntities.TryGetValue(entity, out var keys) && keys.TryGetValue(id, out baseObjectPrimaryKeyId))
            {
                return baseObjectPrimaryKeyId;
            }

            return null;
        }

        /// <summary>
        /// Overload for integer codes. It converts the value to its decimal string so it matches
        /// the string keys built from row[0].ToString(), for example 42 → "42".
        /// </summary>
        internal static int? GetBaseObjectPrimaryKeyById(string entity, int? id)
        {
            if (!id.HasValue)
            {
                return null;
            }

            var baseObjectPrimaryKeyId = 0;
            if (cachedKeysByEntities.TryGetValue(entity, out var keys) && keys.TryGetValue(id.ToString(), out baseObjectPrimaryKeyId))
            {
                return baseObjectPrimaryKeyId;
            }

            return null;
        }

        /// <summary>
        /// Interprets the synchronous answer to a send. Returns true only for HTTP 200 whose body
        /// parses into an object with a non-null uid. message always receives a success or error
        /// text; sessionId stays null unless the call succeeded.
        /// </summary>
        private bool SyncRequestResultProcessing(HttpWebResponseWrapper response, out string message, out string sessionId)
        {
            sessionId = null;
            bool result = false;
            StringBuilder resultMessage = new StringBuilder();

            // Only 200 counts as success; other 2xx codes such as 201 or 204 take the error
            // branch.
            if (response.HttpStatusCode == HttpStatusCode.OK)
            {
                // An empty or null body with 200 is an error, since there is no session to wait
                // for.
                if (!string.IsNullOrEmpty(response.Content))
                {
                    CovidRegistryTypes.ResponseCovidRegistryService multydata = null;

                    try
                    {
                        // On a parse failure the body is traced when the switch is on; multydata
                        // stays null, and the empty-object branch below builds the message.
                        multydata = JsonConvert.DeserializeObject<ResponseCovidRegistryService>(response.Content);
                    }
                    catch (Exception ex) 
                    {
                        if (CovidRegistryHolderLog.Enabled)
                        {
                            TraceWrapper.WriteLine("Ошибка при десериализации синхронного ответа от сервиса. Ответ: " + response.Content, Name, LogLevel.Debug);
                        }
                        new Exception("Ошибка при десериализации синхронного ответа от сервиса. Ответ: " + response.Content, ex);
                    }

                    // multydata is also null when the body is the JSON literal null.
                    if (multydata != null)
                    {
                        // uid is the session identifier the asynchronous answer will carry.
                        // Callers parse it with new Guid, so it must be in a GUID format.
                        if (multydata.uid != null)
                        {
                            resultMessage.AppendLine("Запрос успешно отправлен!");
                            result = true;
                            sessionId = multydata.uid;
                        }
                        else
                        {
                            resultMessage.AppendLine("Ошибка при отправке запроса!");
                            resultMessage.Append("Код: ");
                            // The error code is printed if present, otherwise a placeholder word;
                            // the service's message follows on its own line.
                            resultMessage.AppendLine(!multydata.error.HasValue ? "неизвестно" : multydata.error.ToString());
                            resultMessage.Append("Сообщение: ");
                            resultMessage.AppendLine(multydata.message);

                            result = false;
                        }
                    }
                    else 
                    {
                        // Reached when parsing failed or produced null.
                        resultMessage.AppendLine("Ошибка при отправке запроса!");
                        resultMessage.Append("Пустой объект после десериализации синхронного ответа.");
                        result = false;
                    }
                }
                else
                {
                    resultMessage.AppendLine("Ошибка при отправке запроса!");
                    resultMessage.Append("Пустой контент в синхронном ответе.");
                    result = false;
                }
            }
            else
            {
                // Non-200 branch. The message ends with the code and its name, for example 204
                // gives "204 - NoContent".
                resultMessage.AppendLine("Ошибка при отправке запроса в сервис!");

                if (response != null)
                {
                    resultMessage.Append(((int)response.HttpStatusCode).ToString());
                    resultMessage.Append(" - ");
                    // Enum.GetName returns null for codes without a named member, which leaves
                    // only the number and the dash.
                    resultMessage.AppendLine(Enum.GetName(typeof(HttpStatusCode), response.HttpStatusCode));

                    result = false;
                }
                else
                {
                    resultMessage.Append("Пустой ответ от сервиса!");
                    result = false;
                }
            }

            // Multi-line text; callers copy it into processOutput and, on failure, into the
            // request row's Error.
            message = resultMessage.ToString();
            return result;
        } 

        /// <summary>
        /// Background loop that applies the service's asynchronous answers. Each call handles at
        /// most one stored answer with NOT_PROCESSED status and matches it to the waiting request
        /// by session ID. All resulting entity updates are written in one batch together with the
        /// answer's own new status.
        /// </summary>
        private class AsyncRequestHandlerThread : SafeLoopThread
        {
            /// <summary>
            /// Thread name, also used as the key in GetThreads and as the prefix of its error
            /// trace.
            /// </summary>
            public AsyncRequestHandlerThread() : base("AsyncRequestHandlerThread") { }

            /// <summary>
            /// Returns true in every case: errors are caught and traced. timeout is set to one
            /// minute on every call.
            /// </summary>
            protected override bool Loop(out TimeSpan timeout)
            {
                timeout = TimeSpan.FromMinutes(1);

                try
                {
                    // Top = 1 gives one answer per call; the query sets no sort order.
                    var q = new Query(COVID_REGISTRY_ASYNC_REQUEST._Entity);
                    q.Top = 1;
                    // Selects only answers not yet processed; rows set to PROCESSED or
                    // PROCESSED_WITH_ERROR are never picked again.
                    q.Condition = new Criterion(COVID_REGISTRY_ASYNC_REQUEST.sichStatus,
                        new ChoiceOperand((int)COVID_REGISTRY_ENUM_ASYNC_REQUEST.Status.NOT_PROCESSED, COVID_REGISTRY_ASYNC_REQUEST._Entity, "Status"));

                    // Loads the session ID used to find the request, the body to parse and the
                    // error field checked after processing.
                    var result_attributes = new PathsCollection();
                    result_attributes.Add(COVID_REGISTRY_ASYNC_REQUEST.siaSessionID);
                    result_attributes.Add(COVID_REGISTRY_ASYNC_REQUEST.siaRequestBody);
                    result_attributes.Add(COVID_REGISTRY_ASYNC_REQUEST.siaProcessingError);

                    q.ReturnAttributes = result_attributes;

                    // The work runs inside a fresh apartment context, disposed at the end of the
                    // using block.
                    using (new ApartmentContext(true))
                    {
                        var qr = q.Run();

                        if (qr.Count > 0)
                        {
                            var crar = (COVID_REGISTRY_ASYNC_REQUEST)qr[0];

                            // Empty process that collects the kernel updates queued by
                            // AsyncRequestProcessing; the answer's own update is appended last.
                            VCLib.Common.Process blankProcess = new VCLib.Common.Process("BLANK_PROCESS");

                            try
                            {
                                AsyncRequestProcessing(crar, blankProcess);

                                // An error text left by processing, such as "no matching request"
                                // or a handling exception, gives PROCESSED_WITH_ERROR.
                                if (crar.ProcessingError.IsEmpty)
                                {
                                    crar.Status.Value = (int)COVID_REGISTRY_ENUM_ASYNC_REQUEST.Status.PROCESSED;
                                }
                                else
                                {
                                    crar.Status.Value = (int)COVID_REGISTRY_ENUM_ASYNC_REQUEST.Status.PROCESSED_WITH_ERROR;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions escaping AsyncRequestProcessing are stored on the
                                // answer, so the answer does not stay NOT_PROCESSED once the
                                // update below succeeds.
                                crar.ProcessingError.Value = ex.ToString();
                                crar.Status.Value = (int)COVID_REGISTRY_ENUM_ASYNC_REQUEST.Status.PROCESSED_WITH_ERROR;
                            }

                            // Appended after the entity updates queued during processing, so one
                            // Run writes the request, record, person and answer together.
                            blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crar));

                            try
                            {
                                // If the batch fails, the answer is marked with the error and
                                // updated alone below, so it is not picked again.
                                blankProcess.Run();
                            }
                            catch (Exception ex)
                            {
                                crar.ProcessingError.Value = ex.ToString();
                                crar.Status.Value = (int)COVID_REGISTRY_ENUM_ASYNC_REQUEST.Status.PROCESSED_WITH_ERROR;

                                // Separate update of just the answer. If this also throws, the
                                // outer catch traces it and the row stays NOT_PROCESSED for a
                                // later call.
                                PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crar).Run();
                            }
                        }
                    }
                } 
                catch (Exception ex)
                { 
                    // Debug trace of any error from the query or the fallback update, prefixed
                    // with the thread name.
                    TraceWrapper.WriteLine(String.Format("{0}: Ошибка при обработке асинхронного запроса в интеграции с сервисом COVID-19: {1}", ThreadName, ex), CovidRegistryHolder.Name, LogLevel.Debug);
                }

                return true;
            }

            /// <summary>
            /// Matches an answer to its request and applies the outcome. An error in the answer
            /// marks the request ERROR and, for record requests, sets the record's failure state. A
            /// success marks the request SUCCESS and applies data by request type. Updates are only
            /// queued on blankProcess; Loop runs them.
            /// </summary>
            private void AsyncRequestProcessing(COVID_REGISTRY_ASYNC_REQUEST crar, VCLib.Common.Process blankProcess)
            {
                var bcrrq = new Query(COVID_REGISTRY_BASE_REQUEST._Entity);
                bcrrq.Top = 1;

                var bccrrqAndBlock = new Criteria();
                // Matches the session ID that the sending handler saved from uid.
                bccrrqAndBlock.Add(new Criterion(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID, new ConstOperand(crar.SessionID.Value)));
                // Only requests still waiting are matched. Once a request has left
                // WAITING_RESPONSE, a repeated answer with the same session ID finds nothing and
                // gets an error text.
                bccrrqAndBlock.Add(new Criterion(COVID_REGISTRY_BASE_REQUEST.sichStatus, new ChoiceOperand((int)COVID_REGISTRY_ENUM.RequestStatus.WAITING_RESPONSE, COVID_REGISTRY_BASE_REQUEST._Entity, "Status")));

                bcrrq.Condition = bccrrqAndBlock;

                var result_attributes = new PathsCollection();
                // Only the key is returned; the fields each branch needs are fetched later.
                result_attributes.Add(COVID_REGISTRY_BASE_REQUEST.siaCovidRegistryBaseRequestID);

                bcrrq.ReturnAttributes = result_attributes;

                var bcrrqr = bcrrq.Run();

                if (bcrrqr.Count > 0)
                {
                    // The is checks below test this object's runtime type; an object of none of
                    // the three checked types is marked EXTRA_COVID_REGISTRY_BASE_REQUEST on
                    // success.
                    var crr = (COVID_REGISTRY_BASE_REQUEST)bcrrqr[0];
                    // Links the answer to its request; the link is saved with the answer's own
                    // update in Loop.
                    crar.CovidRegistryBaseRequest = crr;

                    try
                    {
                        // This first pass reads only the common envelope to detect an error; the
                        // success branches parse the same body again into their own types.
                        var multydata = JsonConvert.DeserializeObject<CommonRequest>(crar.RequestBody.Value);

                        // An error code or a message in data counts as a failure even if only one
                        // of them is set; a missing data object counts as success.
                        if (multydata.data != null && ((multydata.data.error != null) || (multydata.data.message != null)))
                        {
                            // The service's error code and text are copied to the request row.
                            crr.ErrorCode.Value = multydata.data.error;
                            crr.Error.Value = multydata.data.message;
                            crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.ERROR;

                            if (crr is COVID_REGISTRY_REG_REQUEST)
                            {
                                COVID_REGISTRY_REG_REQUEST request = (COVID_REGISTRY_REG_REQUEST)crr;

                                PathsCollection rrpc = new PathsCollection();
                                rrpc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_REQUEST.sipCovidRegistryReg));
                                rrpc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_REQUEST.sichActionType));


                                // Loads the record link and the action type needed to choose the
                                // record's failure state.
                                request.FetchAttributes = rrpc;
                                request.Fetch();

                                var crrr = request.CovidRegistryReg;

                                // Failure state by action; an action type outside these three
                                // leaves the record's state unchanged.
                                switch (request.ActionType.Value)
                                {
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.CREATING:
                                        crrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.NOT_CREATED_WITH_REGISTRY_RESPONSE_ERROR;
                                        break;
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.UPDATING:
                                        crrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.NOT_UPDATED_WITH_REGISTRY_RESPONSE_ERROR;
                                        break;
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.DELETING:
                                        crrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.NOT_DELETED_WITH_REGISTRY_RESPONSE_ERROR;
                                        break;
                                }

                                // The record update is queued before the request update below;
                                // both run in Loop's batch.
                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crrr));
                            }

                            blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crr));
                        }
                        else
                        {
                            // Success path, branching on the request subtype.
                            if (crr is COVID_REGISTRY_REG_REQUEST)
                            {
                                COVID_REGISTRY_REG_REQUEST request = (COVID_REGISTRY_REG_REQUEST)crr;

                                PathsCollection rrpc = new PathsCollection();
                                rrpc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_REQUEST.sipCovidRegistryReg));
                                rrpc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_REQUEST.sichActionType));


                                request.FetchAttributes = rrpc;
                                request.Fetch();

                                // Second parse of the body, as a creation answer; it is read only
                                // in the CREATING case.
                                var multydataPostCreatingRegRegistryRequest = JsonConvert.DeserializeObject<PostCreatingRegRegistryRequest>(crar.RequestBody.Value);

                                switch (request.ActionType.Value)
                                {
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.CREATING:
                                        {
                                            try
                                            {
                                                // Copies the service-assigned reg_id to the local
                                                // record; later update and delete URLs are built
                                                // from it. A missing data object throws
                                                // NullReferenceException here, which goes to the
                                                // catch.
                                                request.CovidRegistryReg.id.Value = multydataPostCreatingRegRegistryRequest.data.reg_id;
                                                // Only the exact text "created" means a new person;
                                                // any other value, including null, is stored as
                                                // UPDATED.
                                                if (multydataPostCreatingRegRegistryRequest.data.person == "created")
                                                {
                                                    request.PersonChangeType.Value = (int)COVID_REGISTRY_ENUM.RequestPersonChangeType.CREATED;
                                                }
                                                else
                                                {
                                                    request.PersonChangeType.Value = (int)COVID_REGISTRY_ENUM.RequestPersonChangeType.UPDATED;
                                                }
                                                // crr and request are the same object, so this
                                                // status is written by the request update queued
                                                // next.
                                                crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.SUCCESS;
                                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(request));
                                                var crrr = request.CovidRegistryReg;
                                                crrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.SUCCESSFULLY_CREATED;
                                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crrr));
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // On failure the record is set to
                                                // NOT_CREATED_WITH_REGISTRY_RESPONSE_ERROR and
                                                // queued before the rethrow. The outer catch then
                                                // sets HANDLING_ERROR on the request and stores the
                                                // error text on the answer.
                                                var crrr = request.CovidRegistryReg;
                                                crrr.State.Value = (int)COVID_REGISTRY_ENUM.RegState.NOT_CREATED_WITH_REGISTRY_RESPONSE_ERROR;
                                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crrr));
                                                // The rethrow is caught by this method's outer
                                                // catch, not by Loop.
                                                throw;
                                            }
                                        }
                                    // Update success: the request becomes SUCCESS and the record
                                    // SUCCESSFULLY_UPDATED, both queued.
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.UPDATING:
                                        crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.SUCCESS;
                                        blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(request));
                                        var crrr3 = request.CovidRegistryReg;
                                        crrr3.State.Value = (int)COVID_REGISTRY_ENUM.RegState.SUCCESSFULLY_UPDATED;
                                        blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crrr3));
                                        break;
                                    // Delete success: the record stays locally, with state
                                    // SUCCESSFULLY_DELETED.
                                    case (int)COVID_REGISTRY_ENUM.RequestActionType.DELETING:
                                        crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.SUCCESS;
                                        blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(request));
                                        var crrr4 = request.CovidRegistryReg;
                                        crrr4.State.Value = (int)COVID_REGISTRY_ENUM.RegState.SUCCESSFULLY_DELETED;
                                        blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crrr4));
                                        break;
                                }
                            }
                            else if (crr is COVID_REGISTRY_PERSON_REQUEST)
                            {
                                // Person update success: only the request status changes; person
                                // data is not touched.
                                COVID_REGISTRY_PERSON_REQUEST request = (COVID_REGISTRY_PERSON_REQUEST)crr;
                                crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.SUCCESS;
                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(request));
                            }
                            else if (crr is COVID_REGISTRY_REG_AND_PERS_REQUEST)
                            {
                                // Combined record-and-person answer: the returned person and
                                // record are merged into the linked local person if the identities
                                // agree.
                                COVID_REGISTRY_REG_AND_PERS_REQUEST request = (COVID_REGISTRY_REG_AND_PERS_REQUEST)crr;

                                PathsCollection pc;
                                pc = new PathsCollection();
                                // Loads the person's identifying fields, documents, insurance,
                                // contacts, addresses, life insurance and linked record ids before
                                // they are compared and merged.
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.siasnils));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.siabirth_date));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sialastname));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.siafirstname));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.siapatronymic));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicPersdocs, COVID_REGISTRY_PERSDOC.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaIdEHR));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicPersdocs, COVID_REGISTRY_PERSDOC.siapd_number));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicPersdocs, COVID_REGISTRY_PERSDOC.siapd_series));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.silInsurance, COVID_REGISTRY_INSURANCE.siapolicy_number));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicContacts, COVID_REGISTRY_CONTACT.siacontact));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.sichaddr_type));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.silLifeInsurance));
                                pc.Add(new PriteTra.Expression.Path(COVID_REGISTRY_REG_AND_PERS_REQUEST.sipCovidRegistryPerson, COVID_REGISTRY_PERSON.sicRegs, COVID_REGISTRY_REG.siaid));

                                request.FetchAttributes = pc;
                                request.Fetch(false);

                                // The body parsed as the combined answer, holding data.person and
                                // data.reg.
                                var multydataPostGettingRegAndPersonRequest = JsonConvert.DeserializeObject<PostGettingRegAndPersonRequest>(crar.RequestBody.Value);

                                // Without a linked person nothing is merged, and the request
                                // simply becomes SUCCESS.
                                if (request.CovidRegistryPerson != null)
                                {
                                    if (multydataPostGettingRegAndPersonRequest.data != null && multydataPostGettingRegAndPersonRequest.data.person != null)
                                    {
                                        string errorMessage;
                                        // Identity check of the returned person against the local
                                        // one. On a mismatch, errorMessage explains why and no
                                        // data is written.
                                        if (multydataPostGettingRegAndPersonRequest.data.person.IsSimilarObject(request.CovidRegistryPerson, out errorMessage))
                                        {
                                            PostGettingRegAndPersonRequestProcessing(multydataPostGettingRegAndPersonRequest, request);
                                        }
                                        else
                                        {
                                            // The mismatch text goes to the answer, so Loop marks
                                            // it PROCESSED_WITH_ERROR.
                                            crar.ProcessingError.Value = errorMessage;
                                            request.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.HANDLING_ERROR;
                                        }
                                    }
                                }

                                // SUCCESS unless an error text was recorded above, in which case
                                // the HANDLING_ERROR set on mismatch stays.
                                if (crar.ProcessingError.IsNull)
                                {
                                    request.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.SUCCESS;
                                }

                                // Queues only the request for update; the merged person objects
                                // are reached through it.
                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(request));
                            }
                            else
                            {
                                // Any request type other than the three above is marked
                                // EXTRA_COVID_REGISTRY_BASE_REQUEST instead of SUCCESS.
                                crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.EXTRA_COVID_REGISTRY_BASE_REQUEST;
                                blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crr));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while applying the answer marks the request HANDLING_ERROR
                        // and stores the exception text on the answer. Updates queued before the
                        // throw remain in the batch.
                        crar.ProcessingError.Value = ex.ToString();
                        crr.Status.Value = (int)COVID_REGISTRY_ENUM.RequestStatus.HANDLING_ERROR;
                        blankProcess.Add(PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(crr));
                    }
                }
                else
                {
                    // No waiting request matched; only this error text is set, and Loop marks the
                    // answer PROCESSED_WITH_ERROR.
                    crar.ProcessingError.Value = String.Format("Для асинхронного ответа не найден запрос к сервису COVID-19 с идентификатором сеанса связи:{0}", crar.SessionID.Value);
                }
            }

            /// <summary>
            /// Repeats the caller's null checks, then hands the merge to FillCovidRegistryPerson.
            /// </summary>
            private void PostGettingRegAndPersonRequestProcessing(PostGettingRegAndPersonRequest req, COVID_REGISTRY_REG_AND_PERS_REQUEST crr)
            {
                if (crr.CovidRegistryPerson != null)
                {
                    if (req.data != null && req.data.person != null)
                    {
                        FillCovidRegistryPerson(req.data, crr.CovidRegistryPerson);
                    }
                }
            }

            /// <summary>
            /// Merges the service's person and record data into the local person. Scalar fields are
            /// overwritten, and reference-book codes are translated through the cache; an unknown
            /// code leaves the old reference. Each child collection is reconciled: matching local
            /// items are updated, unmatched local ones removed, unmatched incoming ones created.
            /// data.reg and reg.main are required; a null one throws.
            /// </summary>
            private void FillCovidRegistryPerson(PostGettingRegAndPersonRequest.Data data, COVID_REGISTRY_PERSON crp)
			{
                var person = data.person;
                var reg = data.reg;

                if (person.main != null)
                {
                    // The person's service id is taken from the answer.
                    crp.id.Value = person.main.id;

                    // An 11-character SNILS gets separators inserted from right to left, so
                    // earlier positions stay valid: "12345678901" → "123456789 01" → "123456-789
                    // 01" → "123-456-789 01". Any other length clears the field.
                    if (person.main.snils.Length == 11)
                    {
                        crp.snils.Value = person.main.snils.Insert(9, " ").Insert(6, "-").Insert(3, "-");
                    }
                    else
                    {
                        crp.snils.IsNull = true;
                    }

                    crp.lastname.Value = person.main.lastname;
                    crp.firstname.Value = person.main.firstname;
                    crp.patronymic.Value = person.main.patronymic;
                    crp.gender.Value = person.main.gender;
                    // birth_date is required. DateTime.Parse throws on null and reads the text
                    // using the current culture.
                    crp.birth_date.Value = DateTime.Parse(person.main.birth_date);
                    int? citizenship_country_primary_key;

                    // A null code clears the country; a code missing from the cache leaves the
                    // previous value in place.
                    if (person.main.citizenship_country != null)
                    {
                        citizenship_country_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, person.main.citizenship_country);
                        if (citizenship_country_primary_key != null)
                        {
                            crp.citizenship_country = EHR_RUS_O00015.GetInstance(citizenship_country_primary_key);
                        }
                    }
                    else
                    {
                        crp.citizenship_country = null;
                    }

                    // There is no null check here; a null code makes the lookup return null, so
                    // citizenship is left unchanged rather than cleared.
                    int? citizenship_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_CTZ557._Entity, person.main.citizenship);
                    if (citizenship_primary_key != null)
                    {
                        crp.citizenship = EHR_RUS_CTZ557.GetInstance(citizenship_primary_key);
                    }

                    if (person.main.lastarrivalcountry != null)
                    {
                        int? ec425_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_D7NUFL5QDB._Entity, person.main.lastarrivalcountry);
                        if (ec425_primary_key != null)
                        {
                            crp.lastarrivalcountry = EHR_RUS_D7NUFL5QDB.GetInstance(ec425_primary_key);
                        }
                    }
                    else
                    {
                        crp.lastarrivalcountry = null;
                    }

                    // The arrival date is optional; null clears it.
                    if (person.main.arrivaldate != null)
                    {
                        crp.arrivaldate.Value = DateTime.Parse(person.main.arrivaldate);
                    }
                    else 
                    {
                        crp.arrivaldate.IsNull = true;
                    }
                }

                // Reconciliation lists: every incoming document starts as to-add and every local
                // one as to-delete, and a match removes the pair from both lists.
                List<COVID_REGISTRY_PERSDOC> del_persdocs = new List<COVID_REGISTRY_PERSDOC>();
                List<CovidRegistryTypes.Persdocs> add_persdocs = new List<CovidRegistryTypes.Persdocs>();

                // An empty incoming list clears all local documents; a null list throws
                // NullReferenceException.
                if (person.persdocs.Count > 0)
                {
                    foreach (var api_persdoc in person.persdocs)
                    {
                        add_persdocs.Add(api_persdoc);
                    }

                    foreach (COVID_REGISTRY_PERSDOC persdoc in crp.Persdocs)
                    {
                        del_persdocs.Add(persdoc);

                        foreach (var api_persdoc in person.persdocs)
                        {
                            // Documents match by type: the local type's IdEHR against the incoming
                            // type code. Example: local types A and B with incoming B and C give B
                            // updated, A removed and C created.
                            if (persdoc.persdoc_type.IdEHR.Value == api_persdoc.persdoc_type)
                            {
                                persdoc.pd_series.Value = api_persdoc.pd_series;
                                persdoc.pd_number.Value = api_persdoc.pd_number;
                                persdoc.issued_by.Value = api_persdoc.issued_by;

                                if (api_persdoc.date_begin != null)
                                {
                                    persdoc.date_begin.Value = DateTime.Parse(api_persdoc.date_begin);
                                }
                                else
                                {
                                    persdoc.date_begin.IsNull = true;
                                }

                                // If two incoming documents share a type, the same local document
                                // is updated twice and keeps the last values, and neither incoming
                                // document is created.
                                del_persdocs.Remove(persdoc);
                                add_persdocs.Remove(api_persdoc);
                            }
                        }
                    }
                }
                else
                {
                    // Clears the local documents when the answer lists none.
                    if (crp.Persdocs.Count > 0)
                    {
                        crp.Persdocs.Clear();
                    }
                }

                // Removal is deferred until enumeration of Persdocs is over, so the collection is
                // not changed while it is iterated.
                foreach (COVID_REGISTRY_PERSDOC item in del_persdocs)
                {
                    crp.Persdocs.Remove(item);
                }

                // New documents for incoming entries that matched no local document.
                foreach (var item in add_persdocs)
                {
                    COVID_REGISTRY_PERSDOC persdoc = (COVID_REGISTRY_PERSDOC)crp.Persdocs.AddNewChild();

                    // An uncached type code leaves the new document without a type.
                    int? persdoc_type_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_NN5MEATU5T._Entity, item.persdoc_type);
                    if (persdoc_type_primary_key != null)
                    {
                        persdoc.persdoc_type = EHR_RUS_NN5MEATU5T.GetInstance(persdoc_type_primary_key);
                    }

                    persdoc.pd_series.Value = item.pd_series;
                    persdoc.pd_number.Value = item.pd_number;
                    persdoc.issued_by.Value = item.issued_by;

                    if (item.date_begin != null)
                    {
                        persdoc.date_begin.Value = DateTime.Parse(item.date_begin);
                    }
                    else
                    {
                        persdoc.date_begin.IsNull = true;
                    }
                }

                // Same reconciliation for contacts, matching on the exact contact text.
                List<COVID_REGISTRY_CONTACT> del_Contacts = new List<COVID_REGISTRY_CONTACT>();
                List<CovidRegistryTypes.Contacts> add_Contacts = new List<CovidRegistryTypes.Contacts>();

                if (person.contacts.Count > 0) 
                {
                    foreach (var api_Contacts in person.contacts)
                    {
                        add_Contacts.Add(api_Contacts);
                    }

                    foreach (COVID_REGISTRY_CONTACT Contacts in crp.Contacts)
                    {
                        del_Contacts.Add(Contacts);

                        foreach (var api_Contacts in person.contacts)
                        {
                            if (Contacts.contact.Value == api_Contacts.contact)
                            {
                                // Only "phone" and "mobile" are mapped; any other type string
                                // keeps the current type.
                                switch (api_Contacts.contact_type) 
                                {
                                    case "phone":
                                        Contacts.contact_type.Value = (int)COVID_REGISTRY_ENUM.ContactType.PHONE;
                                        break;
                                    case "mobile":
                                        Contacts.contact_type.Value = (int)COVID_REGISTRY_ENUM.ContactType.MOBILE;
                                        break;
                                }

                                del_Contacts.Remove(Contacts);
                                add_Contacts.Remove(api_Contacts);
                            }
                        }
                    }
                }
                else
                {
                    if (crp.Contacts.Count > 0)
                    {
                        crp.Contacts.Clear();
                    }
                }

                // Local contacts absent from the answer are removed.
                foreach (COVID_REGISTRY_CONTACT item in del_Contacts)
                {
                    crp.Contacts.Remove(item);
                }

                foreach (var item in add_Contacts)
                {
                    COVID_REGISTRY_CONTACT Contacts = (COVID_REGISTRY_CONTACT)crp.Contacts.AddNewChild();
                    Contacts.contact.Value = item.contact;

                    // A new contact with any other type string gets no contact_type.
                    switch (item.contact_type)
                    {
                        case "phone":
                            Contacts.contact_type.Value = (int)COVID_REGISTRY_ENUM.ContactType.PHONE;
                            break;
                        case "mobile":
                            Contacts.contact_type.Value = (int)COVID_REGISTRY_ENUM.ContactType.MOBILE;
                            break;
                    }
                }

                // Same reconciliation for addresses, matched by address type. If two local
                // addresses share a type, both receive the same incoming values.
                List<COVID_REGISTRY_ADDRESS> del_Addresses = new List<COVID_REGISTRY_ADDRESS>();
                List<CovidRegistryTypes.Addresses> add_Addresses = new List<CovidRegistryTypes.Addresses>();

                if (person.addresses.Count > 0)
                {
                    foreach (var api_Addresses in person.addresses)
                    {
                        add_Addresses.Add(api_Addresses);
                    }

                    foreach (COVID_REGISTRY_ADDRESS Addresses in crp.Addresses)
                    {
                        del_Addresses.Add(Addresses);

                        foreach (var api_Addresses in person.addresses)
                        {
                            // For matching, "reg" maps to REG and every other string to LIVE,
                            // whereas new addresses below get a type only for "reg" or "live".
                            if (Addresses.addr_type.Value == (api_Addresses.addr_type == "reg" ? (int)COVID_REGISTRY_ENUM.AddressType.REG : (int)COVID_REGISTRY_ENUM.AddressType.LIVE))
                            {
                                // A null or uncached region code leaves the current region.
                                int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, api_Addresses.address.region);
                                if (region_primary_key != null)
                                {
                                    Addresses.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                                }

                                if (api_Addresses.address.area_guid != null)
                                {
                                    // new Guid throws FormatException on malformed text, which
                                    // ends as HANDLING_ERROR on the request.
                                    Addresses.area_guid.Value = new Guid(api_Addresses.address.area_guid);
                                }
                                else 
                                {
                                    Addresses.area_guid.IsNull = true;
                                }

                                if (api_Addresses.address.street_guid != null)
                                {
                                    Addresses.street_guid.Value = new Guid(api_Addresses.address.street_guid);
                                }
                                else
                                {
                                    Addresses.street_guid.IsNull = true;
                                }

                                if (api_Addresses.address.house_guid != null)
                                {
                                    Addresses.house_guid.Value = new Guid(api_Addresses.address.house_guid);
                                }
                                else
                                {
                                    Addresses.house_guid.IsNull = true;
                                }
                                
                                Addresses.area_name.Value = api_Addresses.address.area_name;
                                Addresses.street_name.Value = api_Addresses.address.street_name;
                                Addresses.house.Value = api_Addresses.address.house;
                                Addresses.flat.Value = api_Addresses.address.flat;

                                // flat_type is nullable on the incoming side and stored as int.
                                if (api_Addresses.address.flat_type != null)
                                {
                                    Addresses.flat_type.Value = (int)api_Addresses.address.flat_type;
                                }
                                else
                                {
                                    Addresses.flat_type.IsNull = true;
                                }

                                del_Addresses.Remove(Addresses);
                                add_Addresses.Remove(api_Addresses);
                            }
                        }
                    }
                }
                else
				{
                    if (crp.Addresses.Count > 0) 
                    {
                        crp.Addresses.Clear();
                    }
                }

                // Unmatched local addresses are removed once the enumeration is over.
                foreach (COVID_REGISTRY_ADDRESS item in del_Addresses)
                {
                    crp.Addresses.Remove(item);
                }

                foreach (var item in add_Addresses)
                {
                    COVID_REGISTRY_ADDRESS Addresses = (COVID_REGISTRY_ADDRESS)crp.Addresses.AddNewChild();

                    // Any type string other than "reg" or "live" leaves addr_type unset on the new
                    // address.
                    switch (item.addr_type)
                    {
                        case "reg":
                            Addresses.addr_type.Value = (int)COVID_REGISTRY_ENUM.AddressType.REG;
                            break;
                        case "live":
                            Addresses.addr_type.Value = (int)COVID_REGISTRY_ENUM.AddressType.LIVE;
                            break;
                    }

                    // The same region rule as for matched addresses: an uncached or null code sets
                    // nothing.
                    int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, item.address.region);
                    if (region_primary_key != null)
                    {
                        Addresses.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                    }

                    if (item.address.area_guid != null)
                    {
                        Addresses.area_guid.Value = new Guid(item.address.area_guid);
                    }
                    else
                    {
                        Addresses.area_guid.IsNull = true;
                    }

                    if (item.address.street_guid != null)
                    {
                        Addresses.street_guid.Value = new Guid(item.address.street_guid);
                    }
                    else
                    {
                        Addresses.street_guid.IsNull = true;
                    }

                    if (item.address.house_guid != null)
                    {
                        Addresses.house_guid.Value = new Guid(item.address.house_guid);
                    }
                    else
                    {
                        Addresses.house_guid.IsNull = true;
                    }

                    Addresses.area_name.Value = item.address.area_name;
                    Addresses.street_name.Value = item.address.street_name;
                    Addresses.house.Value = item.address.house;
                    Addresses.flat.Value = item.address.flat;

                    if (item.address.flat_type != null)
                    {
                        Addresses.flat_type.Value = (int)item.address.flat_type;
                    }
                    else
                    {
                        Addresses.flat_type.IsNull = true;
                    }
                }


                // A null insurance list clears the local insurance. Otherwise only the first entry
                // is used, and an empty list makes First throw InvalidOperationException.
                if (person.insurance != null)
                {
                    var insurance = person.insurance.First();
                    var crp_insurance = crp.Insurance;

                    // When no insurance is linked, a new one is created, filled, and attached at
                    // the end.
                    if (crp_insurance == null)
                    {
                        crp_insurance = COVID_REGISTRY_INSURANCE.GetInstance(true);
                    }

                    int? policy_type_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_F0VQ1LMPM7._Entity, insurance.policy_type);
                    if (policy_type_primary_key != null)
                    {
                        crp_insurance.policy_type = EHR_RUS_F0VQ1LMPM7.GetInstance(policy_type_primary_key);
                    }

                    crp_insurance.policy_series.Value = insurance.policy_series;
                    crp_insurance.policy_number.Value = insurance.policy_number;

                    // A null insurer code clears the insurer; an uncached one keeps the old
                    // insurer.
                    if (insurance.ins_org != null)
                    {
                        int? ins_org_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_MDN366._Entity, insurance.ins_org);
                        if (ins_org_primary_key != null)
                        {
                            crp_insurance.ins_org = EHR_RUS_MDN366.GetInstance(ins_org_primary_key);
                        }
                    }
                    else 
                    {
                        crp_insurance.ins_org = null;
                    }

                    // Attached only when newly created; an existing linked object was updated in
                    // place.
                    if (crp.Insurance == null)
                    {
                        crp.Insurance = crp_insurance;
                    }
                }
                else
                {
                    crp.Insurance = null;
                }

                // Life insurance follows the insurance pattern: null clears it, otherwise the
                // first entry is applied.
                if (person.life_insurance != null)
                {
                    var life_insurance = person.life_insurance.First();
                    var crp_life_insurance = crp.LifeInsurance;

                    if (crp_life_insurance == null)
                    {
                        crp_life_insurance = COVID_REGISTRY_LIFE_INSURANCE.GetInstance(true);
                    }

                    crp_life_insurance.insurance_number.Value = life_insurance.insurance_number;
                    crp_life_insurance.insurer.Value = life_insurance.insurer;

                    if (life_insurance.date_begin != null)
                    {
                        crp_life_insurance.date_begin.Value = DateTime.Parse(life_insurance.date_begin);
                    }
                    else
                    {
                        crp_life_insurance.date_begin.IsNull = true;
                    }

                    // date_end has no null check; a null value makes DateTime.Parse throw, ending
                    // in HANDLING_ERROR.
                    crp_life_insurance.date_end.Value = DateTime.Parse(life_insurance.date_end);

                    if (crp.LifeInsurance == null)
                    {
                        crp.LifeInsurance = crp_life_insurance;
                    }
                }
                else
                {
                    crp.LifeInsurance = null;
                }


                // Finds the local record whose service id equals the answer's record id; otherwise
                // a new record child is created under the person.
                COVID_REGISTRY_REG covidRegistryReg = null;

                foreach (COVID_REGISTRY_REG reg_ in crp.Regs)
                {
                    if (reg_.id.Value == reg.main.id)
                    {
                        covidRegistryReg = reg_;
                        break;
                    }
                }

                if (covidRegistryReg == null)
                {
                    covidRegistryReg = (COVID_REGISTRY_REG)crp.Regs.AddNewChild();
                }

                // person_id is copied whether the record was found or newly created.
                covidRegistryReg.person_id.Value = reg.main.person_id;

                // Unlike most dates here, an empty string is also treated as missing.
                if (!String.IsNullOrEmpty(reg.main.symptom_date))
                {
                    covidRegistryReg.symptom_date.Value = DateTime.Parse(reg.main.symptom_date);
                }
                else
                {
                    covidRegistryReg.symptom_date.IsNull = true;
                }

                if (reg.main.pregnancy != null)
                {
                    // A nullable bool maps to the YES/NO enum values; null clears the field.
                    covidRegistryReg.pregnancy.Value = reg.main.pregnancy == true ? (int)COVID_REGISTRY_ENUM.Boolean.YES : (int)COVID_REGISTRY_ENUM.Boolean.NO;
                }
                else
                {
                    covidRegistryReg.pregnancy.IsNull = true;
                }

                if (reg.main.pregnancy_trimester != null)
                {
                    // The trimester is a nullable number stored as int.
                    covidRegistryReg.pregnancy_trimester.Value = (int)reg.main.pregnancy_trimester;
                }
                else
                {
                    covidRegistryReg.pregnancy_trimester.IsNull = true;
                }

                // The vaccination fields are copied directly, without conversion.
                covidRegistryReg.vaccination_information_flu.Value = reg.main.vaccination_information_flu;

                // A null code clears the flu reference; an uncached one keeps the old reference.
                if (reg.main.information_flu_id != null)
                {
                    int? information_flu_id_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_JU7B0P2S8B._Entity, reg.main.information_flu_id);
                    if (information_flu_id_primary_key != null)
                    {
                        covidRegistryReg.information_flu_id = EHR_RUS_JU7B0P2S8B.GetInstance(information_flu_id_primary_key);
                    }
                }
                else
                {
                    covidRegistryReg.information_flu_id = null;
                }

                covidRegistryReg.information_flu_text.Value = reg.main.information_flu_text;

                covidRegistryReg.vaccination_information_air.Value = reg.main.vaccination_information_air;

                // The emergency notice is created in the record's apartment when missing and
                // removed when the answer has none.
                if (reg.main.emergency_notice != null)
                {
                    Emergency_notice emergency_notice = reg.main.emergency_notice;
                    if (covidRegistryReg.EmergencyNotice == null) 
                    {
                        covidRegistryReg.EmergencyNotice = COVID_REGISTRY_EMERGENCY_NOTICE.GetInstance(true, covidRegistryReg.Apartment);
                    }
                    COVID_REGISTRY_EMERGENCY_NOTICE covidRegistryEmergencyNotice = covidRegistryReg.EmergencyNotice;
                    covidRegistryEmergencyNotice.condacted_measures.Value = emergency_notice.condacted_measures;

                    if (emergency_notice.primary_signaling_date != null)
                    {
                        covidRegistryEmergencyNotice.primary_signaling_date.Value = DateTime.Parse(emergency_notice.primary_signaling_date);
                    }
                    else
                    {
                        covidRegistryEmergencyNotice.primary_signaling_date.IsNull = true;
                    }

                    if (emergency_notice.send_time != null)
                    {
                        covidRegistryEmergencyNotice.send_time.Value = DateTime.Parse(emergency_notice.send_time);
                    }
                    else
                    {
                        covidRegistryEmergencyNotice.send_time.IsNull = true;
                    }

                    covidRegistryEmergencyNotice.reporter_name.Value = emergency_notice.reporter_name;
                    covidRegistryEmergencyNotice.receiver_name.Value = emergency_notice.receiver_name;

                    // Additional addresses are always cleared and rebuilt, not reconciled; a null
                    // or empty list leaves none.
                    covidRegistryEmergencyNotice.AdditionalAddresses.Clear();
                    if (emergency_notice.additional_address != null && emergency_notice.additional_address.Count > 0)
                    {
                        foreach (Additional_address address in emergency_notice.additional_address)
                        {
                            COVID_REGISTRY_ADDITIONAL_ADDRESS covidRegistryAdditionalAddress = (COVID_REGISTRY_ADDITIONAL_ADDRESS)covidRegistryEmergencyNotice.AdditionalAddresses.AddNewChild();
                            covidRegistryAdditionalAddress.place_name.Value = address.place_name;
                            covidRegistryAdditionalAddress.place_subname.Value = address.place_subname;
                            if (address.next_visit_date != null)
                            {
                                covidRegistryAdditionalAddress.next_visit_date.Value = DateTime.Parse(address.next_visit_date);
                            }
                            else
                            {
                                covidRegistryAdditionalAddress.next_visit_date.IsNull = true;
                            }

                            // For additional addresses a null region clears the reference, whereas
                            // the person's own addresses keep theirs.
                            if (address.region != null)
                            {
                                int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, address.region);
                                if (region_primary_key != null)
                                {
                                    covidRegistryAdditionalAddress.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                                }
                            }
                            else
                            {
                                covidRegistryAdditionalAddress.region = null;
                            }

                            if (address.area_guid != null)
                            {
                                covidRegistryAdditionalAddress.area_guid.Value = new Guid(address.area_guid);
                            }
                            else
                            {
                                covidRegistryAdditionalAddress.area_guid.IsNull = true;
                            }

                            if (address.street_guid != null)
                            {
                                covidRegistryAdditionalAddress.street_guid.Value = new Guid(address.street_guid);
                            }
                            else
                            {
                                covidRegistryAdditionalAddress.street_guid.IsNull = true;
                            }

                            if (address.house_guid != null)
                            {
                                covidRegistryAdditionalAddress.house_guid.Value = new Guid(address.house_guid);
                            }
                            else
                            {
                                covidRegistryAdditionalAddress.house_guid.IsNull = true;
                            }

                            covidRegistryAdditionalAddress.area_name.Value = address.area_name;
                            covidRegistryAdditionalAddress.street_name.Value = address.street_name;
                            covidRegistryAdditionalAddress.house.Value = address.house;
                            covidRegistryAdditionalAddress.flat.Value = address.flat;
                        }
                    }
                }
                else
                {
                    covidRegistryReg.EmergencyNotice = null;
                }

                // Epidemiological contacts are reconciled like the person's documents, matched by
                // comparing the local row GUID with the incoming local_id.
                List<COVID_REGISTRY_REG_EPIDCONTACT> del_Epidcontacts = new List<COVID_REGISTRY_REG_EPIDCONTACT>();
                List<CovidRegistryTypes.Reg.EpidContacts> add_Epidcontacts = new List<CovidRegistryTypes.Reg.EpidContacts>();
                
                // reg.epidContacts must not be null; an empty list clears all of the record's
                // contacts.
                if(reg.epidContacts.Count >0)
                {
                    foreach (var api_epidcontact in reg.epidContacts)
                    {
                        add_Epidcontacts.Add(api_epidcontact);
                    }

                    foreach (COVID_REGISTRY_REG_EPIDCONTACT epidcontact in covidRegistryReg.Epidcontacts)
                    {
                        del_Epidcontacts.Add(epidcontact);

                        foreach (var api_epidcontact in reg.epidContacts)
                        {
                            // Guid.ToString() yields lowercase hyphenated text without braces, so
                            // local_id matches only in exactly that form.
                            Guid epidcontact_local_id = epidcontact.CovidRegistryRegEpidcontactID.Value;

                            if (epidcontact_local_id.ToString() == api_epidcontact.local_id)
                            {
                                // The service-assigned id is stored on the matched contact.
                                epidcontact.id.Value = api_epidcontact.id;

                                epidcontact.firstname.Value = api_epidcontact.firstname;
                                epidcontact.lastname.Value = api_epidcontact.lastname;
                                epidcontact.patronymic.Value = api_epidcontact.patronymic;

                                if (api_epidcontact.birth_date != null)
                                {
                                    epidcontact.birth_date.Value = DateTime.Parse(api_epidcontact.birth_date);
                                }
                                else
                                {
                                    epidcontact.birth_date.IsNull = true;
                                }

                                epidcontact.gender.Value = api_epidcontact.gender;

                                if (api_epidcontact.citizenship_country != null)
                                {
                                    int? citizenship_country_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, api_epidcontact.citizenship_country);
                                    if (citizenship_country_primary_key != null)
                                    {
                                        epidcontact.citizenship_country = EHR_RUS_O00015.GetInstance(citizenship_country_primary_key);
                                    }
                                }
                                else
                                {
                                    epidcontact.citizenship_country = null;
                                }

                                epidcontact.mobile_phone.Value = api_epidcontact.mobile_phone;

                                // The live address object is created in the contact's apartment if
                                // missing; a null incoming address removes it.
                                if (api_epidcontact.live_address != null)
                                {
                                    var ecla = api_epidcontact.live_address;

                                    if (epidcontact.LiveAddress == null)
                                    {
                                        epidcontact.LiveAddress = COVID_REGISTRY_EC_LIVE_ADDRESS.GetInstance(true, epidcontact.Apartment);
                                    }

                                    var epidcontactLive_address = epidcontact.LiveAddress;
                                    // The region is set only when a code is given and cached;
                                    // otherwise the old region stays.
                                    if (ecla.region != null)
                                    {
                                        int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, ecla.region);
                                        if (region_primary_key != null)
                                        {
                                            epidcontactLive_address.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                                        }
                                    }

                                    if (ecla.area_guid != null)
                                    {
                                        epidcontactLive_address.area_guid.Value = new Guid(ecla.area_guid);
                                    }
                                    else
                                    {
                                        epidcontactLive_address.area_guid.IsNull = true;
                                    }

                                    if (ecla.street_guid != null)
                                    {
                                        epidcontactLive_address.street_guid.Value = new Guid(ecla.street_guid);
                                    }
                                    else
                                    {
                                        epidcontactLive_address.street_guid.IsNull = true;
                                    }

                                    if (ecla.house_guid != null)
                                    {
                                        epidcontactLive_address.house_guid.Value = new Guid(ecla.house_guid);
                                    }
                                    else
                                    {
                                        epidcontactLive_address.house_guid.IsNull = true;
                                    }

                                    epidcontactLive_address.area_name.Value = ecla.area_name;
                                    epidcontactLive_address.street_name.Value = ecla.street_name;
                                    epidcontactLive_address.house.Value = ecla.house;
                                    epidcontactLive_address.flat.Value = ecla.flat;
                                }
                                else
                                {
                                    epidcontact.LiveAddress = null;
                                }

                                // The registration address follows the same rules as the live
                                // address.
                                if (api_epidcontact.reg_address != null)
                                {
                                    var ecla = api_epidcontact.reg_address;

                                    if (epidcontact.RegAddress == null)
                                    {
                                        epidcontact.RegAddress = COVID_REGISTRY_EC_REG_ADDRESS.GetInstance(true, epidcontact.Apartment);
                                    }

                                    var epidcontactRegAddress = epidcontact.RegAddress;
                    
                                    if (ecla.region != null)
                                    {
                                        int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, ecla.region);
                                        if (region_primary_key != null)
                                        {
                                            epidcontactRegAddress.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                                        }
                                    }

                                    if (ecla.area_guid != null)
                                    {
                                        epidcontactRegAddress.area_guid.Value = new Guid(ecla.area_guid);
                                    }
                                    else
                                    {
                                        epidcontactRegAddress.area_guid.IsNull = true;
                                    }

                                    if (ecla.street_guid != null)
                                    {
                                        epidcontactRegAddress.street_guid.Value = new Guid(ecla.street_guid);
                                    }
                                    else
                                    {
                                        epidcontactRegAddress.street_guid.IsNull = true;
                                    }

                                    if (ecla.house_guid != null)
                                    {
                                        epidcontactRegAddress.house_guid.Value = new Guid(ecla.house_guid);
                                    }
                                    else
                                    {
                                        epidcontactRegAddress.house_guid.IsNull = true;
                                    }

                                    epidcontactRegAddress.area_name.Value = ecla.area_name;
                                    epidcontactRegAddress.street_name.Value = ecla.street_name;
                                    epidcontactRegAddress.house.Value = ecla.house;
                                    epidcontactRegAddress.flat.Value = ecla.flat;
                                }
                                else
                                {
                                    epidcontact.RegAddress = null;
                                }

                                // The manual address texts are copied regardless of the structured
                                // addresses.
                                epidcontact.reg_address_manual.Value = api_epidcontact.reg_address_manual;
                                epidcontact.live_address_manual.Value = api_epidcontact.live_address_manual;

                                // The matched pair leaves both lists; several incoming entries
                                // with one local_id update the same contact in turn.
                                del_Epidcontacts.Remove(epidcontact);
                                add_Epidcontacts.Remove(api_epidcontact);
                            }
                        }
                    }
                }
                else
                {
                    // No incoming contacts: all of the record's local contacts are cleared.
                    if (covidRegistryReg.Epidcontacts.Count > 0) 
                    {
                        covidRegistryReg.Epidcontacts.Clear();
                    }
                }

                // Unmatched local contacts are removed from the record.
                foreach (COVID_REGISTRY_REG_EPIDCONTACT item in del_Epidcontacts)
                {
                    covidRegistryReg.Epidcontacts.Remove(item);
                }

                // Unmatched incoming contacts become new children, filled with the same field
                // rules as matched ones.
                foreach (var item in add_Epidcontacts)
                {
                    COVID_REGISTRY_REG_EPIDCONTACT epidcontact = (COVID_REGISTRY_REG_EPIDCONTACT)covidRegistryReg.Epidcontacts.AddNewChild();

                    // The service id is kept, so DeletingEpidcontactData can later build its URL
                    // from it.
                    epidcontact.id.Value = item.id;

                    epidcontact.firstname.Value = item.firstname;
                    epidcontact.lastname.Value = item.lastname;
                    epidcontact.patronymic.Value = item.patronymic;

                    if (item.birth_date != null)
                    {
                        epidcontact.birth_date.Value = DateTime.Parse(item.birth_date);
                    }
                    else
                    {
                        epidcontact.birth_date.IsNull = true;
                    }

                    epidcontact.gender.Value = item.gender;

                    if (item.citizenship_country != null)
                    {
                        int? citizenship_country_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, item.citizenship_country);
                        if (citizenship_country_primary_key != null)
                        {
                            epidcontact.citizenship_country = EHR_RUS_O00015.GetInstance(citizenship_country_primary_key);
                        }
                    }
                    else 
                    {
                        epidcontact.citizenship_country = null;
                    }

                    epidcontact.mobile_phone.Value = item.mobile_phone;

                    if (item.live_address != null)
                    {
                        var ecla = item.live_address;

                        if (epidcontact.LiveAddress == null)
                        {
                            epidcontact.LiveAddress = COVID_REGISTRY_EC_LIVE_ADDRESS.GetInstance(true, epidcontact.Apartment);
                        }

                        var epidcontactLive_address = epidcontact.LiveAddress;
                        if (ecla.region != null)
                        {
                            int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, ecla.region);
                            if (region_primary_key != null)
                            {
                                epidcontactLive_address.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                            }
                        }

                        if (ecla.area_guid != null)
                        {
                            epidcontactLive_address.area_guid.Value = new Guid(ecla.area_guid);
                        }
                        else
                        {
                            epidcontactLive_address.area_guid.IsNull = true;
                        }

                        if (ecla.street_guid != null)
                        {
                            epidcontactLive_address.street_guid.Value = new Guid(ecla.street_guid);
                        }
                        else
                        {
                            epidcontactLive_address.street_guid.IsNull = true;
                        }

                        if (ecla.house_guid != null)
                        {
                            epidcontactLive_address.house_guid.Value = new Guid(ecla.house_guid);
                        }
                        else
                        {
                            epidcontactLive_address.house_guid.IsNull = true;
                        }

                        epidcontactLive_address.area_name.Value = ecla.area_name;
                        epidcontactLive_address.street_name.Value = ecla.street_name;
                        epidcontactLive_address.house.Value = ecla.house;
                        epidcontactLive_address.flat.Value = ecla.flat;
                    }
                    else 
                    {
                        epidcontact.LiveAddress = null;
                    }

                    if (item.reg_address != null)
                    {
                        var ecla = item.reg_address;

                        if (epidcontact.RegAddress == null)
                        {
                            epidcontact.RegAddress = COVID_REGISTRY_EC_REG_ADDRESS.GetInstance(true, epidcontact.Apartment);
                        }

                        var epidcontactRegAddress = epidcontact.RegAddress;

                        if (ecla.region != null)
                        {
                            int? region_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J5PHS5F9RA._Entity, ecla.region);
                            if (region_primary_key != null)
                            {
                                epidcontactRegAddress.region = EHR_RUS_J5PHS5F9RA.GetInstance(region_primary_key);
                            }
                        }

                        if (ecla.area_guid != null)
                        {
                            epidcontactRegAddress.area_guid.Value = new Guid(ecla.area_guid);
                        }
                        else
                        {
                            epidcontactRegAddress.area_guid.IsNull = true;
                        }

                        if (ecla.street_guid != null)
                        {
                            epidcontactRegAddress.street_guid.Value = new Guid(ecla.street_guid);
                        }
                        else
                        {
                            epidcontactRegAddress.street_guid.IsNull = true;
                        }

                        if (ecla.house_guid != null)
                        {
                            epidcontactRegAddress.house_guid.Value = new Guid(ecla.house_guid);
                        }
                        else
                        {
                            epidcontactRegAddress.house_guid.IsNull = true;
                        }

                        epidcontactRegAddress.area_name.Value = ecla.area_name;
                        epidcontactRegAddress.street_name.Value = ecla.street_name;
                        epidcontactRegAddress.house.Value = ecla.house;
                        epidcontactRegAddress.flat.Value = ecla.flat;
                    }
                    else
                    {
                        epidcontact.RegAddress = null;
                    }

                    epidcontact.reg_address_manual.Value = item.reg_address_manual;
                    epidcontact.live_address_manual.Value = item.live_address_manual;
                }

                // Movements are reconciled the same way, matched by local GUID against local_id.
                List<COVID_REGISTRY_REG_MOVEMENT> del_Movements = new List<COVID_REGISTRY_REG_MOVEMENT>();
                List<CovidRegistryTypes.Reg.Movement> add_Movements = new List<CovidRegistryTypes.Reg.Movement>();
                
                if (reg.movement.Count > 0)
                {
                    foreach (var api_Movement in reg.movement)
                    {
                        add_Movements.Add(api_Movement);
                    }

                    foreach (COVID_REGISTRY_REG_MOVEMENT Movement in covidRegistryReg.Movements)
                    {
                        del_Movements.Add(Movement);

                        foreach (var api_Movement in reg.movement)
                        {
                            Guid Movement_local_id = Movement.CovidRegistryRegMovementID.Value;

                            if (Movement_local_id.ToString() == api_Movement.local_id)
                            {
                                // The service id is stored on the match; DeletingMovementData
                                // later uses it in the URL.
                                Movement.id.Value = api_Movement.id;

                                if (api_Movement.departure_date != null)
                                {
                                    Movement.departure_date.Value = DateTime.Parse(api_Movement.departure_date);
                                }
                                else
                                {
                                    Movement.departure_date.IsNull = true;
                                }

                                // Country codes are translated through the O00015 cache; null
                                // clears, uncached keeps the old value.
                                if (api_Movement.departure_country != null)
                                {
                                    int? departure_country_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, api_Movement.departure_country);
                                    if (departure_country_primary_key != null)
                                    {
                                        Movement.departure_country = EHR_RUS_O00015.GetInstance(departure_country_primary_key);
                                    }
                                }
                                else
                                {
                                    Movement.departure_country = null;
                                }

                                Movement.departure_point.Value = api_Movement.departure_point;


                                if (api_Movement.arrival_date != null)
                                {
                                    Movement.arrival_date.Value = DateTime.Parse(api_Movement.arrival_date);
                                }
                                else 
                                {
                                    Movement.arrival_date.IsNull = true;
                                }

                                // arrival_point is also looked up in the O00015 cache, whereas
                                // departure_point is copied as text.
                                if (api_Movement.arrival_point != null)
                                {
                                    int? arrival_point_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, api_Movement.arrival_point);
                                    if (arrival_point_primary_key != null)
                                    {
                                        Movement.arrival_point = EHR_RUS_O00015.GetInstance(arrival_point_primary_key);
                                    }
                                }
                                else
                                {
                                    Movement.arrival_point = null;
                                }

                                // Nullable numeric codes are stored as int; null clears.
                                if (api_Movement.route != null)
                                {
                                    Movement.route.Value = (int)api_Movement.route;
                                }
                                else
                                {
                                    Movement.route.IsNull = true;
                                }

                                if (api_Movement.passenger != null)
                                {
                                    Movement.passenger.Value = (int)api_Movement.passenger;
                                }
                                else
                                {
                                    Movement.passenger.IsNull = true;
                                }

                                // The transport type goes through the J12OD1T10J cache, with the
                                // same null and unknown-code rules.
                                if (api_Movement.transport_id != null)
                                {
                                    int? transport_id_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J12OD1T10J._Entity, api_Movement.transport_id);
                                    if (transport_id_primary_key != null)
                                    {
                                        Movement.transport_id = EHR_RUS_J12OD1T10J.GetInstance(transport_id_primary_key);
                                    }
                                }
                                else
                                {
                                    Movement.transport_id = null;
                                }

                                Movement.transport_detail.Value = api_Movement.transport_detail;

                                Movement.transport_uin.Value = api_Movement.transport_uin;

                                Movement.flight_number.Value = api_Movement.flight_number;

                                // vagon_number is nullable and stored as int.
                                if (api_Movement.vagon_number != null)
                                {
                                    Movement.vagon_number.Value = (int)api_Movement.vagon_number;
                                }
                                else
                                {
                                    Movement.vagon_number.IsNull = true;
                                }

                                Movement.seat.Value = api_Movement.seat;

                                Movement.transport_in.Value = api_Movement.transport_in;
                                Movement.movement.Value = api_Movement.movement;

                                // The matched pair leaves both lists.
                                del_Movements.Remove(Movement);
                                add_Movements.Remove(api_Movement);
                            }
                        }
                    }
                }
                else
				{
                    // No incoming movements clears all local ones.
                    if (covidRegistryReg.Movements.Count > 0) 
                    {
                        covidRegistryReg.Movements.Clear();
                    }
                }

                // Remaining unmatched local movements are removed.
                foreach (COVID_REGISTRY_REG_MOVEMENT item in del_Movements)
                {
                    covidRegistryReg.Movements.Remove(item);
                }

                // Unmatched incoming movements become new children with the same field rules.
                foreach (var item in add_Movements)
                {
                    COVID_REGISTRY_REG_MOVEMENT Movement = (COVID_REGISTRY_REG_MOVEMENT)covidRegistryReg.Movements.AddNewChild();

                    Movement.id.Value = item.id;

                    if (item.departure_date != null)
                    {
                        Movement.departure_date.Value = DateTime.Parse(item.departure_date);
                    }
                    else
                    {
                        Movement.departure_date.IsNull = true;
                    }

                    if (item.departure_country != null)
                    {
                        int? departure_country_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, item.departure_country);
                        if (departure_country_primary_key != null)
                        {
                            Movement.departure_country = EHR_RUS_O00015.GetInstance(departure_country_primary_key);
                        }
                    }
                    else
                    {
                        Movement.departure_country = null;
                    }

                    Movement.departure_point.Value = item.departure_point;


                    if (item.arrival_date != null)
                    {
                        Movement.arrival_date.Value = DateTime.Parse(item.arrival_date);
                    }
                    else
                    {
                        Movement.arrival_date.IsNull = true;
                    }

                    if (item.arrival_point != null)
                    {
                        int? arrival_point_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_O00015._Entity, item.arrival_point);
                        if (arrival_point_primary_key != null)
                        {
                            Movement.arrival_point = EHR_RUS_O00015.GetInstance(arrival_point_primary_key);
                        }
                    }
                    else
                    {
                        Movement.arrival_point = null;
                    }

                    if (item.route != null)
                    {
                        Movement.route.Value = (int)item.route;
                    }
                    else
                    {
                        Movement.route.IsNull = true;
                    }

                    if (item.passenger != null)
                    {
                        Movement.passenger.Value = (int)item.passenger;
                    }
                    else
                    {
                        Movement.passenger.IsNull = true;
                    }

                    if (item.transport_id != null)
                    {
                        int? transport_id_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_J12OD1T10J._Entity, item.transport_id);
                        if (transport_id_primary_key != null)
                        {
                            Movement.transport_id = EHR_RUS_J12OD1T10J.GetInstance(transport_id_primary_key);
                        }
                    }
                    else
                    {
                        Movement.transport_id = null;
                    }

                    Movement.transport_detail.Value = item.transport_detail;

                    Movement.transport_uin.Value = item.transport_uin;

                    Movement.flight_number.Value = item.flight_number;

                    if (item.vagon_number != null)
                    {
                        Movement.vagon_number.Value = (int)item.vagon_number;
                    }
                    else
                    {
                        Movement.vagon_number.IsNull = true;
                    }

                    Movement.seat.Value = item.seat;

                    Movement.transport_in.Value = item.transport_in;
                    Movement.movement.Value = item.movement;
                }


                //Обработка информации по этапам лечения
                foreach (var stage in reg.stages)
                {
                    // Stages are matched but never removed, so local stages missing from the
                    // answer stay; reg.stages itself must not be null.
                    COVID_REGISTRY_STAGE covidRegistryStage = null;
                    
                    // The loop does not stop at a match, so if several local stages match, the
                    // last one wins.
                    foreach (COVID_REGISTRY_STAGE stage_ in covidRegistryReg.Stages)
                    {
                        // local_id takes precedence; the service id is compared only when local_id
                        // is null.
                        if (stage.main.local_id != null) 
                        {
                            // Compares with the string form of the CovidRegistryStageID field.
                            if (stage.main.local_id == stage_.CovidRegistryStageID.ToString()) 
                            {
                                covidRegistryStage = stage_;
                            }
                        }
                        else if (stage.main.id != null && stage.main.id == stage_.id.Value)
                        {
                            covidRegistryStage = stage_;
                        }
                    }

                    // No match: a new stage child is added to the record.
                    if (covidRegistryStage == null)
                    {
                        covidRegistryStage = (COVID_REGISTRY_STAGE)covidRegistryReg.Stages.AddNewChild();
                    }
                    
                    // The service id is overwritten on every merge, including stages matched by
                    // local_id.
                    covidRegistryStage.id.Value = stage.main.id;


                    // The organization code goes through the MDR308 cache, which OnLoad keys by
                    // oid; a null or uncached code keeps the old reference.
                    int? mo_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_MDR308._Entity, stage.main.mo);
                    if (mo_primary_key != null)
                    {
                        covidRegistryStage.mo = EHR_RUS_MDR308.GetInstance(mo_primary_key);
                    }

                    // The stage type goes through the A4SV6A2T5D cache; a missing code keeps the
                    // old type.
                    int? stage_type_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_A4SV6A2T5D._Entity, stage.main.stage_type);

                    if (stage_type_primary_key != null)
                    {
                        covidRegistryStage.stage_type = EHR_RUS_A4SV6A2T5D.GetInstance(stage_type_primary_key);
                    }

                    covidRegistryStage.diagnosis_main.Value = stage.main.diagnosis_main;

                    if (stage.main.variant != null)
                    {
                        int? variant_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_AKDSHS70RQ._Entity, stage.main.variant);
                        if (variant_primary_key != null)
                        {
                            covidRegistryStage.variant = EHR_RUS_AKDSHS70RQ.GetInstance(variant_primary_key);
                        }
                    }
                    else 
                    {
                        covidRegistryStage.variant = null;
                    }

                    covidRegistryStage.diagnosis_complication.Value = stage.main.diagnosis_complication;
                    
                    if (stage.main.diagnosis_hasnt_complication != null)
                    {
                        // Null is stored as false rather than as an empty value.
                        covidRegistryStage.diagnosis_hasnt_complication.Value = (bool)stage.main.diagnosis_hasnt_complication;
                    }
                    else
                    {
                        covidRegistryStage.diagnosis_hasnt_complication.Value = false;
                    }

                    if (stage.main.pneumonia_confirmed_lansavoly != null)
                    {
                        // A nullable bool maps to YES/NO; null clears.
                        covidRegistryStage.pneumonia_confirmed_lansavoly.Value = (bool)stage.main.pneumonia_confirmed_lansavoly ? (int)COVID_REGISTRY_ENUM.Boolean.YES : (int)COVID_REGISTRY_ENUM.Boolean.NO;
                    }
                    else 
                    {
                        covidRegistryStage.pneumonia_confirmed_lansavoly.IsNull = true;
                    }

                    // Both dates are required: DateTime.Parse throws on null, which turns the
                    // whole answer into HANDLING_ERROR.
                    covidRegistryStage.approved_date.Value = DateTime.Parse(stage.main.approved_date);
                    covidRegistryStage.hospitalization_date.Value = DateTime.Parse(stage.main.hospitalization_date);

                    // A null outcome code clears the reference; otherwise the reference is set
                    // only when the lookup returns a key.
                    if (stage.main.disease_outcome != null)
                    {
                        int? disease_outcome_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_361IUF0GP3._Entity, stage.main.disease_outcome);
                        if (disease_outcome_primary_key != null)
                        {
                            covidRegistryStage.disease_outcome = EHR_RUS_361IUF0GP3.GetInstance(disease_outcome_primary_key);
                        }
                    }
                    else
                    {
                        covidRegistryStage.disease_outcome = null;
                    }

                    // The outcome date is optional; null clears it.
                    if (stage.main.disease_outcome_date != null)
                    {
                        covidRegistryStage.disease_outcome_date.Value = DateTime.Parse(stage.main.disease_outcome_date);
                    }
                    else 
                    {
                        covidRegistryStage.disease_outcome_date.IsNull = true;
                    }

                    // Финальный клинический диагноз
                    if (stage.main.finalClinicalDiagnosis != null)
                    {
                        // The final clinical diagnosis object is created in the stage's apartment
                        // when missing, and removed when absent from the answer.
                        if (covidRegistryStage.FinalClinicalDiag == null)
                        {
                            covidRegistryStage.FinalClinicalDiag = COVID_REGISTRY_FINAL_CLINICAL_DIAG.GetInstance(true, covidRegistryStage.Apartment);
                        }

                        var crssdc = covidRegistryStage.FinalClinicalDiag;

                        var stageFcdc = stage.main.finalClinicalDiagnosis;

                        // The main code and flags are copied; the complication and accompanying
                        // lists are cleared and rebuilt with one MKBCode row per code.
                        crssdc.main.Value = stageFcdc.ds.main;

                        crssdc.hasnt_complication.Value = stageFcdc.ds.hasnt_complication;
                        if (crssdc.Complications != null)
                        {
                            crssdc.Complications.Clear();
                        }

                        // The incoming complication list must be non-null; an empty list leaves no
                        // rows.
                        foreach (var complication in stageFcdc.ds.complication)
                        {
                            ((COVID_REGISTRY_FCD_COMPLICATION)crssdc.Complications.AddNewChild()).MKBCode.Value = complication;
                        }

                        crssdc.hasnt_accompany.Value = stageFcdc.ds.hasnt_accompany;
                        if (crssdc.Accompanies != null)
                        {
                            crssdc.Accompanies.Clear();
                        }

                        foreach (var accompany in stageFcdc.ds.accompany)
                        {
                            ((COVID_REGISTRY_FCD_ACCOMPANY)crssdc.Accompanies.AddNewChild()).MKBCode.Value = accompany;
                        }
                        
                        crssdc.ds_clinfin_exreason.Value = stageFcdc.ds_clinfin_exreason;
                    }
                    else
                    {
                        covidRegistryStage.FinalClinicalDiag = null;
                    }

                    // Диагноз подтвержденный ПСМ
                    if (stage.main.psmDiagnosis != null)
                    {
                        // Without psmDiagnosis, psm_exam_refusing and both pathological diagnoses
                        // keep their current values.
                        covidRegistryStage.psm_exam_refusing.Value = stage.main.psmDiagnosis.psm_exam_refusing;

                        // Предварительный патологоанатомический диагноз
                        if (stage.main.psmDiagnosis.PreliminaryPathologicalDs != null)
                        {
                            // The preliminary diagnosis is created when missing; its Files
                            // collection, which UpdatingRegData sends, is not touched here.
                            if (covidRegistryStage.Ppd == null) 
                            {
                                covidRegistryStage.Ppd = COVID_REGISTRY_STAGE_PPD.GetInstance(true, covidRegistryStage.Apartment);
                            }

                            var crssppdc = covidRegistryStage.Ppd;

                            var stagePpds = stage.main.psmDiagnosis.PreliminaryPathologicalDs;

                            // The same rebuild of complication and accompanying code rows as for
                            // the final clinical diagnosis.
                            crssppdc.main.Value = stagePpds.ds.main;

                            crssppdc.hasnt_complication.Value = stagePpds.ds.hasnt_complication;
                            if (crssppdc.Complications != null)
                            {
                                crssppdc.Complications.Clear();
                            }

                            foreach (var complication in stagePpds.ds.complication)
                            {
                                ((COVID_REGISTRY_PPD_COMPLICATION)crssppdc.Complications.AddNewChild()).MKBCode.Value = complication;
                            }

                            crssppdc.hasnt_accompany.Value = stagePpds.ds.hasnt_accompany;
                            if (crssppdc.Accompanies != null)
                            {
                                crssppdc.Accompanies.Clear();
                            }

                            foreach (var accompany in stagePpds.ds.accompany)
                            {
                                ((COVID_REGISTRY_PPD_ACCOMPANY)crssppdc.Accompanies.AddNewChild()).MKBCode.Value = accompany;
                            }
                        }
                        else
                        {
                            // An absent preliminary diagnosis removes the local one.
                            covidRegistryStage.Ppd = null;
                        }

                        // Финальный патологоанатомический диагноз
                        if (stage.main.psmDiagnosis.FinalPathologicalDs != null)
                        {
                            // The final pathological diagnosis is handled in the same way as the
                            // preliminary one.
                            if (covidRegistryStage.Fpd == null) 
                            {
                                covidRegistryStage.Fpd = COVID_REGISTRY_STAGE_FPD.GetInstance(true, covidRegistryStage.Apartment);
                            }

                            var crssfpdc = covidRegistryStage.Fpd;

                            var stageFpds = stage.main.psmDiagnosis.FinalPathologicalDs;

                            crssfpdc.main.Value = stageFpds.ds.main;

                            crssfpdc.hasnt_complication.Value = stageFpds.ds.hasnt_complication;
                            if (crssfpdc.Complications != null)
                            {
                                crssfpdc.Complications.Clear();
                            }

                            foreach (var complication in stageFpds.ds.complication)
                            {
                                ((COVID_REGISTRY_FPD_COMPLICATION)crssfpdc.Complications.AddNewChild()).MKBCode.Value = complication;
                            }

                            crssfpdc.hasnt_accompany.Value = stageFpds.ds.hasnt_accompany;
                            if (crssfpdc.Accompanies != null)
                            {
                                crssfpdc.Accompanies.Clear();
                            }

                            foreach (var accompany in stageFpds.ds.accompany)
                            {
                                ((COVID_REGISTRY_FPD_ACCOMPANY)crssfpdc.Accompanies.AddNewChild()).MKBCode.Value = accompany;
                            }
                        }
                        else 
                        {
                            // An absent final pathological diagnosis removes the local one.
                            covidRegistryStage.Fpd = null;
                        }
                    }

                    //Обработка лабораторного исследования
                    if (stage.exam != null && stage.exam.Count > 0)
                    {
                        // Exams are matched like stages; local exams absent from a non-empty
                        // answer list are kept, unlike the person's collections.
                        foreach (var exam in stage.exam)
                        {
                            COVID_REGISTRY_STAGE_EXAM covidRegistryStageExam = null;
                            // local_id is compared with the string form of the
                            // CovidRegistryStageExamID field; the last match wins.
                            foreach (COVID_REGISTRY_STAGE_EXAM stageExam in covidRegistryStage.Exams)
                            {
                                if (exam.local_id != null)
                                {
                                    if (exam.local_id == stageExam.CovidRegistryStageExamID.ToString())
                                    {
                                        covidRegistryStageExam = stageExam;
                                    }
                                }
                                else if (exam.id != null && exam.id == stageExam.id.Value)
                                {
                                    covidRegistryStageExam = stageExam;
                                }
                            }

                            if (covidRegistryStageExam == null)
                            {
                                covidRegistryStageExam = (COVID_REGISTRY_STAGE_EXAM)covidRegistryStage.Exams.AddNewChild();
                            }

                            // The service id is copied; DeletingExamData builds its URL from it.
                            covidRegistryStageExam.id.Value = exam.id;

                            // exam_date is required.
                            covidRegistryStageExam.exam_date.Value = DateTime.Parse(exam.exam_date);

                            // These four codes are looked up without a null check; a null or
                            // uncached code keeps the old reference.
                            int? exam_mo_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_MDR308._Entity, exam.exam_mo);
                            if (exam_mo_primary_key != null)
                            {
                                covidRegistryStageExam.exam_mo = EHR_RUS_MDR308.GetInstance(exam_mo_primary_key);
                            }

                            int? diagnostic_material_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_Q2BKCJFH29._Entity, exam.diagnostic_material);
                            if (diagnostic_material_primary_key != null)
                            {
                                covidRegistryStageExam.diagnostic_material = EHR_RUS_Q2BKCJFH29.GetInstance(diagnostic_material_primary_key);
                            }

                            covidRegistryStageExam.diagnostic_material_detail.Value = exam.diagnostic_material_detail;

                            int? exam_result_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_G91LCU4VRV._Entity, exam.exam_result);
                            if (exam_result_primary_key != null)
                            {
                                covidRegistryStageExam.exam_result = EHR_RUS_G91LCU4VRV.GetInstance(exam_result_primary_key);
                            }

                            int? exam_type_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_BPD4R559MF._Entity, exam.exam_type);
                            if (exam_type_primary_key != null)
                            {
                                covidRegistryStageExam.exam_type = EHR_RUS_BPD4R559MF.GetInstance(exam_type_primary_key);
                            }

                            // Optional codes such as etiology: null clears, uncached keeps.
                            if (exam.etiology != null)
                            {
                                int? etiology_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_OBBF9QB8M0._Entity, exam.etiology);
                                if (etiology_primary_key != null)
                                {
                                    covidRegistryStageExam.etiology = EHR_RUS_OBBF9QB8M0.GetInstance(etiology_primary_key);
                                }
                            }
                            else 
                            {
                                covidRegistryStageExam.etiology = null;
                            }

                            if (exam.diagnostic_material_date != null)
                            {
                                covidRegistryStageExam.diagnostic_material_date.Value = DateTime.Parse(exam.diagnostic_material_date);
                            }
                            else
                            {
                                covidRegistryStageExam.diagnostic_material_date.IsNull = true;
                            }

                            // The unknown-date flag is copied as it comes.
                            covidRegistryStageExam.diagnostic_material_date_unknown.Value = exam.diagnostic_material_date_unknown;

                            if (exam.diagnostic_material_mo != null)
                            {
                                int? diagnostic_material_mo_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_MDR308._Entity, exam.diagnostic_material_mo);
                                if (diagnostic_material_mo_primary_key != null)
                                {
                                    covidRegistryStageExam.diagnostic_material_mo = EHR_RUS_MDR308.GetInstance(diagnostic_material_mo_primary_key);
                                }
                            }
                            else
                            {
                                covidRegistryStageExam.diagnostic_material_mo = null;
                            }

                            covidRegistryStageExam.diagnostic_material_mo_unknown.Value = exam.diagnostic_material_mo_unknown;

                            if (exam.exam_method != null)
                            {
                                int? exam_method_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_NE6KEFVDGU._Entity, exam.exam_method);
                                if (exam_method_primary_key != null)
                                {
                                    covidRegistryStageExam.exam_method = EHR_RUS_NE6KEFVDGU.GetInstance(exam_method_primary_key);
                                }
                            }
                            else 
                            {
                                covidRegistryStageExam.exam_method = null;
                            }

                            covidRegistryStageExam.exam_method_detail.Value = exam.exam_method_detail;

                            if (exam.pathogen != null)
                            {
                                int? pathogen_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_HVROK6QV2R._Entity, exam.pathogen);
                                if (pathogen_primary_key != null)
                                {
                                    covidRegistryStageExam.pathogen = EHR_RUS_HVROK6QV2R.GetInstance(pathogen_primary_key);
                                }
                            }
                            else 
                            {
                                covidRegistryStageExam.pathogen = null;
                            }

                            if (exam.test_system_serial != null)
                            {
                                int? test_system_serial_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_E0OHL38T2C._Entity, exam.test_system_serial);
                                if (test_system_serial_primary_key != null)
                                {
                                    covidRegistryStageExam.test_system_serial = EHR_RUS_E0OHL38T2C.GetInstance(test_system_serial_primary_key);
                                }
                            }
                            else
                            {
                                covidRegistryStageExam.test_system_serial = null;
                            }
                        }
                    }
                    else
                    {
                        // A null or empty exam list removes every local exam of the stage.
                        covidRegistryStage.Exams.Clear();
                    }

                    //Обработка ежедневного наблюдения
                    if (stage.daily != null && stage.daily.Count > 0)
                    {
                        // Daily observations use the same matching, update and keep rules as
                        // exams.
                        foreach (var daily in stage.daily)
                        {
                            COVID_REGISTRY_STAGE_DAILY covidRegistryStageDaily = null;
                            foreach (COVID_REGISTRY_STAGE_DAILY stageDaily in covidRegistryStage.Dailies)
                            {
                                if (daily.local_id != null)
                                {
                                    if (daily.local_id == stageDaily.CovidRegistryStageDailyID.ToString())
                                    {
                                        covidRegistryStageDaily = stageDaily;
                                    }
                                }
                                else if (daily.id != null && daily.id == stageDaily.id.Value)
                                {
                                    covidRegistryStageDaily = stageDaily;
                                }
                            }

                            if (covidRegistryStageDaily == null)
                            {
                                covidRegistryStageDaily = (COVID_REGISTRY_STAGE_DAILY)covidRegistryStage.Dailies.AddNewChild();
                            }

                            // The service id is copied; DeletingDailyData uses it in its URL.
                            covidRegistryStageDaily.id.Value = daily.id;

                            // exam_date is required here too.
                            covidRegistryStageDaily.exam_date.Value = DateTime.Parse(daily.exam_date);

                            // Severity goes through the C42010 cache; null clears.
                            if (daily.disease_severity != null)
                            {
                                int? disease_severity_primary_key = CovidRegistryHolder.GetBaseObjectPrimaryKeyById(EHR_RUS_C42010._Entity, daily.disease_severity);
                                if (disease_severity_primary_key != null)
                                {
                                    covidRegistryStageDaily.disease_severity = EHR_RUS_C42010.GetInstance(disease_severity_primary_key);
                                }
                            }
                            else 
                            {
                                covidRegistryStageDaily.disease_severity = null;
                            }

                            if (daily.saturation_level != null)
                            {
                                // Saturation is stored as int; null clears.
                                covidRegistryStageDaily.saturation_level.Value = (int)daily.saturation_level;
                            }
                            else
                            {
                                covidRegistryStageDaily.saturation_level.IsNull = true;
                            }

                            // ivl, ekmo and orit are nullable bools mapped to YES/NO; null clears.
                            if (daily.ivl != null)
                            {
                                covidRegistryStageDaily.ivl.Value = (bool)daily.ivl ? (int)COVID_REGISTRY_ENUM.Boolean.YES : (int)COVID_REGISTRY_ENUM.Boolean.NO;
                            }
                            else
                            {
                                covidRegistryStageDaily.ivl.IsNull = true;
                            }

                            if (daily.ekmo != null)
                            {
                                covidRegistryStageDaily.ekmo.Value = (bool)daily.ekmo ? (int)COVID_REGISTRY_ENUM.Boolean.YES : (int)COVID_REGISTRY_ENUM.Boolean.NO;
                            }
                            else
                            {
                                covidRegistryStageDaily.ekmo.IsNull = true;
                            }

                            if (daily.orit != null)
                            {
                                covidRegistryStageDaily.orit.Value = (bool)daily.orit ? (int)COVID_REGISTRY_ENUM.Boolean.YES : (int)COVID_REGISTRY_ENUM.Boolean.NO;
                            }
                            else
                            {
                                covidRegistryStageDaily.orit.IsNull = true;
                            }
                        }
                    }
                    else
                    {
                        // A null or empty daily list removes all local observations.
                        covidRegistryStage.Dailies.Clear();
                    }

                    //Обработка свидетельств о смерти
                    if (stage.deathCert != null && stage.deathCert.Count > 0)
                    {
                        // Death certificates are matched the same way; only the id and the series
                        // are copied.
                        foreach (var deathCert in stage.deathCert)
                        {
                            COVID_REGISTRY_STAGE_DEATHCERT covidRegistryStageDeathcert = null;
                            foreach (COVID_REGISTRY_STAGE_DEATHCERT stageDeathcert in covidRegistryStage.Deathcerts)
                            {
                                if (deathCert.local_id != null)
                                {
                                    if (deathCert.local_id == stageDeathcert.CovidRegistryStageDeathcertID.ToString())
                                    {
                                        covidRegistryStageDeathcert = stageDeathcert;
                                    }
                                }
                                else if (deathCert.id != null && deathCert.id == stageDeathcert.id.Value)
                                {
                                    covidRegistryStageDeathcert = stageDeathcert;
                                }
                            }

                            if (covidRegistryStageDeathcert == null)
                            {
                                covidRegistryStageDeathcert = (COVID_REGISTRY_STAGE_DEATHCERT)covidRegistryStage.Deathcerts.AddNewChild();
                            }

                            covidRegistryStageDeathcert.id.Value = deathCert.id;

                            covidRegistryStageDeathcert.certificate_series.Value = deathCert.certificate_series;
                        }
                    }
                    else
                    {
                        // A null or empty list removes all local certificates of the stage.
                        covidRegistryStage.Deathcerts.Clear();
                    }
                }
            }
		}

        /// <summary>
        /// File part sent by DoRequest: Name becomes the filename and Content the raw bytes.
        /// </summary>
        private class RestFile
        {
            public string Name { get; set; }
            public byte[] Content { get; set; }
        }

        /// <summary>
        /// Holds the status and the full body of a response that is read once, so callers can
        /// inspect both after the stream is consumed.
        /// </summary>
        private class HttpWebResponseWrapper
        {
            public HttpStatusCode HttpStatusCode { get; set; }
            public string Content { get; set; }

            /// <summary>
            /// Reads the whole body at construction with StreamReader, which detects the encoding
            /// from a byte-order mark and otherwise uses UTF-8.
            /// </summary>
            public HttpWebResponseWrapper(HttpWebResponse response)
            {
                this.HttpStatusCode = response.StatusCode;

                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    this.Content = streamReader.ReadToEnd();
                }
            }

        }
	}
}
