/*
 * Answers requests from remote medical organizations: Prepare picks a branch by process name and
 * writes each reply into processOutput as a serialized DataObject. For "RemoteLPUProcess" the XML
 * payload is deserialized and passed to Process, which checks the session and then sends the
 * request to a handler chosen by the object's name. The static holder fields are set in Initialize
 * and read by the static handlers, so Initialize must run before any request is processed.
 * RequestTypes reads request type groups into a reply list and turns any failure into an error
 * object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.SDProcessing;
using EHR.Entities;
using EHR.Server;
using RemoteUserHolder = AKUZ.Server.RemoteUserHolder;
using WorkerHolidayHolder=AKUZ.Server.WorkerHolidayHolder;

namespace AKUZ.Server
{
	internal partial class RemoteLPUProcessHandler : BaseHandler
	{
		#region DataMembers

	    /// <summary>
	    /// Static, so every handler instance shares these holders, and each call to Initialize
	    /// overwrites them with what that instance's provider returns.
	    /// </summary>
	    private static ComponentInfo _lpuSettingsHolder;
        private static ComponentInfo _remoteUserHolder;
        private static ComponentInfo _insuranceCompaniesHolder;
        private static ComponentInfo _enumHolder;
	    /// <summary>
	    /// Unlike its neighbours this holder is per instance, so the static handlers cannot reach
	    /// it.
	    /// </summary>
	    private ComponentInfo _remoteLpuProcessHolder;
	    private static ComponentInfo _workerHolidayHolder;

	    #endregion

		public override IList<ComponentKey> GetReferences()
		{
			// Adds one dependency key to the base list, so the settings holder is declared to the
			// component provider.
			var refs = base.GetReferences();
		    refs.Add(LpuSettingsHolder.Key);
			return refs;
		}

		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);

		    // Each holder is fetched by its key. Process later calls _remoteUserHolder directly,
		    // so that lookup must succeed before any request arrives.
		    _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
		    _remoteUserHolder = info.Provider.GetComponentInfo(AKUZ.Server.RemoteUserHolder.Key);
		    _insuranceCompaniesHolder = info.Provider.GetComponentInfo(InsuranceCompaniesHolder.Key);
		    _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		    _remoteLpuProcessHolder = info.Provider.GetComponentInfo(RemoteLpuProcessHolder.Key);
		    _workerHolidayHolder = info.Provider.GetComponentInfo(WorkerHolidayHolder.Key);
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			var list = base.GetProcessKeys();
			list.Add(new ProcessKey("RemoteLPUProcess"));
			list.Add(new ProcessKey("RemoteLPUListProcess"));
			list.Add(new ProcessKey("RemoteRegistrationEntryProcess"));
			return list;
		}

		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			DataObject dataObject = null;
			switch(process.Name)
			{
				case "RemoteLPUProcess":
					// A payload that is null or not a string leaves obj null, and Process is then
					// called with null.
					string xml = process.Object as String;
					DataObject obj = null;
					if (xml != null)
					{
						obj = DataObject.Deserialize(xml);
					}
                    dataObject = Process(obj);
					break;
				case "RemoteLPUListProcess":
					// This parameter is unboxed with no null check, so it must be supplied.
					// ParamOnlyLocalServer falls back to false when it is absent.
					var ParamOnlyCurrentLPU = (bool) process.GetParameterValue("ParamOnlyCurrentLPU");
					var ParamOnlyLocalServer = process.GetParameterValue("ParamOnlyLocalServer")!=null?(bool) process.GetParameterValue("ParamOnlyLocalServer"):false;
                    dataObject = RemoteLPUList(ParamOnlyCurrentLPU, ParamOnlyLocalServer);
					break;
				case ("RemoteRegistrationEntryProcess"):
					// This branch writes processOutput itself and leaves dataObject null, so the
					// serialization below is skipped.
					RemoteRegistrationEntry(process, processOutput);
					break;
			}
            if (dataObject != null)
            {
                processOutput[process] = DataObject.Serialize(dataObject);
            }
		}

        internal static DataObject Process(DataObject processObject)
        {
            string session_id = processObject.GetString("session", true);
            REMOTE_USER user = null;
            // An empty session id skips the lookup and leaves user null. A session id that is not
            // found returns an "authentification" object instead of running the command. new Guid
            // throws FormatException when the string is not a valid GUID, for example "abc".
            if (session_id.Length > 0 && !_remoteUserHolder.Get<RemoteUserHolder>().TryGetSessionUser(new Guid(session_id), out user))
                return DataObject.GetNewInstance("authentification");
            switch (processObject.Name)
            {
                case "get_recorded_patient":
                    return GetRecordedPatient(processObject);
                case "get_diagnostics_result":
                    return GetDiagnosticsResult(processObject);
                case "get_diagnostics_result_again":
                    return GetDiagnosticsResultAgain(processObject);
                case "set_registration_application":
                    return SetRegistrationApplication(processObject);
                case "FillRemoteInfo":
                    return FillRemoteInfo(processObject);
                case "GetRemoteRegistryData":
                    return GetRemoteRegistryData(processObject);
                case "GetWorkScheduleItems":
                    // user may be null here when no session was sent. Only the three commands
                    // below return "authentification" in that case.
                    return GetWorkScheduleItems(processObject, user);
                case "authentification":
                    return Authentification(processObject);
                case "record":
                    return Record(processObject, user);
                case "GetLpuInfo":
                    return GetLpuInfo(processObject);
                case "GetLpuBranches":
                    return GetLpuBranches(processObject);
                case "GetLpus":
                    return GetLpus(processObject);
                case "prepare_homevisit":
                    return PrepareHomeVisit(processObject);
                case "homevisit":
                    return HomeVisit(processObject);
                case "get_active_homevisits":
                    return GetHomeVisits(processObject, HomeVisitType.Active);
                case "get_served_homevisits":
                    return GetHomeVisits(processObject, HomeVisitType.Served);
                case "cancel_homevisit":
                    return CancelHomeVisit(processObject);
                case "find_ac":
                    return findAC(processObject);
                case "CreateNotification":
                    return CreateNotification(processObject);
                case "get_person_entries":
                    return getPersonEntries(processObject);
                // These commands require a resolved session user. A request without a session gets
                // the "authentification" object back instead of data.
                case "GetRemoteDirections":
                    if (user == null)
                        return DataObject.GetNewInstance("authentification");
                    return GetRemoteDirections(processObject, user);
                case "DeleteRemoteDirection":
                    if (user == null)
                        return DataObject.GetNewInstance("authentification");
                    return DeleteRemoteDirection(processObject, user);
                case "GetDictionaries":
                    if (user == null)
                        return DataObject.GetNewInstance("authentification");
                    return GetDictionaries(processObject, user);
                case "RemoteRecord":
                    return RemoteRecord(processObject, user);
                case "GetRequestTypes":
                    return RequestTypes(processObject, user);
                // Any name not listed here throws ArgumentException, which reaches the caller of
                // Prepare.
                default:
                    throw new ArgumentException("Неизвестная команда удаленной МО.");
            }
        }

        private static DataObject RequestTypes(DataObject processObject, REMOTE_USER ru)
        {
            var reply = DataObject.GetNewInstance("RequestTypes");
            try
            {
                var q = new Query("AKUZ.REQUEST_TYPE_GROUP");
                // Read-uncommitted lets the query read rows from transactions that have not
                // committed yet, so it does not wait on writers.
                q.IsolationLevel = IsolationLevel.ReadUncommitted;
                q.ReturnAttributes.Add(REQUEST_TYPE_GROUP.siaName);
                q.ReturnAttributes.Add(REQUEST_TYPE_GROUP.siaDescr);
                q.ReturnAttributes.Add(REQUEST_TYPE_GROUP.siaCode);

                var types = q.Run();
                // The reply holds one "typeGroups" list with a "group" entry per
                // REQUEST_TYPE_GROUP row.
                var resultList =  reply.SetList("typeGroups");
                foreach (REQUEST_TYPE_GROUP type in types)
                {
                    var dObj = resultList.Add("group");
                    dObj.SetString("code", type.Code.Value);
                    dObj.SetString("name",type.Name.Value);
                    var descr = string.Empty;
                    // A null description becomes an empty string, so every group carries all three
                    // fields.
                    if (!type.Descr.IsNull)
                    {
                        descr = type.Descr.Value;
                    }
                    dObj.SetString("description", descr);
                }
                return reply;
            }
            catch(Exception e)
            {
                // Instead of throwing, a failure returns an error DataObject that carries the
                // exception message and the full exception text.
                return AKUZ.Server.Services.MsgService.GetErrorDataObject("Ошибка при получении типов заявок: " + e.Message, e.ToString());
            }
        }
	}
}
