/*
 * Registers a set of named server processes and carries out each one in Prepare, which switches on
 * the process name. The work covers street and address upkeep, cleanup of old work schedules,
 * childless events and policies, attaching patients to catchment areas by their criteria,
 * exporting free schedule slots, downloading clinical recommendations, and building clinical
 * documents and publishing them to a RabbitMQ exchange. Initialize must run before Prepare,
 * because several branches read the component infos it stores. Notify watches kernel inserts of
 * diagnostics results and sends flagged ones through SendDiagnosticsResult, which runs
 * SendClinicalDocumentHandler through Prepare again. ChangeGroupStreet leaves a "delete_streets"
 * list in process data, and Execute turns that list into stored-procedure calls before the base
 * execution.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Entities;
using AKUZ.FACADE;
using AKUZ.MessageObjects;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using AKUZ.Processes;
using PELVETEC.Processes;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Logging;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.BlankProcessTemplates;
using PriteTra.Processes.LowLevel;
using PriteTra.Processes.Notifications;
using PriteTra.Processes.SagaProcesses;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RestSharp;
using VCLib.Attributes;
using VCLib.Collections.Persistent;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Entities;
using VCLib.Entities.Parameters;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.Processes;
using VCLib.SDProcessing;
using VCLib.Smev.SIR.Entities;
using VCLib.WebApi;
using TraceWrapper = PriteTra.Common.TraceWrapper;
using Utilities = VCLib.Common.Utilities;
using Path = PriteTra.Expression.Path;
using VCLib.Smev;

namespace AKUZ.Server
{
    /// <summary>
    /// Набор вспомогательных процессов для сервисов
    /// </summary>
    internal class ServicesProcessHandler : BaseHandler
    {
        /// <summary>
        /// Adds the LPU settings holder key to the base dependencies, so the component provider
        /// makes it available to this handler. Initialize later resolves its info, and
        /// GetStatesAndLpuSettingsInfo reads settings from it.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> refs = base.GetReferences();
            refs.Add(LpuSettingsHolder.Key);
            return refs;
        }

        /// <summary>
        /// Component infos resolved once in Initialize and shared by all later calls. The policy
        /// holder is refreshed after the policy load, the LPU settings holder supplies settings to
        /// GetStatesAndLpuSettingsInfo, and the LIS holder supplies reply queue, exchange and
        /// template flags to SendClinicalDocument.
        /// </summary>
        private ComponentInfo _policyAtHospitalHolder;
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _lisProcessHolder;
        /// <summary>
        /// Base initialization runs first, then the three holder infos are looked up through the
        /// provider. Any Prepare branch that uses one of these fields depends on this having run.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            _policyAtHospitalHolder = info.Provider.GetComponentInfo(PolicyAtHospitalHolder.Key);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _lisProcessHolder = info.Provider.GetComponentInfo(LisProcessHolder.Key);
        }

        /// <summary>
        /// Subscribes to the kernel insert of DIAGNOSTICS_RESULTS, so Notify is called whenever
        /// such a record is inserted.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("KERNEL_INSERT", "AKUZ.DIAGNOSTICS_RESULTS"));
            return keys;
        }

        /// <summary>
        /// Acts only at the After stage and only for DIAGNOSTICS_RESULTS objects. Other stages and
        /// other object types fall through with no effect.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // Direct cast: a process whose Object is not a BaseObject throws
                // InvalidCastException here, before the type test.
                BaseObject bo = (BaseObject)process.Object;
                if (bo is DIAGNOSTICS_RESULTS)
                {
                    var diagRes = (DIAGNOSTICS_RESULTS)bo;

                    // All three checks are needed. The nullable attribute must have a value, must
                    // not be marked null, and must be true. A result whose flag is unset, null or
                    // false is not sent.
                    if (diagRes.RequiresSending.HasValue && !diagRes.RequiresSending.IsNull && diagRes.RequiresSending.Value)
                    {
                        SendDiagnosticsResult(diagRes);
                    }
                }
            }
        }

        /// <summary>
        /// JSON shape of one element of the list returned by the remote clinical recommendations
        /// API, deserialized in GetClinicalRecomendations. That method reads Id, Name, Age, Mkb and
        /// PublishDate, the last through GetPublishDateAsDateTime. The other properties only mirror
        /// fields of the reply.
        /// </summary>
        public class Disease
        {
            [JsonProperty("id")] public string Id { get; set; }

            [JsonProperty("status")] public int Status { get; set; }

            [JsonProperty("db_id")] public int DbId { get; set; }

            [JsonProperty("code")] public int Code { get; set; }

            [JsonProperty("version")] public int Version { get; set; }

            [JsonProperty("ver")] public int Ver { get; set; }

            [JsonProperty("age")] public int Age { get; set; }

            [JsonProperty("name")] public string Name { get; set; }

            /// <summary>
            /// MKB codes of the recommendation. GetClinicalRecomendations writes one child record
            /// per code.
            /// </summary>
            [JsonProperty("Mkb")] public List<string> Mkb { get; set; }

            [JsonProperty("ass")] public string Ass { get; set; }

            /// <summary>
            /// Kept as a raw string because the service sends the date wrapped as
            /// /Date(milliseconds)/. GetPublishDateAsDateTime unwraps it.
            /// </summary>
            [JsonProperty("publish_date")] public string PublishDate { get; set; }

            [JsonProperty("NPC_approved")] public bool NPCApproved { get; set; }

            [JsonProperty("apply_status")] public string ApplyStatus { get; set; }

            [JsonProperty("prev_cr_id")] public object PrevCrId { get; set; }

            /// <summary>
            /// Trim removes, from both ends, every character in the given set: slash, the letters
            /// of "Date" and both parentheses. For example "/Date(1600000000000)/" becomes
            /// "1600000000000", which is read as Unix milliseconds and returned as a UTC DateTime.
            /// A trailing offset such as "+0300" is not in the set, stays in the string, and makes
            /// long.Parse throw.
            /// </summary>
            public DateTime GetPublishDateAsDateTime()
            {
                if (!string.IsNullOrEmpty(PublishDate))
                {
                    return DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(PublishDate.Trim('/', 'D', 'a', 't', 'e', '(', ')'))).UtcDateTime;
                }
                // Null or empty input gives DateTime.MinValue. A stored recommendation is then
                // never older than the received one, so it is skipped as up to date.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Runs the registered SendClinicalDocumentHandler process for the result with
        /// sendRecipient set, so SendClinicalDocument builds an event and publishes it. The
        /// RequiresSending flag is cleared in memory only after Run returns without throwing. This
        /// method does not save the result itself.
        /// </summary>
        public static void SendDiagnosticsResult(DIAGNOSTICS_RESULTS result)
        {
            Process proc = new Process("SendClinicalDocumentHandler", result);
            proc.SetParameterValue("sendRecipient", true);

            try
            {
                proc.Run();
                result.RequiresSending.Value = false;
            }
            catch (Exception ex)
            {
                // Wraps any failure with a user-facing prefix and keeps the original exception as
                // InnerException, so callers still see the cause.
                throw new Exception("Не удалось отправить электронную копию по следующей причине: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Each name added here must match a case in Prepare, or the process is accepted but does
        /// nothing. "ChangePatientAddressStreet" dispatches to three sub-operations through its
        /// ProcessName parameter.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            processes.Add(new ProcessKey("RegistrationAllPatientByLpuStatesCriteriesProcess"));//Прикрепление всех пациентов по критериям выбранной МО
            processes.Add(new ProcessKey("NotInStateCriteriaGroupProcess"));
            processes.Add(new ProcessKey("ChangePatientAddressStreet"));
            processes.Add(new ProcessKey("GenerateGraphImage"));
            processes.Add(new ProcessKey("LoadPolicyAtHospitalProcess"));
            processes.Add(new ProcessKey("RemoveOldWorkSchedules"));
            processes.Add(new ProcessKey("RemoveEmptyAmbulanceEvents"));
            processes.Add(new ProcessKey("RemoveEmptyPolicys"));
            processes.Add(new ProcessKey("GetMainDoctorsScheduleForExamination"));
            processes.Add(new ProcessKey("GetStatesAndLpuSettingsInfo"));
            processes.Add(new ProcessKey("GetPatientAddressStreets"));
            processes.Add(new ProcessKey("SendClinicalDocumentHandler"));
            processes.Add(new ProcessKey("UpdateDoctorInspectionReProcess"));
            processes.Add(new ProcessKey("GetClinicalRecomendations"));
            return processes;
        }

        /// <summary>
        /// All processes are done here by process name. A name with no case leaves processOutput
        /// untouched. Some branches queue child processes for later, others run their saves at
        /// once.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "GetPatientAddressStreets":
                    {
                        // Streets of the configured region that have both a code and a street
                        // type. The trailing true on the two null comparisons negates them into
                        // "is not null".
                        Criteria cond = new Criteria();
                        cond.Add(new Criterion(new Path(STREET.sipCity, CITY.sipRegion, REGION.siaCode), new ConstOperand(LocalConfiguration.LpuSettings.RegionCode.Value)));
                        cond.Add(new Criterion(new Path(STREET.siaCode), new ConstOperand(null), true));
                        cond.Add(new Criterion(new Path(STREET.siaStreetType), new ConstOperand(null), true));
                        Query query = new Query("AKUZ.STREET", cond);
                        // Marked cacheable, so repeated calls with the same condition may be
                        // served from the query cache instead of the database.
                        query.Cacheable = true;
                        // Replacing ReturnAttributes with a fresh collection limits the fetch to
                        // the street's code, name and type plus city and district code, name and
                        // display name.
                        query.ReturnAttributes = new PathsCollection();
                        query.ReturnAttributes.Add(STREET.siaCode);
                        query.ReturnAttributes.Add(STREET.siaName);
                        query.ReturnAttributes.Add(STREET.siaStreetType);
                        query.ReturnAttributes.Add(new Path(STREET.sipCity, BaseObject.SSDisplayName));
                        query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.siaCode));
                        query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.siaName));
                        query.ReturnAttributes.Add(new Path(STREET.sipDistrict, BaseObject.SSDisplayName));
                        query.ReturnAttributes.Add(new Path(STREET.sipDistrict, DISTRICT.siaCode));
                        query.ReturnAttributes.Add(new Path(STREET.sipDistrict, DISTRICT.siaName));
                        // The QueryResult is returned under the process itself as key, which is
                        // where callers of this process look for it.
                        processOutput[process] = query.Run();
                        break;
                    }
                case "RemoveOldWorkSchedules":
                    {
                        // Temp-table mode with only the resource returned, since
                        // DeleteWorkSchedule needs just the owning resource and the schedule.
                        Query query = new Query("AKUZ.WORK_SCHEDULE") { TempTableMode = true };
                        query.ReturnAttributes.Add(WORK_SCHEDULE.sipResource);
                        Criteria cond = new Criteria();
                        // Cutoff is DateTime.Today minus the configured storage days. With 30
                        // storage days, only schedules that begin more than 30 days before today
                        // qualify.
                        cond.Add(new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(DateTime.Today.AddDays(-Configuration.GetWorkSchedulesStorageDays())), CriterionOperator.Less));
                        // Also requires that the schedule still has at least one item. A schedule
                        // with no items is not picked up here.
                        cond.Add(new CriterionChildExists("AKUZ.WORK_SCHEDULE_ITEM", new Path(WORK_SCHEDULE.sicWorkScheduleItems), null));
                        query.Condition = cond;
                        // Each schedule is deleted in its own try block. A false return or an
                        // exception is only logged at Debug level, and the loop goes on with the
                        // next schedule.
                        foreach (WORK_SCHEDULE schedule in query.Run())
                        {
                            try
                            {
                                if (!RegistrationEntryProcess.DeleteWorkSchedule(schedule.Resource, schedule, false))
                                {
                                    // GetLastInfo is read right after the failed call, because it
                                    // holds the last message recorded by RegistrationEntryProcess.
                                    // Only a string value is logged.
                                    string info = RegistrationEntryProcess.GetLastInfo() as string;
                                    if (info != null)
                                    {
                                        TraceWrapper.WriteLine("Ошибка удаления: " + info, "RemoveOldWorkSchedules", LogLevel.Debug);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine(ex.Message, "RemoveOldWorkSchedules", LogLevel.Debug);
                            }
                        }
                        // After the schedules, the entry log is trimmed by a stored procedure. Its
                        // fixed 14-day cutoff uses LocalConfiguration.GetDateTime(), while the
                        // schedule filter above uses DateTime.Today and the configured storage
                        // days.
                        Hashtable parameters = new Hashtable();
                        parameters.Add("WorkDate", LocalConfiguration.GetDateTime().Date.AddDays(-14));
                        ExecStoredProcedureProcess.Create("sp_DeleteOldEntryLog", parameters).Run();
                        break;
                    }
                case "RemoveEmptyAmbulanceEvents":
                    {
                        // Read-uncommitted isolation lets the scan run without waiting on locks
                        // held by other writers, but it can also see rows that are not yet
                        // committed.
                        Query query = new Query("AKUZ.EVENT_BASE");
                        query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                        Criteria cond = new Criteria();
                        // Motherhood, emergency call and outside events are excluded by negated
                        // Like tests, along with events before a fixed lower date bound. Only the
                        // remaining event kinds are candidates.
                        cond.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.MOTHERHOOD_EVENT"), CriterionOperator.Like, true));
                        cond.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.EMERGENCY_CALL_EVENT"), CriterionOperator.Like, true));
                        cond.Add(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.OUTSIDE_EVENT"), CriterionOperator.Like, true));
                        cond.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(new DateTime(2008, 1, 1)), CriterionOperator.GreaterOrEqual));
                        // Each NOT EXISTS block ties a dependent entity's event reference to the
                        // outer event id. OwnerQueryLevel = 1 points the path at the outer query.
                        // An event is selected only if no listed entity refers to it. When another
                        // entity starts referencing events, it needs its own block here, or events
                        // used only by it will be treated as empty and deleted.
                        CriterionExists notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.VISIT";
                        notVisitCond.Condition = new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.AMBULANCE_CARD_RECORD";
                        notVisitCond.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.ENTRY_AMBULANCE";
                        notVisitCond.Condition = new Criterion(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.EVENT_SERVICE";
                        notVisitCond.Condition = new Criterion(new Path(EVENT_SERVICE.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        // Self-reference: an event that other events point to through their event
                        // link counts as used and is kept.
                        notVisitCond.EntityName = "AKUZ.EVENT_BASE";
                        notVisitCond.Condition = new Criterion(new Path(EVENT_BASE.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.DP_REESTR_ITEM";
                        notVisitCond.Condition = new Criterion(new Path(DP_REESTR_ITEM.sipExaminationBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.EXAMINATION_OWNED_DOCS";
                        notVisitCond.Condition = new Criterion(new Path(EXAMINATION_OWNED_DOCS.sipExaminationBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.Condition = new Criterion(new Path(AIR_MEDICAL_SERVICE_CALL.sipAirMedicalServiceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        notVisitCond.EntityName = "AKUZ.AIR_MEDICAL_SERVICE_CALL";
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.Condition = new Criterion(new Path(HOSPITALISATION_ACTIVE_CALL.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        notVisitCond.EntityName = "AKUZ.HOSPITALISATION_ACTIVE_CALL";
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.STATE_OF_TOOTH";
                        notVisitCond.Condition = new Criterion(new Path(STATE_OF_TOOTH.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.PHYSICAL_CONTRACT";
                        notVisitCond.Condition = new Criterion(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.INDIVIDUAL_VALUATION";
                        notVisitCond.Condition = new Criterion(new Path(INDIVIDUAL_VALUATION.sipExaminationBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.CDA_MSE_REFERRAL";
                        notVisitCond.Condition = new Criterion(new Path(CDA_MSE_REFERRAL.sipEventBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK";
                        notVisitCond.Condition = new Criterion(new Path(AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.WAITING_LIST";
                        notVisitCond.Condition = new Criterion(new Path(WAITING_LIST.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.NOTIFICATION_ABOUT_HOSPITAL";
                        notVisitCond.Condition = new Criterion(new Path(NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.REK_EVENT";
                        notVisitCond.Condition = new Criterion(new Path(REK_EVENT.sipEventBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.MOVEMENT";
                        notVisitCond.Condition = new Criterion(new Path(MOVEMENT.sipEmergencyEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.OBSTETRICS_SERVICES";
                        notVisitCond.Condition = new Criterion(new Path(OBSTETRICS_SERVICES.sipEmergencyEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.LIST_OF_DESTINATION";
                        notVisitCond.Condition = new Criterion(new Path(LIST_OF_DESTINATION.sipAmbulanceEvent), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);
                        notVisitCond = new CriterionExists { Not = true };
                        notVisitCond.EntityName = "AKUZ.SENDING_EXB_ITEM";
                        notVisitCond.Condition = new Criterion(new Path(SENDING_EXB_ITEM.sipExaminationBase), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 });
                        cond.Add(notVisitCond);

                        // Finally excludes events whose object type is the sport examination base
                        // type, using a negated In against that type's entity descriptor.
                        cond.Add(new Criterion(new Path(BaseObject.SSObjectType), new LexemList(new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.SPORT_EXAMINATION_BASE").Index, null)), CriterionOperator.In, true));

                        query.Condition = cond;

                        // Security checks are turned off for the deletes and turned back on in
                        // finally, so an exception cannot leave them off.
                        SecurityManager.BypassSecurity = true;
                        try
                        {
                            // Failures are counted and the loop keeps deleting the other events.
                            // Afterwards one exception reports the number of selected events and
                            // the number of failures, with the last failure as inner exception.
                            // For example, 50 selected and 3 failed gives a message with 50 and 3.
                            Exception lastException = null;
                            int errors = 0;
                            QueryResult events = query.Run();
                            foreach (AMBULANCE_EVENT evt in events)
                            {
                                try
                                {
                                    DeleteProcess.Run(evt);
                                }
                                catch (Exception ex)
                                {
                                    errors++;
                                    lastException = ex;
                                }
                            }
                            if (lastException != null)
                                throw new Exception(String.Format("При удалении {0} случаев произошло {1} ошибок.", events.Count, errors), lastException);
                        }
                        finally
                        {
                            SecurityManager.BypassSecurity = false;
                        }

                        break;
                    }
                case "RemoveEmptyPolicys":
                    {
                        // Policies whose number equals the fixed constant, read without waiting on
                        // locks.
                        Query query = new Query("AKUZ.OMS_POLICY", new Criterion(POLICY.siaNumber, new ConstOperand("0000000")));
                        query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                        QueryResult items = query.Run();

                        foreach (OMS_POLICY o_policy in items)
                        {
                            // Deletes are not run here. Each is added as a child of the current
                            // process and runs when the process executes.
                            process.Add(DeleteProcess.Create(o_policy));
                        }
                        break;
                    }
                case "GenerateGraphImage":
                    {
                        // Returns the HTML from the fileHTML parameter after
                        // HTMLParser.QuoteAttributes has processed its attributes. Nothing else is
                        // done with it.
                        string html = process.GetParameterValue("fileHTML") as string;
                        html = HTMLParser.QuoteAttributes(html);
                        processOutput[process] = html;
                        break;
                    }
                case "ChangePatientAddressStreet":
                    {
                        // The ProcessName parameter picks the sub-operation. A missing value
                        // aborts, and an unknown value matches no inner case and does nothing.
                        string procName = process.GetParameterValue("ProcessName") as string;
                        if (procName == null)
                        {
                            process.Abort("Неверный вызов процесса. Не указан параметр 'Наименование процесса'.");
                        }
                        switch (procName)
                        {
                            case "ChangePatientAddressStreet":
                                ChangePatientAddressStreet(process, processOutput);
                                break;
                            case "ChangeStreetCity":
                                ChangeStreetCity(process, processOutput);
                                break;
                            // Only the group merge marks the process as needing a transaction. The
                            // other two sub-operations only queue saves or save directly.
                            case "ChangeGroupStreet":
                            {
                                    ChangeGroupStreet(process, processOutput);
                                    process.NeedTransaction = true;
                                    break;
                                }
                        }
                        break;
                    }
                case "NotInStateCriteriaGroupProcess":
                    {
                        // Object is the list of ambulance card ids to place. The three parameters
                        // are unboxed before the null check, so a missing RegDate, Category or
                        // Cause throws even when the list is null.
                        List<Guid> ids = process.Object as List<Guid>;
                        DateTime date = (DateTime)(process.GetParameterValue("RegDate"));
                        int profile = (int)(process.GetParameterValue("Category"));
                        int cause = (int)(process.GetParameterValue("Cause"));

                        // Without card ids there is nothing to do, and no text output is produced.
                        if (ids == null)
                            break;

                        // Loads the states of the local LPU that are in force on the date: begun
                        // on or before it, and with no actual date or an actual date after it.
                        Query stateQuery = new Query("AKUZ.STATE");
                        stateQuery.Cacheable = true;
                        stateQuery.ReturnAttributes.Add(STATE.siaStateNumber);
                        stateQuery.ReturnAttributes.Add(STATE.siaCriteria);
                        stateQuery.ReturnAttributes.Add(STATE.siaAddressCriteria);
                        stateQuery.ReturnAttributes.Add(STATE.sichStateProfile);
                        stateQuery.ReturnAttributes.Add(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                        stateQuery.ReturnAttributes.Add(new Path(STATE.sipLpuMain, LPU_MAIN.siaCode));
                        Criteria stateCond = new Criteria();
                        // Profiles 1 and 2 are searched together. For example, Category 2 matches
                        // states of profile 1 or 2, while Category 3 matches only profile 3. This
                        // is why the matched state's profile can differ from the requested one
                        // below.
                        if (profile == 1 || profile == 2)
                        {
                            stateCond.Add(new Criterion(new Path(STATE.sichStateProfile), new LexemList(
                                new ConstOperand(1),
                                new ConstOperand(2)), CriterionOperator.In));
                        }
                        else
                        {
                            stateCond.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(profile)));
                        }
                        stateCond.Add(new Criterion(STATE.siaBeginDate, new ConstOperand(date.Date), CriterionOperator.LessOrEqual));
                        Criteria actualDateCond = new Criteria(ConditionType.Or);
                        actualDateCond.Add(new Criterion(STATE.siaActualDate, new ConstOperand(null)));
                        actualDateCond.Add(new Criterion(STATE.siaActualDate, new ConstOperand(date.Date), CriterionOperator.Greater));
                        stateCond.Add(actualDateCond);
                        stateCond.Add(new Criterion(new Path(STATE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));

                        stateQuery.Condition = stateCond;
                        stateQuery.TempTableMode = true;
                        QueryResult states = stateQuery.Run();
                        // Maps each state's compiled selection expression to the state. attrs
                        // collects every attribute those expressions read, so the card query can
                        // fetch them for the patient in one round trip.
                        Dictionary<ILexem, STATE> sts = new Dictionary<ILexem, STATE>(states.Count);
                        PathsCollection attrs = new PathsCollection();
                        Path apath = new Path(PATIENT.sipAddressReal);
                        // Buffer of at most two parts, reused for each state and cleared after
                        // use.
                        List<ILexem> lexems = new List<ILexem>(2);
                        foreach (STATE state in states)
                        {
                            // Address part: built from the state's address list and applied to the
                            // patient's real address.
                            if (state.StateAddresss.Count > 0)
                            {
                                lexems.Add(state.GetAddressCriteria(apath));
                            }
                            if (!state.Criteria.IsEmpty)
                            {
                                // Free-form part: the state's Criteria holds serialized XML, read
                                // back into an expression here. Malformed XML throws out of
                                // Prepare.
                                lexems.Add((ILexem)XmlHRSerializer.ReadString(state.Criteria.Value));
                            }
                            if (lexems.Count > 0)
                            {
                                ILexem lexem = null;
                                // With both parts present they go into one Criteria, so a patient
                                // has to satisfy both. A state with neither part gets no entry and
                                // can never match.
                                if (lexems.Count == 2)
                                {
                                    Criteria crt = new Criteria();
                                    crt.Add(lexems[0]);
                                    crt.Add(lexems[1]);
                                    lexem = crt;
                                }
                                else
                                {
                                    lexem = lexems[0];
                                }
                                sts.Add(lexem, state);
                                PathsCollection col = new PathsCollection();
                                // Collects the paths the expression needs. They are added to the
                                // patient fetch at the card query below.
                                Utilities.CollectRequiredAttributes(lexem, col);
                                attrs.Add(col);
                                lexems.Clear();
                            }
                        }

                        StringBuilder sb = new StringBuilder();
                        // Cards are fetched by id with the patient's name and special case, the
                        // patient's registration for the date and profile with its state number,
                        // and every attribute needed by the state expressions.
                        stateQuery = new Query("AKUZ.AMBULANCE_CARD",
                            new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(ids.ToArray()), CriterionOperator.In));
                        stateQuery.ReturnAttributes.Add(AMBULANCE_CARD.sipCardLpu);
                        stateQuery.ReturnAttributes.Add(AMBULANCE_CARD.siaNumber);
                        stateQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
                        stateQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase));
                        stateQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, new StepString("Registration", new LexemList(new ConstOperand(date), new ConstOperand(profile))), REGISTRATION.sipState, STATE.siaStateNumber));
                        stateQuery.ReturnAttributes.GetCollection(AMBULANCE_CARD.sipPatient).Add(attrs);
                        QueryResult items = stateQuery.Run();
                        Process procMulti = null;
                        // Writes one report line per card: the patient's name and card number,
                        // then the outcome after "=>".
                        foreach (AMBULANCE_CARD card in items)
                        {
                            sb.Append(card.Patient.FIO.Value);
                            sb.Append(", карта #");
                            sb.Append(card.Number.Value);

                            REGISTRATION reg = null;
                            REGISTRATION reg1 = null;
                            try
                            {
                                List<STATE> arr = new List<STATE>();
                                foreach (KeyValuePair<ILexem, STATE> kv in sts)
                                {
                                    // Every state expression is tested against the patient. A
                                    // non-bool result makes the cast throw, which the catch below
                                    // reports on the card's line.
                                    if ((bool)kv.Key.Evaluate(card.Patient, null))
                                    {
                                        arr.Add(kv.Value);
                                    }
                                }
                                if (arr.Count > 0)
                                {
                                    // More than one matching state is ambiguous. All candidates
                                    // are listed as LPU code, branch code and state number
                                    // separated by "; ", and the card is skipped with no
                                    // registration.
                                    if (arr.Count > 1)
                                    {
                                        sb.Append(" => найдено более одного подходящего участка: ");
                                        for (int i = 0; i < arr.Count; i++)
                                        {
                                            STATE state = arr[i];
                                            sb.AppendFormat("МО: {0}, филиал: {1}, участок: {2}", state.LpuMain.Code.Value,
                                                state.GetAttributeAsString(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode)), state.StateNumber.Value);
                                            if (i != arr.Count - 1)
                                            {
                                                sb.Append("; ");
                                            }
                                        }
                                        sb.AppendLine(".");
                                        continue;
                                    }
                                    else
                                    {
                                        // Exactly one match builds a new registration with status
                                        // 1 on the requested date, for the state's LPU and
                                        // profile, with the card number and the given cause.
                                        STATE state = arr[0];
                                        reg = (REGISTRATION)BaseObject.GetInstance("AKUZ.REGISTRATION", true);
                                        reg.RegistrationDate.Value = date;
                                        reg.LpuMain = state.LpuMain;
                                        reg.Patient = card.Patient;
                                        reg.Status.Value = 1;
                                        reg.State = state;
                                        reg.Profile.Value = state.StateProfile.Value;
                                        reg.CardNumber.Value = card.Number.Value;
                                        reg.Cause.Value = cause;

                                        // Happens only when the requested profile differs from the
                                        // matched state's profile, which is possible for the 1/2
                                        // pair, and the patient already has a registration with a
                                        // state. For example, if profile 1 is requested and a
                                        // profile 2 state matches on date D, reg gets profile 2 on
                                        // D, and reg1 keeps the old state with profile 1 and
                                        // status 2, dated D minus one day.
                                        if (profile != state.StateProfile.Value && card.Patient.Registration != null && card.Patient.Registration.State != null)
                                        {
                                            // reg1 is created in reg's apartment, so both objects
                                            // belong to the same unit of work.
                                            reg1 = (REGISTRATION)reg.Apartment.GetInstance("AKUZ.REGISTRATION", true);
                                            reg1.RegistrationDate.Value = date.AddDays(-1);
                                            reg1.LpuMain = state.LpuMain;
                                            reg1.Patient = card.Patient;
                                            reg1.Status.Value = 2;
                                            reg1.State = card.Patient.Registration.State;
                                            reg1.Profile.Value = profile;
                                            reg1.CardNumber.Value = card.Number.Value;
                                            reg1.Cause.Value = cause;
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Any failure while choosing a state goes into the report and
                                // skips this card. The other cards are still processed.
                                sb.Append(" => ошибка поиска участка: ");
                                sb.AppendLine(e.Message);
                                continue;
                            }

                            // The first registration's save process becomes the head and later
                            // ones are added as its children, so one Run at the end saves them
                            // all.
                            if (reg != null)
                            {
                                if (procMulti == null)
                                {
                                    procMulti = SaveProcess.Create(reg);
                                }
                                else
                                {
                                    procMulti.Add(SaveProcess.Create(reg));
                                }
                                sb.Append(" => уч.");
                                sb.Append(reg.State.StateNumber.Value);

                                if (reg1 != null)
                                {
                                    sb.Append(", откр. с уч.");
                                    sb.Append(reg1.State.StateNumber.Value);
                                    // reg1 is added only after reg, so procMulti is already set
                                    // here.
                                    procMulti.Add(SaveProcess.Create(reg1));
                                }

                                sb.AppendLine();
                            }
                            else
                            {
                                sb.AppendLine(" => не найдено подходящего участка");
                            }
                        }

                        // The report is stored before saving. If the combined save throws, the
                        // exception leaves Prepare.
                        processOutput[process] = sb.ToString();

                        if (procMulti == null)
                        {
                            break;
                        }
                        procMulti.Run();

                        break;
                    }
                case "RegistrationAllPatientByLpuStatesCriteriesProcess"://Прикрепление всех пациентов по критериям выбранной МО
                    {
                        LPU_SETTINGS settings = (LPU_SETTINGS)process.Object;
                        if (settings == null)
                        {
                            break;//это случай, когда вызвали 'Прикрепление всех пациентов по критериям участков' для МО, у которой есть филиалы, выбрали МО на главной форме
                        }

                        // Fetches only the LPU link of the settings, which is the one attribute
                        // used below.
                        settings.FetchAttributes = new PathsCollection(LPU_SETTINGS.sipLpuMain);
                        settings.Fetch();

                        LPU_MAIN lpu = settings.LpuMain.GetTheSame<LPU_MAIN>();

                        // An optional RegDate parameter. When it is missing or not a DateTime, the
                        // current local date is used.
                        DateTime regDate;
                        if (process.GetParameterValue("RegDate") is DateTime)
                        {
                            regDate = (DateTime)(process.GetParameterValue("RegDate"));
                        }
                        else
                        {
                            regDate = LocalConfiguration.GetDateTime().Date;
                        }
                        // All states of this LPU's branches except profile 99. Unlike the
                        // card-based branch above, no begin or actual date filter is applied.
                        Query stateQuery = new Query("AKUZ.STATE");
                        stateQuery.ReturnAttributes.Add(STATE.siaCriteria);
                        stateQuery.ReturnAttributes.Add(STATE.siaAddressCriteria);
                        stateQuery.ReturnAttributes.Add(STATE.sichStateProfile);
                        stateQuery.ReturnAttributes.Add(STATE.sipLpuMain);
                        Criteria stateCond = new Criteria();
                        stateCond.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu)));
                        stateCond.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
                        stateQuery.Condition = stateCond;
                        stateQuery.TempTableMode = true;
                        QueryResult states = stateQuery.Run();

                        // Patients are queried with no condition, so every patient is checked.
                        // Registration LPU, state and cause are fetched, plus the attributes each
                        // state expression needs, added in the loop below.
                        stateQuery = new Query("AKUZ.PATIENT");
                        stateQuery.ReturnAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sipLpuMain));
                        stateQuery.ReturnAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sipState));
                        stateQuery.ReturnAttributes.Add(new Path(PATIENT.sipcRegistration, REGISTRATION.sichCause));
                        Dictionary<ILexem, STATE> sts = new Dictionary<ILexem, STATE>(states.Count);
                        Path apath = new Path(PATIENT.sipAddressReal);
                        List<ILexem> lexems = new List<ILexem>(2);
                        foreach (STATE state in states)
                        {
                            if (state.StateAddresss.Count > 0)
                            {
                                lexems.Add(state.GetAddressCriteria(apath));
                            }
                            if (!state.Criteria.IsEmpty)
                            {
                                lexems.Add((ILexem)XmlHRSerializer.ReadString(state.Criteria.Value));
                            }
                            if (lexems.Count > 0)
                            {
                                #region Вычисляем выражение и кэшируем результат
                                ILexem lexem = null;
                                if (lexems.Count == 2)
                                {
                                    Criteria crt = new Criteria();
                                    crt.Add(lexems[0]);
                                    crt.Add(lexems[1]);
                                    lexem = crt;
                                }
                                else
                                {
                                    lexem = lexems[0];
                                }
                                sts.Add(lexem, state);
                                PathsCollection col = new PathsCollection();
                                Utilities.CollectRequiredAttributes(lexem, col);
                                stateQuery.ReturnAttributes.Add(col);
                                lexems.Clear();
                                #endregion
                            }
                        }
                        stateQuery.TempTableMode = true;
                        states = stateQuery.Run();
                        Process proc = null;
                        // Batch size for saves, 100 by default. The RegistrationsSaveCount app
                        // setting overrides it only when it parses as an integer. "250" gives 250,
                        // "abc" keeps 100.
                        int processObjectsCount = 100;
                        {
                            string processObjectsCountAppSettingsValue = ConfigurationManager.AppSettings["RegistrationsSaveCount"];
                            int cnt;
                            if (!string.IsNullOrEmpty(processObjectsCountAppSettingsValue) && int.TryParse(processObjectsCountAppSettingsValue, out cnt))
                            {
                                processObjectsCount = cnt;
                            }
                        }
                        // Both switches are on only when the setting is exactly "true" in lower
                        // case. Any other value, including "True", leaves them off.
                        bool needInserOrUpdate = ConfigurationManager.AppSettings["InsertRegistrationAllPatientByLpuStatesCriteriesProcess"] == "true";
                        bool notInsertNewRegWhenCurrRegIsNull = ConfigurationManager.AppSettings["NotInsertNewRegWhenCurrRegIsNull"] == "true";//если участка нету по критерию, но есть текущее прикрепление по старой МО, то не работать
                        StringBuilder errors = new StringBuilder();
                        // Walks the result backwards and removes each patient once taken, so
                        // indices below stay valid and the result shrinks as the loop goes on.
                        for (int i = states.Count - 1; i >= 0; i--)
                        {
                            PATIENT pat = (PATIENT)states[i];
                            states.RemoveAt(i);
                            // Every matching state is handled, not only the first, so a patient
                            // matching several states can get several operations.
                            foreach (KeyValuePair<ILexem, STATE> kv in sts)
                            {
                                if ((bool)kv.Key.Evaluate(pat, null))
                                {
                                    LexemList l = new LexemList();
                                    l.Add(new ConstOperand(LocalConfiguration.GetDateTime()));
                                    l.Add(new ConstOperand(kv.Value.StateProfile.Value));
                                    // Current registration of the patient for the matched state's
                                    // profile, looked up at the current moment.
                                    REGISTRATION reg = (REGISTRATION)pat.GetAttribute(new StepString("cRegistration", l));//прикрепление сменой группы не менять.
                                    //если прикрепление есть, и нашёлся участок с совпадающим профилем, то выходим, не даём перепрекрепиться. Раньше перепрекреплялся в том числе на другие МО.
                                    bool needInsert = false;
                                    // Decision per match. With no registration, insert unless
                                    // NotInsertNewRegWhenCurrRegIsNull is set. With a registration
                                    // at another LPU, insert only when the insert-or-update switch
                                    // is on. With one at this LPU and a state, insert if the state
                                    // differs and the switch is on or the cause is 1. With the
                                    // same state, do nothing.
                                    if (reg == null)
                                    {
                                        if (!notInsertNewRegWhenCurrRegIsNull)//если разрешено прикреплять, когда на пациента нету прикрепления
                                        {
                                            needInsert = true;
                                        }
                                    }
                                    else if (!BaseObject.Equals(reg.LpuMain, kv.Value.LpuMain))//если прикрепление есть и оно по другой МО, по требованию пользователя перезаписываем у всех
                                    {
                                        if (needInserOrUpdate)//если по другой базовой, сменим его и запишем новое
                                        {
                                            needInsert = true;
                                        }
                                    }
                                    else if (reg.State != null)//если прикрепление есть и оно по этой МО
                                    {
                                        if (!BaseObject.Equals(reg.State, kv.Value))//если это другой участок
                                        {
                                            if (needInserOrUpdate || reg.Cause.Value == 1)//Есди назначено по причине "По адресу" или из-за установленного флага ниже, то обновим прикрепление по критериям
                                            {
                                                needInsert = true;
                                            }
                                        }
                                    }
                                    else//если прикрепление по МО и по причине "По адресу", адрес не совпадает с прикреплением, но участка в текущем регионе нет - то сменим участок.
                                    {
                                        // Registration at this LPU without a state: the matched
                                        // state is written into the existing registration and
                                        // updated, not inserted.
                                        reg.State = kv.Value;
                                        if (proc == null)
                                        {
                                            proc = KernelUpdateProcess.Create(reg);
                                        }
                                        else
                                        {
                                            proc.Add(KernelUpdateProcess.Create(reg));
                                        }
                                    }
                                    if (needInsert)
                                    {
                                        // New registration with attachment status 2 and status 1
                                        // on regDate, for the selected LPU and the matched state's
                                        // profile. Patient and state are re-resolved into its
                                        // apartment so all objects of the insert belong together.
                                        REGISTRATION newReg = REGISTRATION.GetInstance();
                                        newReg.AttachmentStatus.Value = 2;
                                        newReg.Status.Value = 1;
                                        newReg.RegistrationDate.Value = regDate;
                                        newReg.LpuMain = lpu;
                                        newReg.Patient = pat.GetTheSame<PATIENT>(newReg.Apartment);
                                        newReg.State = kv.Value.GetTheSame<STATE>(newReg.Apartment);
                                        newReg.Profile.Value = kv.Value.StateProfile.Value;
                                        newReg.Comment.Value = "по адресу";

                                        if (proc == null)
                                        {
                                            proc = KernelInsertProcess.Create(newReg);
                                        }
                                        else
                                        {
                                            proc.Add(KernelInsertProcess.Create(newReg));
                                        }
                                    }
                                }
                            }
                            // Flushes once the batch holds more than processObjectsCount children.
                            // With the default of 100, the flush comes at 101. A failing batch is
                            // recorded and dropped, and the loop continues with a fresh batch.
                            if (proc != null && proc.Count > processObjectsCount)
                            {
                                try
                                {
                                    proc.Run();
                                }
                                catch (Exception ex)
                                {
                                    if (errors.Length == 0)
                                    {
                                        errors.AppendLine("Ошибки выполнения:");
                                    }
                                    errors.AppendLine(ex.Message);
                                }
                                proc = null;
                            }
                        }
                        // Saves the last, partial batch. The error header depends on whether an
                        // earlier batch failed first.
                        if (proc != null)
                        {
                            try
                            {
                                proc.Run();
                            }
                            catch (Exception ex)
                            {
                                if (errors.Length == 0)
                                {
                                    errors.AppendLine("При прикреплении пациентов по критериям участков выбранной МО произошли следующие ошибки:");
                                }
                                errors.AppendLine(ex.Message);
                            }
                        }

                        // The result is returned as a client message box process, stored under
                        // itself as key. It shows a warning with all collected errors if any batch
                        // failed, and an information message otherwise.
                        ClientMessageBoxInfo info = new ClientMessageBoxInfo();
                        info.Caption = "Прикрепление пациентов";
                        if (errors.Length == 0)
                        {
                            info.Text = "Прикрепление всех пациентов по критериям участков выбранной МО произведено успешно.";
                            info.Icon = MessageBoxIcon.Information;
                        }
                        else
                        {
                            info.Text = errors.ToString();
                            info.Icon = MessageBoxIcon.Warning;
                        }
                        var messageBoxProcess = new Process("GenerateMessageBoxOnClient", info);
                        processOutput[messageBoxProcess] = messageBoxProcess;
                        break;
                    }
                case "GetStatesAndLpuSettingsInfo":
                    {
                        // Scope of the states. With an LPU, the states of that LPU's branches.
                        // With no LPU and no BranchID, the states of branches of every LPU that
                        // has a settings record, through an In subquery. With a BranchID, that
                        // branch's states.
                        LPU_MAIN lpu = process.GetParameterValue("LpuMain") as LPU_MAIN;
                        Guid? branchId = process.GetParameterValue("BranchID") as Guid?;

                        Criterion condition;
                        if (lpu != null)
                        {
                            condition = new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpu.LpuID.Value));
                        }
                        else
                        {
                            if (!branchId.HasValue)
                            {
                                QueryValue qv = new QueryValue();
                                qv.EntityName = "AKUZ.LPU_SETTINGS";
                                qv.Value = new Path(LPU_SETTINGS.sipLpuMain);
                                condition = new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), qv, CriterionOperator.In);
                            }
                            else
                            {
                                condition = new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch), new ConstOperand(branchId));
                            }
                        }
                        
                        Criteria cond = new Criteria();
                        cond.Add(condition);
                        // Profile 99 states are always excluded, and the LPU must have no removal
                        // date or a removal date today or later.
                        cond.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
                        Criteria lpuCond = new Criteria(ConditionType.Or);
                        lpuCond.Add(new Criterion(new Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaDateRemove), new ConstOperand(null)));
                        lpuCond.Add(new Criterion(new Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaDateRemove), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                        cond.Add(lpuCond);

                        // Each row comes back as object[] in the order of values: 0 state number,
                        // 1 actual date, 2 profile, 3 branch name, 4 branch code, 5 branch LPU id,
                        // 6 state id, 7 division code, 8 begin date. StateStruct is built from the
                        // whole row, so keep this order in step with it.
                        QueryValue q = new QueryValue("AKUZ.STATE", cond);
                        LexemList values = new LexemList();
                        values.Add(STATE.siaStateNumber);
                        values.Add(STATE.siaActualDate);
                        values.Add(STATE.sichStateProfile);
                        values.Add(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
                        values.Add(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
                        values.Add(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID));
                        values.Add(STATE.siaStateID);
                        values.Add(new Path(STATE.sipDivision, DIVISION.siaCode));
                        values.Add(STATE.siaBeginDate);
                        q.Value = values;
                        QueryValueResult data = q.Run();
                        // Sorts by branch LPU id and then by state number. The grouping loop opens
                        // a new list each time column 5 changes, so it depends on this sort.
                        // Unsorted rows would repeat an id, and dict.Add would throw. For example,
                        // ids A, A, B give two lists.
                        data.Sort(new int[] { 5, 0 });
                        Dictionary<Guid, List<StateStruct>> dict = new Dictionary<Guid, List<StateStruct>>();
                        Guid lpuId = Guid.Empty;
                        List<StateStruct> list = null;
                        foreach (object[] recs in data)
                        {
                            if (!Object.Equals(lpuId, recs[5]))
                            {
                                lpuId = (Guid)recs[5];
                                list = new List<StateStruct>();
                                dict.Add(lpuId, list);
                            }

                            list.Add(new StateStruct(recs));
                        }

                        // Keyed by the branch's LPU id, each list holding that LPU's states in
                        // state-number order.
                        processOutput["BranchStates"] = dict;

                        // A branch-only request returns just the states, without LPU settings.
                        if (branchId.HasValue)
                        {
                            break;
                        }

                        LpuSettingsHolder holder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
                        QueryResult settingsList = new QueryResult();

                        if (lpu != null)
                        {
                            // One settings object for the given LPU, or every value in the holder,
                            // sorted by LPU code and returned as "LpuSettings".
                            settingsList.Add(holder.GetLpuSettings(lpu));
                        }
                        else
                        {
                            settingsList.AddRange(holder.GetValues(), false);
                        }

                        LexemList sorting = new LexemList();
                        sorting.Add(new Path(LPU_SETTINGS.sipLpuMain, LPU_MAIN.siaCode));
                        settingsList.Sort(sorting);

                        processOutput["LpuSettings"] = settingsList;

                        break;
                    }
                case "GetMainDoctorsScheduleForExamination":
                    {
                        // Parameters are cast directly, so a missing medservices, speccodes or
                        // datesCount throws. lpuCode falls back to the local LPU code.
                        // only_primary_tickets defaults to false and entry_place to 1. A
                        // datesCount of -1 means no upper date bound.
                        List<Guid> medServLst = (List<Guid>)process.GetParameterValue("medservices");
                        List<string> specCodes = (List<string>)process.GetParameterValue("speccodes");
                        string lpuCode = (string) process.GetParameterValue("lpuCode");
                        if (string.IsNullOrEmpty(lpuCode))
                        {
                            lpuCode = LocalConfiguration.LpuMain.Code.Value;
                        }
                        int datesCount = (int) process.GetParameterValue("datesCount");
                        bool onlyPrimaryTickets = process.GetParameterValue("only_primary_tickets") != null && (bool)process.GetParameterValue("only_primary_tickets");
                        int entryPlace = process.GetParameterValue("entry_place") != null ? (int)process.GetParameterValue("entry_place") : 1;
                        Query reQuery = new Query("AKUZ.RESOURCE");
                        reQuery.TempTableMode = true;
                        // A resource qualifies if its speciality is in the codes or it provides
                        // one of the services (the Or group), it belongs to the LPU with that
                        // code, and it has a work schedule item with both times set dated from
                        // today up to today plus datesCount.
                        Criteria ecrit = new Criteria();
                        Criteria specCriteria = new Criteria(ConditionType.Or);
                        if (specCodes.Count > 0)
                        {
                            specCriteria.Add(
                                new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode), new ConstOperand(specCodes.ToArray()),
                                    CriterionOperator.In));
                        }
                        if (medServLst.Count > 0)
                        {
                            CriterionChildExists services = new CriterionChildExists();
                            services.EntityName = "AKUZ.RESOURCE_SERVICE";
                            services.Path = new Path(RESOURCE.sicResourceServices);
                            services.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                                    new ConstOperand(medServLst.ToArray()), CriterionOperator.In);
                            specCriteria.Add(services);
                        }
                        ecrit.Add(specCriteria);
                        CriterionChildExists cits = new CriterionChildExists();
                        cits.EntityName = "AKUZ.WORK_SCHEDULE";
                        cits.Path = new Path(RESOURCE.sicWorkSchedules);

                        CriterionChildExists cit = new CriterionChildExists();
                        cit.EntityName = "AKUZ.WORK_SCHEDULE_ITEM";
                        cit.Path = new Path(WORK_SCHEDULE.sicWorkScheduleItems);
                        Criteria crt = new Criteria();
                        crt.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                        if (datesCount != -1)
                        {
                            crt.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(datesCount)), CriterionOperator.LessOrEqual));
                        }
                        crt.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand(null), true));
                        crt.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaTimeEnd), new ConstOperand(null), true));
                        cit.Condition = crt;
                        cits.Condition = cit;
                        ecrit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
                        ecrit.Add(cits);
                        reQuery.Condition = ecrit;

                        // StepAs casts the resource to post or room, so the worker's name or the
                        // room name is fetched for naming below.
                        reQuery.ReturnAttributes.Add(new Path(new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
                        reQuery.ReturnAttributes.Add(new Path(new StepAs("AKUZ.ROOM"), ROOM.siaName));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.siaDateBegin));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaTimeBegin));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));//телемед
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaTimeEnd));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaWorkDate));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaMoment));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.siaTimeBegin));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaTicketTime));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sipEntryBase));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.sichTicketType));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaNumber));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicWorkSchedules, WORK_SCHEDULE.sicWorkScheduleItems, WORK_SCHEDULE_ITEM.sicTickets, TICKET.siaTicketTime));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sicResourceServices, RESOURCE_SERVICE.sichPermission));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDaysOfWeek));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, SCHEDULE_TIME.siaBeginTime));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, SCHEDULE_TIME.siaEndTime));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, new StepAs("AKUZ.MEDICAL_SERVICE_TIME"), MEDICAL_SERVICE_TIME.sipMedicalService, MEDICAL_SERVICE.siaCode));
                        reQuery.ReturnAttributes.Add(new Path(RESOURCE.sipCurrentSchedule, RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleTimes, new StepAs("AKUZ.ENTRY_PLACE_TIME"), ENTRY_PLACE_TIME.sichEntryPlace));

                        QueryResult resources = reQuery.Run();
                        bool containsExaminationTicketType = false;
                        // Builds the reply tree: resources > resourcesList > resource, each with
                        // an optional services list and scheduleItems > scheduleItem > tickets >
                        // ticket. Empty branches are removed, so the client sees only resources
                        // with bookable tickets.
                        DataObject root = DataObject.GetNewInstance("resources");
                        DataObjectList resList = root.SetList("resourcesList");
                        int iRes = 0;
                        BRANCH branch = LocalConfiguration.Branch;
                        foreach (RESOURCE resource in resources)
                        {
                            DataObject res = resList.Add("resource");
                            res.SetInt("resID", resource.ResourceID.Value);
                            // The name is the worker's name for a post, the room name for a room,
                            // or "Unknown". The branch name is appended when the resource's branch
                            // differs from the local configured branch.
                            string resName = "Unknown";
                            if (resource is POST)
                            {
                                resName = ((POST)resource).Worker.FIO.Value;
                            }
                            else if (resource is ROOM)
                            {
                                resName = ((ROOM)resource).Name.Value;
                            }
                            if (!BaseObject.Equals(branch, resource.Division.Branch))
                            {
                                resName += " / " + resource.Division.Branch.Name.Value;
                            }
                            res.SetString("resName", resName);
                            res.SetGuid("specID", resource.Speciality.SpecialityID.Value);
                            res.SetString("specName", resource.Speciality.Name.Value);
                            if (resource.ResourceServices.Count > 0)
                            {
                                DataObjectList datSrvc = res.SetList("services");
                                foreach (RESOURCE_SERVICE service in resource.ResourceServices)
                                {
                                    // Lists only services that were asked for and are permitted
                                    // for this resource. If none remain, the empty services list
                                    // is removed.
                                    if (medServLst.Contains(service.MedicalService.MedicalServiceID.Value) && service.PermissionAllowed)
                                    {
                                        DataObject datService = datSrvc.Add("service");
                                        datService.SetGuid("serviceID", service.MedicalService.MedicalServiceID.Value);
                                        datService.SetString("serviceName", service.MedicalService.Name.Value);
                                    }
                                }
                                if (datSrvc.Count == 0)
                                {
                                    res.Remove("services");
                                }
                            }
                            // One scheduleItems list per resource, shared by all its work
                            // schedules. iSchedule counts the items kept, so RemoveAt(iSchedule)
                            // removes the item just added at the end. For example, with two items
                            // kept, a third without tickets sits at index 2 and is removed there.
                            DataObjectList scheduleItemsList = res.SetList("scheduleItems");
                            if (resource.WorkSchedules.Count > 0)
                            {
                                resource.WorkSchedules.Sort(new LexemList(WORK_SCHEDULE.siaDateBegin));
                                int iSchedule = 0;
                                foreach (WORK_SCHEDULE schedule in resource.WorkSchedules)
                                {
                                    if (schedule.WorkScheduleItems.Count > 0)
                                    {
                                        schedule.WorkScheduleItems.Sort(new LexemList(WORK_SCHEDULE_ITEM.siaWorkDate));
                                        foreach (WORK_SCHEDULE_ITEM scheduleItem in schedule.WorkScheduleItems)
                                        {
                                            //Если очередь идёт от текущей даты (-1); то не показываем прошедшие дни
                                            if (datesCount == -1)
                                            {
                                                // The same date check as the query, repeated on
                                                // fetched items: skip items without times or dated
                                                // before today, and with a bound also those after
                                                // today plus datesCount.
                                                if (scheduleItem.TimeBegin.IsNull || scheduleItem.TimeEnd.IsNull ||
                                                    scheduleItem.WorkDate.Value.Date < LocalConfiguration.GetDateTime().Date)
                                                {
                                                    continue;
                                                }
                                            }
                                            else if (scheduleItem.TimeBegin.IsNull || scheduleItem.TimeEnd.IsNull ||
                                                scheduleItem.WorkDate.Value.Date < LocalConfiguration.GetDateTime().Date ||
                                                scheduleItem.WorkDate.Value.Date > LocalConfiguration.GetDateTime().Date.AddDays(datesCount))
                                            {
                                                continue;
                                            }
                                            // Items with no tickets are skipped before anything is
                                            // added to the list.
                                            if (scheduleItem.Tickets.Count == 0)
                                            {
                                                continue;
                                            }
                                            DataObject scheduleItemData = scheduleItemsList.Add("scheduleItem");
                                            scheduleItemData.SetDateTime("workDate", scheduleItem.WorkDate.Value);
                                            if (!scheduleItem.Moment.IsNull)
                                            {
                                                // Admission time comes from Moment, or is 10 when
                                                // Moment is null.
                                                scheduleItemData.SetInt("admissionTime", scheduleItem.Moment.Value);
                                            }
                                            else
                                            {
                                                scheduleItemData.SetInt("admissionTime", 10);
                                            }
                                            scheduleItemData.SetDateTime("timeBegin", scheduleItem.TimeBegin.Value);
                                            scheduleItemData.SetDateTime("timeEnd", scheduleItem.TimeEnd.Value);
                                            if (scheduleItem.Place != null && !scheduleItem.Place.Code.IsNull)
                                            {

                                                // Place code of the item, or an empty string when
                                                // there is no place or its code is null.
                                                scheduleItemData.SetString("place", scheduleItem.Place.Code.Value);//телемед
                                            }
                                            else
                                            {
                                                scheduleItemData.SetString("place", string.Empty);//телемед
                                            }
                                            if (scheduleItem.Tickets.Count > 0)
                                            {
                                                scheduleItem.Tickets.Sort(new LexemList(TICKET.siaTicketTime));

                                                // The resource's current schedule for the work date.
                                                // The first schedule item whose days-of-week mask
                                                // shares a bit with
                                                // RegistrationEntryHolder.DayOfWeeks for that
                                                // weekday supplies the time windows. DayOfWeek
                                                // counts from Sunday as 0, and later matching items
                                                // are ignored.
                                                RESOURCE_SCHEDULE resourceSchedule = resource?.GetAttribute(new StepString("CurrentSchedule", new LexemList(new ConstOperand(scheduleItem.WorkDate.Value)))) as RESOURCE_SCHEDULE;
                                                SCHEDULE_ITEM resSchedItem = null;
                                                if (resourceSchedule != null)
                                                {
                                                    int dayOfWeek = (int)scheduleItem.WorkDate.Value.DayOfWeek;//свободные талончики из расписания по рабочему времени
                                                    foreach (SCHEDULE_ITEM items in resourceSchedule.ScheduleItems)
                                                    {
                                                        if ((items.DaysOfWeek.Value & RegistrationEntryHolder.DayOfWeeks[dayOfWeek]) > 0)
                                                        {
                                                            resSchedItem = items;
                                                            break;
                                                        }
                                                    }
                                                }
                                                List<TimeSpan[]> medServTimeSpans = null;
                                                List<TimeSpan[]> selectedEntryPlaceTimeSpans = null;
                                                List<TimeSpan[]> otherEntryPlaceTimeSpans = null;
                                                if (resSchedItem != null)
                                                {
                                                    // Sorts the item's windows into three lists. Windows
                                                    // for a requested, permitted service of this
                                                    // resource go to medServTimeSpans. Other service
                                                    // windows go to otherEntryPlaceTimeSpans. Entry
                                                    // place windows whose mask has the bit of the
                                                    // requested entry_place go to
                                                    // selectedEntryPlaceTimeSpans.
                                                    foreach (BaseObject time in resSchedItem.ScheduleTimes)
                                                    {
                                                        SCHEDULE_TIME sch_time = (SCHEDULE_TIME)time;
                                                        MEDICAL_SERVICE_TIME srvTime = sch_time as MEDICAL_SERVICE_TIME;
                                                        if (srvTime != null)
                                                        {
                                                            bool hasService = false;
                                                            foreach (RESOURCE_SERVICE serv in resource.ResourceServices)
                                                            {
                                                                if (medServLst.Contains(serv.MedicalService.MedicalServiceID.Value)
                                                                    && serv.PermissionAllowed
                                                                    && object.Equals(serv.MedicalService.MedicalServiceID.Value,
                                                                        srvTime.MedicalService.MedicalServiceID.Value))
                                                                {
                                                                    if (medServTimeSpans == null)
                                                                        medServTimeSpans = new List
                                                                            <TimeSpan[]>();
                                                                    medServTimeSpans.Add(new[]
                                                                        {
                                                                            ((SCHEDULE_TIME)srvTime).BeginTime.Value.TimeOfDay,
                                                                            ((SCHEDULE_TIME)srvTime).EndTime.Value.TimeOfDay
                                                                        });
                                                                    hasService =
                                                                        true;
                                                                    break;
                                                                }
                                                            }

                                                            if (!hasService)
                                                            {
                                                                if (otherEntryPlaceTimeSpans == null)
                                                                {
                                                                    otherEntryPlaceTimeSpans = new List<TimeSpan[]>();
                                                                }
                                                                otherEntryPlaceTimeSpans.Add(new[]
                                                                {
                                                                    ((SCHEDULE_TIME)srvTime).BeginTime.Value.TimeOfDay,
                                                                    ((SCHEDULE_TIME)srvTime).EndTime.Value.TimeOfDay
                                                                });
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ENTRY_PLACE_TIME pTime = sch_time as ENTRY_PLACE_TIME;
                                                            if (pTime != null && (RemoteLPUProcessHandler.BitEntryPlace[entryPlace] & pTime.EntryPlace.Value)>0)
                                                            {
                                                                if (selectedEntryPlaceTimeSpans == null)
                                                                {
                                                                    selectedEntryPlaceTimeSpans = new List<TimeSpan[]>();
                                                                }
                                                                selectedEntryPlaceTimeSpans.Add(new[]
                                                                {
                                                                    pTime.BeginTime.Value.TimeOfDay,
                                                                    pTime.EndTime.Value.TimeOfDay
                                                                });
                                                            }
                                                        }
                                                    }
                                                }
                                                DataObjectList tickets = scheduleItemData.SetList("tickets");
                                                // Only tickets more than five minutes after the
                                                // current local time are offered.
                                                DateTime mtime = LocalConfiguration.GetDateTime().AddMinutes(5);//талончики дальше, чем через 5 минут
                                                foreach (TICKET ticket in scheduleItem.Tickets)
                                                {
                                                    // A ticket is offered when it is after the cutoff
                                                    // and not booked (EntryBase null), with type 1 or 8,
                                                    // or type 6 unless only primary tickets were asked
                                                    // for.
                                                    if (ticket.TicketTime.Value > mtime && ticket.EntryBase == null && (ticket.TicketType == 1 
                                                        || ticket.TicketType == 8
                                                        || (ticket.TicketType == 6
                                                            && !onlyPrimaryTickets)))
                                                    {
                                                        // Tickets whose time falls inside a selected entry
                                                        // place window are left out.
                                                        if (selectedEntryPlaceTimeSpans != null
                                                            && RemoteLPUProcessHandler.TimeSpanContains(ticket.TicketTime.Value.TimeOfDay,
                                                                selectedEntryPlaceTimeSpans))
                                                        {
                                                            continue;
                                                        }

                                                        // If service windows exist, the ticket must fall
                                                        // inside one. For example, a 9:00 to 11:00 window
                                                        // keeps a 10:30 ticket and drops a 12:00 one.
                                                        // Without service windows, tickets inside other
                                                        // services' windows are dropped.
                                                        if (medServTimeSpans != null) {//должен быть указанным среди времён по услугам, доступным для оказания врачом
                                                            if (!RemoteLPUProcessHandler.TimeSpanContains(ticket.TicketTime.Value.TimeOfDay, medServTimeSpans))
                                                            {
                                                                continue;
                                                            }
                                                        } else if (otherEntryPlaceTimeSpans != null)
                                                        {
                                                            if (RemoteLPUProcessHandler.TimeSpanContains(ticket.TicketTime.Value.TimeOfDay, otherEntryPlaceTimeSpans))
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                        DataObject ticketData = tickets.Add("ticket");
                                                        ticketData.SetDateTime("ticketTime", ticket.TicketTime.Value);
                                                        ticketData.SetInt("number", ticket.Number.Value);
                                                        ticketData.SetInt("TicketType", ticket.TicketType);
                                                        ticketData.SetGuid("ticketID", ticket.TicketID.Value);
                                                        // Records that at least one type 6 ticket was
                                                        // offered, so the root is flagged with
                                                        // ContainsExaminationTicketType at the end.
                                                        if (ticket.TicketType == 6 && !containsExaminationTicketType)
                                                        {
                                                            containsExaminationTicketType = true;
                                                        }
                                                    }
                                                }
                                                if (tickets.Count == 0)
                                                {
                                                    scheduleItemData.Remove("tickets");
                                                    scheduleItemsList.RemoveAt(iSchedule);
                                                }
                                                else
                                                {
                                                    iSchedule++;
                                                }
                                            }
                                            else
                                            {
                                                scheduleItemsList.RemoveAt(iSchedule);
                                            }
                                        }
                                    }
                                }
                            }
                            // A resource with no remaining schedule items is removed by the same
                            // counting pattern, with iRes as the count of resources kept.
                            if (scheduleItemsList.Count == 0)
                            {
                                res.Remove("scheduleItems");
                                resList.RemoveAt(iRes);
                            }
                            else
                            {
                                iRes++;
                            }
                        }
                        if (containsExaminationTicketType)
                        {
                            root.SetInt("ContainsExaminationTicketType", 1);
                        }

                        // The reply is the tree serialized to a byte array in the V1 XML format,
                        // returned under the process as key.
                        processOutput[process] = DataObject.SerializeToByteArray(root, DataObject.XmlVersion.V1);
                        break;
                    }
                case "SendClinicalDocumentHandler":
                    {
                        SendClinicalDocument(process, processOutput);
                        break;
                    }
                case "LoadPolicyAtHospitalProcess":
                    {
                        // Runs the loading stored procedure, then refreshes the policy holder only
                        // if it is running, so its held data matches the new load.
                        ExecStoredProcedureProcess.Run("spx_LoadPolicyAtHospital");
                        if (_policyAtHospitalHolder.State == ExecutionState.Running)
                        {
                            _policyAtHospitalHolder.Refresh();
                        }
                        break;
                    }
                case "UpdateDoctorInspectionReProcess":
                    {
                        // A blank process serves as a container, so all updates run together in
                        // one Run call.
                        Process proc = BlankProcess.Create();

                        Criteria cond = new Criteria();
                        // Picks re-inspection records by comparing their own outcome with an
                        // OUTCOME_OF_INSPECTION operand and their linked inspection's outcome with
                        // the same operand, the second test negated. The linked inspection's
                        // outcome is fetched for copying.
                        cond.Add(new Criterion(VISIT.sipOutcomeRecord, new BaseObjectOperand("AKUZ.OUTCOME_OF_INSPECTION", null, null)));
                        cond.Add(new Criterion(new Path(DOCTOR_INSPECTION_RE.sipDoctorInspection, VISIT.sipOutcomeRecord), new BaseObjectOperand("AKUZ.OUTCOME_OF_INSPECTION", null, null), true));
                        Query q = new Query("AKUZ.DOCTOR_INSPECTION_RE", cond);
                        q.ReturnAttributes.Add(new Path(DOCTOR_INSPECTION_RE.sipDoctorInspection, VISIT.sipOutcomeRecord));
                        foreach (DOCTOR_INSPECTION_RE de in q.Run())
                        {
                            // Copies the outcome from the linked inspection, which is cast to
                            // VISIT, and queues a kernel update. A linked inspection of another
                            // type makes the cast throw.
                            de.OutcomeRecord = ((VISIT)de.DoctorInspection).OutcomeRecord;
                            proc.Add(KernelUpdateProcess.Create(de));
                        }

                        proc.Run();
                        break;
                    }
                case "GetClinicalRecomendations":
                    GetClinicalRecomendations(process, processOutput);
                    break;
            }
        }

        /// <summary>
        /// Downloads the list of clinical recommendations, compares it with the stored ones by id
        /// and publish date, and for each new or newer one refreshes its fields and MKB codes and
        /// downloads its PDF. All saves run at the end, and the client gets a summary message box
        /// under "Message".
        /// </summary>
        private void GetClinicalRecomendations(Process process, ProcessOutput po)
        {
            // Every request on this client, including each PDF download, times out after 10000 ms.
            var options = new RestClientOptions("https://apicr.minzdrav.gov.ru")
            {
                MaxTimeout = 10000
            };

            using (var client = new RestClient(options))
            {
                var request = new RestRequest("api.ashx?op=GetJsonClinrecs&ssid=undefined");
                var response = client.Execute(request);

                // Any status other than OK skips all work and returns the error message box at the
                // end. Nothing is saved.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var diseases = JsonConvert.DeserializeObject<List<Disease>>(response.Content);

                    // Loads every stored recommendation with its publish date, id and MKB
                    // children, for comparison with the received list.
                    Query q = new Query("AKUZ.CLINICAL_RECOMMENDATION");
                    q.ReturnAttributes = new PathsCollection
                    {
                        new Path(CLINICAL_RECOMMENDATION.siaPublishDate),
                        new Path(CLINICAL_RECOMMENDATION.siaid),
                        new Path(CLINICAL_RECOMMENDATION.sicClinicalRecommendationsMkbs)
                    };
                    var res = q.Run();
                    // With no stored records a fresh apartment is used. Otherwise new records join
                    // the apartment of the loaded ones, so everything saves in the same unit of
                    // work.
                    Apartment apt = new Apartment();
                    Dictionary<string, CLINICAL_RECOMMENDATION> loadedRecs = null;
                    if (res.Count > 0)
                    {
                        apt = res[0].Apartment;
                        loadedRecs = new Dictionary<string, CLINICAL_RECOMMENDATION>(diseases.Count);
                        foreach (CLINICAL_RECOMMENDATION r in res)
                        {
                            // Stored records indexed by their string id. Two stored records with
                            // the same id make Add throw.
                            loadedRecs.Add(r.id.Value, r);
                        }
                    }

                    Process proc = new Process("BLANK_PROCESS");
                    // loadedCount starts at the number received and drops for each up-to-date
                    // record. processed counts records whose PDF arrived. For example, 120
                    // received with 100 up to date gives loadedCount 20, and 18 good downloads
                    // reports 18 of 20.
                    int loadedCount = diseases.Count;
                    int processed = 0;
                    foreach (Disease disease in diseases)
                    {
                        CLINICAL_RECOMMENDATION rec;
                        if (res.Count > 0 && loadedRecs.TryGetValue(disease.Id, out rec))
                        {
                            // Only a strictly newer publish date triggers an update. The old MKB
                            // children are cleared first and then rebuilt from the received list.
                            if (rec.PublishDate.Value < disease.GetPublishDateAsDateTime())
                            {
                                rec.ClinicalRecommendationsMkbs.RemoveAll();
                            }
                            else
                            {
                                loadedCount--;
                                continue;
                            }
                        }
                        else
                        {
                            // Unknown ids become new records in the shared apartment, keyed by the
                            // service id.
                            rec = CLINICAL_RECOMMENDATION.GetInstance(apartment: apt);
                            rec.id.Value = disease.Id;
                        }

                        rec.RecommendationName.Value = disease.Name;
                        rec.Age.Value = disease.Age;
                        rec.PublishDate.Value = disease.GetPublishDateAsDateTime();

                        foreach (string mkb in disease.Mkb)
                        {
                            ((CLINICAL_RECOMMENDATIONS_MKB)rec.ClinicalRecommendationsMkbs.AddNewChild()).MkbCode.Value = mkb;
                        }

                        // Each PDF is fetched by recommendation id. When this request fails, the
                        // record's fields are already changed in memory but it is not queued for
                        // saving.
                        var fileRequest = new RestRequest("https://apicr.minzdrav.gov.ru/api.ashx?op=GetClinrecPdf&id=" + disease.Id);
                        response = client.Execute(fileRequest);
                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            byte[] fileBytes;
                            // When the response says it is gzip-encoded, RawBytes is decompressed
                            // by hand. Otherwise the bytes are stored as they are.
                            if (response.Headers.Any(h => h.Name == "Content-Encoding" && h.Value.ToString().Equals("gzip", StringComparison.OrdinalIgnoreCase)))
                            {
                                using (MemoryStream ms = new MemoryStream(response.RawBytes))
                                using (var gzip = new GZipStream(ms, CompressionMode.Decompress))
                                using (var ms2 = new MemoryStream())
                                {
                                    gzip.CopyTo(ms2);
                                    fileBytes = ms2.ToArray();
                                }
                            }
                            else
                            {
                                fileBytes = response.RawBytes;
                            }
                            // Stores the file bytes on the record, names it after the
                            // recommendation with a .pdf extension, and queues its save.
                            rec.SetContent(fileBytes, null);
                            rec.Name.Value = disease.Name + ".pdf";
                            proc.Add(SaveProcess.Create(rec));
                            processed++;
                        }

                        // Progress relative to the records needing work. For example, 5 processed
                        // of 20 gives 25 percent.
                        int percent = (int) (((double) processed / loadedCount) * 100d);
                        process.SetProcesStatus(percent, "Загрузка клинических рекоммендаций");
                    }

                    // The summary is set before the saves run. It reports the counts, or that all
                    // records are current when loadedCount reached zero.
                    po["Message"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                    {
                        Caption = "Получение клинических рекоммендаций",
                        Text = loadedCount > 0 ? $"Обновлено {processed} клинических рекомендацй из {loadedCount} полученных" : "Все рекомендации актуальны",
                        Icon = MessageBoxIcon.Information,
                        Buttons = MessageBoxButtons.OK
                    });
                    // One Run saves all queued records. A failure here throws out of the method
                    // after the message has been set.
                    proc.Run();
                    return;
                }
                po["Message"] = new Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo()
                {
                    Caption = "Получение клинических рекоммендаций",
                    Text = "Ошибка при запросе в Росминздрав",
                    Icon = MessageBoxIcon.Error,
                    Buttons = MessageBoxButtons.OK
                });
            }
        }

        /// <summary>
        /// Shared error texts: the publisher uses the first two, and SendClinicalDocument uses the
        /// third when no document could be built.
        /// </summary>
        private static string strExceptionAMPQFlagIsNotSet = "Не установлен флаг отправки на сервер обмена!";
        private static string strExceptionBadRabbitParameters = "Не установлен один из параметров: точка обмена, очередь, ключ для очереди!";
        private static string strExceptionNotImplemented = "Для данного типа информации не реализовано создание ClinicalDocument!";

        /// <summary>
        /// Builds an HL7 CDA document from a ROUTE_TO_DIAGNOSTICS or a DIAGNOSTICS_RESULTS object.
        /// When sendRecipient is true, it wraps the document in a saved IHE_CLINICALDOCUMENT_EVENT
        /// and publishes it over RabbitMQ. Otherwise it returns the document object as the process
        /// output.
        /// </summary>
        private void SendClinicalDocument(Process process, ProcessOutput processOutput)
        {
            //Methods
            Dictionary<string, string> GetRabbitParametersForResult(string replyTo)
            {
                // Reply parameters for a result: queue and exchange come from the LIS holder, and
                // the routing key is the replyTo value. If any of the three is empty it throws. No
                // SERVER_NAME entry is added, so the publisher falls back to the configured
                // connection factory.
                Dictionary<string, string> res = new Dictionary<string, string>();
                string replyQueue = _lisProcessHolder.GetParameterValue("ReplyQueueName");
                string replyExchange = _lisProcessHolder.GetParameterValue("ReplyExchangeName");

                if (!string.IsNullOrEmpty(replyTo) && !string.IsNullOrEmpty(replyQueue) && !string.IsNullOrEmpty(replyExchange))
                {
                    res.Add("QUEUE_NAME", replyQueue);
                    res.Add("EXCHANGE_NAME", replyExchange);
                    res.Add("RKEY_NAME", replyTo);
                }
                else
                {
                    throw new Exception("SendClinicalDocumentHandler : Привязанное к отправляемому результату направление не является входящим, либо информация об обратном адресе некорректна! Отправка невозможна.");
                }
                return res;
            }

            // Requires the RabbitMQ switch in configuration and non-empty exchange and routing
            // key. The queue name is not checked, because it appears only in the log text.
            void ProducerRabbitMQ(IHE_CLINICALDOCUMENT_EVENT clDocEvent, Dictionary<string, string> RabbitParametrs, string replyTo)
            {
                if (!Configuration.UseRabbitMQ)
                {
                    throw new Exception(strExceptionAMPQFlagIsNotSet);
                }
                if (string.IsNullOrEmpty(RabbitParametrs["EXCHANGE_NAME"]) || string.IsNullOrEmpty(RabbitParametrs["RKEY_NAME"]))
                {
                    throw new Exception(strExceptionBadRabbitParameters);
                }

                try
                {
                    ConnectionFactory factory;
                    // With no server string the configured factory is used. Otherwise the string
                    // is parsed by GetSettings, and a missing server, user or password key throws,
                    // which the catch below wraps again.
                    if (!RabbitParametrs.ContainsKey("SERVER_NAME") || string.IsNullOrEmpty(RabbitParametrs["SERVER_NAME"]))
                    {
                        factory = Configuration.GetRabbitConnectionFactory();
                    }
                    else
                    {
                        //Если где-то был указан сервер обмена, то используем его
                        Dictionary<string, string> settings = GetSettings(RabbitParametrs["SERVER_NAME"]);
                        factory = new ConnectionFactory
                        {
                            HostName = settings["server"],
                            UserName = settings["user"],
                            Password = settings["password"]
                        };
                    }
                    using (IConnection connection = factory.CreateConnection())
                    {
                        using (IModel channel = connection.CreateModel())
                        {
                            IBasicProperties prop = channel.CreateBasicProperties();
                            // AMQP timestamp in whole seconds since the Unix epoch, taken from UTC
                            // now.
                            prop.Timestamp = new AmqpTimestamp((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
                            // The message id is the event's primary key, and ReplyTo carries the
                            // reply routing value. The body is the serialized document as UTF-8.
                            prop.MessageId = clDocEvent.PrimaryKeyAsString;
                            prop.ReplyTo = replyTo;
                            channel.BasicPublish(RabbitParametrs["EXCHANGE_NAME"], RabbitParametrs["RKEY_NAME"], prop, System.Text.Encoding.UTF8.GetBytes(clDocEvent.ClinicalDocument.Value));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rethrows with the full ToString() text as the message. The original
                    // exception is not kept as InnerException.
                    throw new Exception(ex.ToString());
                }
            }

            // Turns a key=value server string into a dictionary for the connection factory.
            Dictionary<string, string> GetSettings(string settings)
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                // Parses a server string such as "server=h;user=u;password=p". Keys are trimmed
                // and lowercased, and a later duplicate key overwrites an earlier one. An entry
                // without "=" leaves kv with one element, and kv[1] throws. Only the first "="
                // splits, so the value may itself contain "=".
                foreach (string var in settings.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = var.Split(new[] { "=" }, 2, StringSplitOptions.RemoveEmptyEntries);
                    result[kv[0].Trim().ToLower()] = kv[1].Trim();
                }

                return result;
            }

            //Method
            object resultObject = null;//КЭД для результата и обратное уведомление
            // All four keys exist from the start with empty values, so lookups never throw. Fields
            // left empty make the publisher reject the send.
            Dictionary<string, string> rabbitParameter = new Dictionary<string, string>(4)
            {
                {"EXCHANGE_NAME", ""},
                {"QUEUE_NAME", ""},
                {"RKEY_NAME", ""},
                {"SERVER_NAME", ""}
            };

            try
            {
                BaseObject bo = (BaseObject)process.Object;
                POCD_MT000040ClinicalDocument cc = null;
                var replyTo = string.Empty;
                // For a route, fetches the exchange point's exchange, queue, routing key and
                // server, and the EHR identifier reached through event, card and card LPU, in one
                // Fetch.
                if (bo is ROUTE_TO_DIAGNOSTICS)
                {
                    ROUTE_TO_DIAGNOSTICS _route = (ROUTE_TO_DIAGNOSTICS)bo;
                    _route.FetchAttributes = new PathsCollection();
                    _route.FetchAttributes.Add(new Path(new ILexem[] { ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitExchange }));
                    _route.FetchAttributes.Add(new Path(new ILexem[] { ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitQueue }));
                    _route.FetchAttributes.Add(new Path(new ILexem[] { ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitRoutingKey }));
                    _route.FetchAttributes.Add(new Path(new ILexem[] { ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitServer }));
                    _route.FetchAttributes.Add(new Path(new ILexem[] {
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu,
                        LPU_MAIN.sipEhrRusMdr308,
                        EHR_RUS_MDR308.siaIdEHR
                        }));
                    _route.Fetch(false);

                    // With FindFirstClinicalDocument set, the first stored event sent for that
                    // entity key is read back. Its XML is parsed with character checking off, and
                    // its id and setId extensions are overwritten with the route's key, so the
                    // earlier document is reused under the route's identity.
                    Guid? CDAContentID = process.GetParameterValue("FindFirstClinicalDocument") as Guid?;
                    if (CDAContentID.HasValue)
                    {
                        Query q = new Query("AKUZ.IHE_CLINICALDOCUMENT_EVENT");
                        q.ReturnAttributes = new PathsCollection();
                        q.ReturnAttributes.Add(IHE_CLINICALDOCUMENT_EVENT.siaClinicalDocument);
                        Criteria cond = new Criteria();
                        cond.Add(new Criterion(new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK), new ConstOperand(CDAContentID)));
                        q.Condition = cond;
                        q.Top = 1;
                        QueryResult result = q.Run();
                        if (result.Count > 0)
                        {
                            IHE_CLINICALDOCUMENT_EVENT CDAObject = (IHE_CLINICALDOCUMENT_EVENT)result[0];
                            XmlSerializer xsx = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
                            using (MemoryStream mem = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(CDAObject.ClinicalDocument.Value)))
                            {
                                XmlReaderSettings sett = new XmlReaderSettings();
                                sett.CheckCharacters = false;
                                using (XmlReader reader = XmlReader.Create(mem, sett))
                                {
                                    cc = (POCD_MT000040ClinicalDocument)xsx.Deserialize(reader);
                                }
                            }
                            cc.id.extension = _route.PrimaryKeyAsString;
                            cc.setId.extension = _route.PrimaryKeyAsString;
                        }
                    }
                    // With no stored document found, or no lookup asked for, a new one is built
                    // from the route by the factory.
                    if (cc == null)
                    {
                        cc = XCDA_FactoryClinicalDocument.GetRealClinicalDocumentForLIS(_route);
                    }
                    if (_route.PointExchangeClinicaldocument != null)
                    {
                        // Copies each exchange field, turning null attributes into null. Without
                        // an exchange point the empty defaults remain, and publishing then fails
                        // with the bad-parameters error.
                        rabbitParameter["EXCHANGE_NAME"] = !_route.PointExchangeClinicaldocument.RabbitExchange.IsNull ? _route.PointExchangeClinicaldocument.RabbitExchange.Value : null;
                        rabbitParameter["QUEUE_NAME"] = !_route.PointExchangeClinicaldocument.RabbitQueue.IsNull ? _route.PointExchangeClinicaldocument.RabbitQueue.Value : null;
                        rabbitParameter["RKEY_NAME"] = !_route.PointExchangeClinicaldocument.RabbitRoutingKey.IsNull ? _route.PointExchangeClinicaldocument.RabbitRoutingKey.Value : null;
                        rabbitParameter["SERVER_NAME"] = !_route.PointExchangeClinicaldocument.RabbitServer.IsNull ? _route.PointExchangeClinicaldocument.RabbitServer.Value : null;
                    }

                    // replyTo is the EHR id of the card's LPU. A null link anywhere on this chain
                    // throws, and the outer catch logs and rethrows it.
                    replyTo = _route.AmbulanceEvent.AmbulanceCard.CardLpu.EhrRusMdr308.IdEHR.Value.ToString();
                }
                else if (bo is DIAGNOSTICS_RESULTS)//КЭД для результата и обратное уведомление
                {
                    // For a result, the LIS holder flag (default false) tells the factory whether
                    // to build without the route template. The factory also returns replyTo, and
                    // the reply parameters are derived from it.
                    bool createWithoutClDoc =
                        _lisProcessHolder.GetParameterValueBool(
                            "CreateResultWithoutRouteTemplate",
                            false);//подменить шаблон СЭМД прикрепления к результату по умолчанию
                    cc = XCDA_FactoryClinicalDocument.GetClinicalDocumentFromDiagnosticsResults((DIAGNOSTICS_RESULTS)bo, out replyTo, createWithoutClDoc);
                    rabbitParameter = GetRabbitParametersForResult(replyTo);
                }
                // Any other object type, or a factory returning null, ends with the
                // not-implemented error.
                if (cc == null)
                {
                    throw new Exception(strExceptionNotImplemented);
                }

                // Read with GetParameter and cast to bool?, so only an explicit true sends.
                // SendDiagnosticsResult is the caller shown here that sets it.
                bool? sendRecipient = (bool?)process.GetParameter("sendRecipient");
                if (sendRecipient == true)
                {
                    Guid sentEntityPk = (Guid) bo.PrimaryKey;
                    ENTITIES sentEntityType = (ENTITIES) bo.GetAttribute(BaseObject.SSObjectType);
                    IHE_CLINICALDOCUMENT_EVENT cdaEvent = null;
                    // New event with status 0 and recipient type 0, stamped with local time,
                    // recording the type and key of the sent entity and holding the serialized
                    // document.
                    cdaEvent = (IHE_CLINICALDOCUMENT_EVENT)BaseObject.GetInstance("AKUZ.IHE_CLINICALDOCUMENT_EVENT", true);
                    cdaEvent.SentEntityType = sentEntityType;
                    cdaEvent.SentEntityPK.Value = sentEntityPk;
                    cdaEvent.Status.Value = 0;
                    cdaEvent.TypeRecipient.Value = 0;
                    cdaEvent.EventTime.Value = DateTime.Now;
                    cdaEvent.ClinicalDocument.Value = HL7v3IEMK.GetSerializationToString(cc);
                    try
                    {
                        // On success status becomes 1 and the send is logged at Debug. A publish
                        // failure is stored in the event's Error text and logged, not thrown.
                        ProducerRabbitMQ(cdaEvent, rabbitParameter, replyTo);
                        cdaEvent.Status.Value = 1;
                        string typeDocStr = string.Empty;
                        if (bo is ROUTE_TO_DIAGNOSTICS)
                        {
                            typeDocStr = "направления на исследования";
                        }
                        else if (bo is DIAGNOSTICS_RESULTS)
                        {
                            typeDocStr = "результатов исследования";
                        }
                        TraceWrapper.WriteLine(string.Format("В очередь ЛИС \"{0}\" отправлена электронная копия {1} с id = \"{2}\". IHE id = \"{3}\".",
                            new object[] { rabbitParameter["QUEUE_NAME"], typeDocStr, cdaEvent.SentEntityPK.Value.ToString(), cdaEvent.PrimaryKey.ToString() }),
                            "SendClinicalDocumentHandler", LogLevel.Debug);
                    }
                    catch (Exception ex)
                    {
                        cdaEvent.Error.Value = string.Format("Ошибка при отправке в очередь ЛИС. \"{0}\"", ex.ToString());
                        TraceWrapper.WriteLine(cdaEvent.Error.Value, "SendClinicalDocumentHandler", LogLevel.Debug);
                    }
                    finally
                    {
                        // The event is saved and returned as "clDocEvent" whether publishing
                        // worked or not, so each attempt leaves a record.
                        cdaEvent.Save();
                        processOutput["clDocEvent"] = cdaEvent;
                    }
                }
                else
                {
                    resultObject = cc;
                }
            }
            catch (Exception e)
            {
                // Every failure is logged with its full text and rethrown unchanged, keeping its
                // stack trace.
                TraceWrapper.WriteLine("SendClinicalDocumentHandler Exception: " + e.ToString(), "SendClinicalDocumentHandler", LogLevel.Debug);
                throw;
            }
            processOutput[process] = resultObject;
        }

        /// <summary>
        /// Before the base execution, each id in the "delete_streets" list that ChangeGroupStreet
        /// left in process data is queued as a child call of the street-deletion stored procedure.
        /// </summary>
        public override void Execute(Process process, ProcessOutput processOutput)
        {
            IList<Guid> dStreets = process.GetDataValue("delete_streets") as IList<Guid>;
            if (dStreets != null)
            {
                foreach (Guid streetId in dStreets)
                {
                    Process proc = ExecStoredProcedureProcess.Create("sp_DeleteStreetInfo", new Hashtable { { "StreetID", streetId } });
                    process.Add(proc);
                }
            }
            base.Execute(process, processOutput);
        }

        /// <summary>
        /// Moves the streets listed in Objects to the city given by CityID. Addresses of KVD
        /// patients and patients on those streets get the new city, and then the streets do too.
        /// All saves are queued as children of the process.
        /// </summary>
        private void ChangeStreetCity(Process process, ProcessOutput processOutput)
        {
            IList<Guid> streets = process.GetParameterValue("Objects") as IList<Guid>;
            if (streets == null)
            {
                process.Abort("Улицы не указаны.");
            }
            Guid cityId = (Guid)process.GetParameterValue("CityID");

            CITY city = (CITY)BaseObject.GetInstance("AKUZ.CITY", cityId);
            Guid[] strArray = new Guid[streets.Count];
            streets.CopyTo(strArray, 0);

            Criteria cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(new Path(KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In));
            cond.Add(new Criterion(new Path(KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In));

            Query q = new Query("AKUZ.KVD_PATIENT", cond);
            q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet));
            q.ReturnAttributes.Add(new Path(KVD_PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet));
            foreach (KVD_PATIENT patient in q.Run())
            {
                // Only the real or legal address whose street is in the list is changed. The owner
                // is saved whichever of the two matched.
                if (patient.AddressReal != null && patient.AddressReal.Street != null
                    && streets.Contains(patient.AddressReal.Street.StreetID.Value))
                {
                    patient.AddressReal.City = city;
                }
                if (patient.AddressLegal != null && patient.AddressLegal.Street != null
                    && streets.Contains(patient.AddressLegal.Street.StreetID.Value))
                {
                    patient.AddressLegal.City = city;
                }
                Process proc = SaveProcess.Create(patient);
                // Sets the head process's data flag under a fixed GUID-string key, using the same
                // key as the other street operations.
                process.GetHeadProcess().SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                process.Add(proc);
            }

            cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In));
            cond.Add(new Criterion(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In));

            q = new Query("AKUZ.PATIENT", cond);
            q.ReturnAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet));
            q.ReturnAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet));
            foreach (PATIENT patient in q.Run())
            {
                if (patient.AddressReal != null && patient.AddressReal.Street != null
                    && streets.Contains(patient.AddressReal.Street.StreetID.Value))
                {
                    patient.AddressReal.City = city;
                }
                if (patient.AddressLegal != null && patient.AddressLegal.Street != null
                    && streets.Contains(patient.AddressLegal.Street.StreetID.Value))
                {
                    patient.AddressLegal.City = city;
                }
                Process proc = SaveProcess.Create(patient);
                process.GetHeadProcess().SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                // For general patients the head process also gets DisableHistoryWriting. For KVD
                // patients above it is not set.
                process.GetHeadProcess().SetParameterValue("DisableHistoryWriting", true);
                process.Add(proc);
            }

            // The streets themselves are moved last, each loaded by id and queued for saving.
            foreach (Guid id in streets)
            {
                STREET street = (STREET)BaseObject.GetInstance("AKUZ.STREET", id);
                street.City = city;
                process.Add(SaveProcess.Create(street));
            }
        }

        /// <summary>
        /// Merges the streets in Objects into the target StreetID. Every address that points at a
        /// listed street is repointed to the target with its city and district. Catchment-area
        /// addresses are merged per state, plain addresses are updated, and the listed streets
        /// other than the target are left for Execute to delete.
        /// </summary>
        private void ChangeGroupStreet(Process process, ProcessOutput processOutput)
        {
            IList<Guid> streets = process.GetParameterValue("Objects") as IList<Guid>;
            if (streets == null)
            {
                process.Abort("Улицы не указаны.");
            }
            Guid streetId = (Guid)process.GetParameterValue("StreetID");
            Guid[] strArray = new Guid[streets.Count];
            streets.CopyTo(strArray, 0);
            // Fetches the target's city, district and code, which are copied to addresses and
            // compared with catchment-area KLADR codes below.
            STREET street = (STREET)BaseObject.GetInstance("AKUZ.STREET", streetId);
            street.FetchAttributes = new PathsCollection(STREET.sipCity);
            street.FetchAttributes.Add(STREET.sipDistrict);
            street.FetchAttributes.Add(STREET.siaCode);
            street.Fetch();

            // Every entity that holds an address, with the attribute steps to it. An entity that
            // gains an address attribute needs an entry here, or its addresses keep pointing at
            // streets that get deleted.
            Dictionary<string, List<StepString>> addressOwners = new Dictionary<string, List<StepString>>
            {
                { "AKUZ.PATIENT", new List<StepString> { PATIENT.sipAddressReal, PATIENT.sipAddressLegal } },
                { "AKUZ.PERSON_INFO", new List<StepString> { PERSON_INFO.sipAddressReal, PERSON_INFO.sipAddressLegal } },
                { "AKUZ.REMOTE_DIRECTION", new List<StepString> { REMOTE_DIRECTION.sipPatientAddress } },
                { "AKUZ.ADDRESS_TYPE", new List<StepString> { ADDRESS_TYPE.sipPatientAddress } },
                { "AKUZ.EMERGENCY_AMBULANCE", new List<StepString> { EMERGENCY_AMBULANCE.sipAddress } },
                { "AKUZ.SICK_CALL_BASE", new List<StepString> { SICK_CALL_BASE.sipSickCallAddress } },
                { "AKUZ.KVD_NOTIFICATION", new List<StepString> { KVD_NOTIFICATION.sipNotifyAddress } },
                { "AKUZ.KVD_PATIENT", new List<StepString> { KVD_PATIENT.sipAddressReal, KVD_PATIENT.sipAddressLegal } },
                { "AKUZ.AUTOPSY_PROTOCOL", new List<StepString> { AUTOPSY_PROTOCOL.sipAddressLegal } },
                { "AKUZ.MEDICAL_DEATH_CERTIFICATE", new List<StepString> { MEDICAL_DEATH_CERTIFICATE.sipAddress, MEDICAL_DEATH_CERTIFICATE.sipDeathPlace } },
                { "AKUZ.FMS_HOUSING_PROVIDER", new List<StepString> { FMS_HOUSING_PROVIDER.sipAddress } },
                { "AKUZ.FMS_MIGRATION_CASE", new List<StepString> { FMS_MIGRATION_CASE.sipStayPlaceAddress } },
                { "AKUZ.FMS_ORGANIZATION", new List<StepString> { FMS_ORGANIZATION.sipAddress } },
                { "AKUZ.FMS_PERSON_DATA", new List<StepString> { FMS_PERSON_DATA.sipBirthPlace } },
                { "AKUZ.FMS_RF_CASE", new List<StepString> { FMS_RF_CASE.sipLivingAddress } },
                { "AKUZ.PALLIATIVE_REGISTRY", new List<StepString> { PALLIATIVE_REGISTRY.sipPatientAddress } },
                { "AKUZ.CDA_MSE_REFERRAL_LOCATION_PERSON", new List<StepString> { CDA_MSE_REFERRAL_LOCATION_PERSON.sipAddressOrg } }
            };
            foreach (KeyValuePair<string, List<StepString>> owner in addressOwners)
            {
                foreach (StepString addressStep in owner.Value)
                {
                    // One query and one batch for each entity and step pair. Each batch is flagged
                    // and run at once, not queued on the process.
                    Criterion addressCond = new Criterion(new Path(addressStep, PATIENT_ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In);
                    Query addressQuery = new Query(owner.Key, addressCond);
                    addressQuery.ReturnAttributes.Add(new Path(addressStep, Step.All));
                    QueryResult owners = addressQuery.Run();
                    Process saveOwners = null;
                    foreach (BaseObject ownerObject in owners)
                    {
                        PATIENT_ADDRESS address = (PATIENT_ADDRESS)ownerObject.GetAttribute(addressStep);
                        // Only an address whose street is in the list is repointed to the target's
                        // city, district and street. The owner is then queued for saving.
                        if (streets.Contains(address.Street.StreetID.Value))
                        {
                            address.City = street.City;
                            address.District = street.District;
                            address.Street = street;
                        }
                        Process saveOwner = SaveProcess.Create(ownerObject);
                        if (saveOwners == null)
                        {
                            saveOwners = saveOwner;
                        }
                        else
                        {
                            saveOwners.Add(saveOwner);
                        }
                    }
                    if (saveOwners != null)
                    {
                        saveOwners.SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                        saveOwners.Run();
                    }
                }
            }

            // The target first, then the source streets. For example, target T and sources S1, S2
            // give T, S1, S2.
            Guid[] guids = new Guid[streets.Count + 1];
            guids[0] = streetId;
            streets.CopyTo(guids, 1);

            // Houses whose catchment address has the KLADR code of any of these streets, found
            // through a correlated EXISTS against the street table.
            Criteria cond = new Criteria();
            CriterionExists exists = new CriterionExists();
            exists.EntityName = "AKUZ.STREET";
            Criteria c1 = new Criteria();
            c1.Add(new Criterion(new Path(STREET.siaStreetID), new ConstOperand(guids), CriterionOperator.In));
            c1.Add(new Criterion(new Path(STREET.siaCode), new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.siaKladrCode) { OwnerQueryLevel = 1 }));
            exists.Condition = c1;
            cond.Add(exists);
            Query q = new Query("AKUZ.STATE_ADDRESS_HOUSE", cond);
            q.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState));
            q.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.siaKladrCode));
            q.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaHouse));
            q.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaFlat));
            q.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaBlock));

            QueryResult items = q.Run();
            // Sorting by state id first keeps each state's houses together, which the grouping
            // loop below relies on.
            LexemList sorting = new LexemList();
            sorting.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.siaStateID));
            sorting.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.siaKladrCode));
            sorting.Add(new Path(STATE_ADDRESS_HOUSE.siaHouse));
            items.Sort(sorting);

            // Grouped as state id, then catchment address id, then houses. For each state, one
            // catchment address is kept and the others are merged into it.
            Dictionary<Guid, Dictionary<Guid, List<STATE_ADDRESS_HOUSE>>> stateAdrsDict = new Dictionary<Guid, Dictionary<Guid, List<STATE_ADDRESS_HOUSE>>>();
            Guid stateId = Guid.Empty;
            Guid stateAddressId = Guid.Empty;
            Dictionary<Guid, List<STATE_ADDRESS_HOUSE>> streetDict = null;
            List<STATE_ADDRESS_HOUSE> sahList = null;
            foreach (STATE_ADDRESS_HOUSE sah in items)
            {
                if (!Object.Equals(stateId, sah.StateAddress.State.StateID.Value))
                {
                    stateId = sah.StateAddress.State.StateID.Value;
                    streetDict = new Dictionary<Guid, List<STATE_ADDRESS_HOUSE>>();
                    stateAdrsDict.Add(stateId, streetDict);
                }
                if (!Object.Equals(stateAddressId, sah.StateAddress.StateAddressID.Value))
                {
                    stateAddressId = sah.StateAddress.StateAddressID.Value;
                    sahList = new List<STATE_ADDRESS_HOUSE>();
                    streetDict.Add(stateAddressId, sahList);
                }
                sahList.Add(sah);
            }
            Process proc = new Process("BLANK_PROCESS");
            foreach (KeyValuePair<Guid, Dictionary<Guid, List<STATE_ADDRESS_HOUSE>>> pair in stateAdrsDict)
            {
                STATE_ADDRESS stateAddr = null;
                List<STATE_ADDRESS> stateAddrs = new List<STATE_ADDRESS>();
                foreach (KeyValuePair<Guid, List<STATE_ADDRESS_HOUSE>> dictPair in pair.Value)
                {
                    // Within a state, the address whose KLADR code equals the target's code,
                    // ignoring case, is kept. The others are collected for merging.
                    if (StringComparer.OrdinalIgnoreCase.Compare(dictPair.Value[0].StateAddress.KladrCode.Value, street.Code.Value) == 0)
                    {
                        stateAddr = dictPair.Value[0].StateAddress;
                    }
                    else
                    {
                        stateAddrs.Add(dictPair.Value[0].StateAddress);
                    }
                }
                // When no address has the target code, the first collected one becomes the keeper.
                // The houses of the rest move to it, the rest are deleted, and the keeper takes
                // the target's code. For example, addresses for S1 and S2 in one state become one
                // address with T's code.
                if (stateAddr == null)
                {
                    STATE_ADDRESS addr = stateAddrs[0];
                    if (stateAddrs.Count > 1)
                    {
                        for (int i = 1; i < stateAddrs.Count; i++)
                        {
                            STATE_ADDRESS tsa = stateAddrs[i];
                            List<STATE_ADDRESS_HOUSE> addressHouses;
                            if (pair.Value.TryGetValue(tsa.StateAddressID.Value, out addressHouses))
                            { //меняем дома на найденный адрес участка найденной кладры.
                                foreach (STATE_ADDRESS_HOUSE sah in addressHouses)
                                {
                                    sah.StateAddress = addr;
                                    proc.Add(SaveProcess.Create(sah));
                                }
                            }
                            proc.Add(DeleteProcess.Create(tsa));
                        }
                    }
                    addr.KladrCode.Value = street.Code.Value;
                    proc.Add(SaveProcess.Create(addr));
                }
                else
                {
                    //меняем дома на найденный адрес участка
                    for (int i = 0; i < stateAddrs.Count; i++)
                    {
                        STATE_ADDRESS tsa = stateAddrs[i];
                        List<STATE_ADDRESS_HOUSE> addressHouses;
                        if (pair.Value.TryGetValue(tsa.StateAddressID.Value, out addressHouses))
                        {
                            foreach (STATE_ADDRESS_HOUSE sah in addressHouses)
                            {
                                sah.StateAddress = stateAddr;
                                proc.Add(SaveProcess.Create(sah));
                            }
                        }
                        proc.Add(DeleteProcess.Create(tsa));
                    }
                }
            }
            // The merged catchment changes run as one flagged batch, and only when there is
            // something to save.
            if (proc.Count > 0)
            {
                proc.SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                proc.Run();
            }

            // Plain ADDRESS records on listed streets are repointed to the target street and its
            // city, and run as one flagged batch.
            Criterion addrCond = new Criterion(new Path(ADDRESS.sipStreet), new ConstOperand(strArray), CriterionOperator.In);
            q = new Query("AKUZ.ADDRESS", addrCond);
            q.ReturnAttributes.Add(new Path(ADDRESS.sipStreet));
            q.ReturnAttributes.Add(new Path(ADDRESS.sipCity));

            items = q.Run();

            Process proc1 = null;
            {
                foreach (ADDRESS addr in items)
                {
                    if (streets.Contains(addr.Street.StreetID.Value))
                    {
                        addr.City = street.City;
                        addr.Street = street;
                    }
                    Process proc2 = SaveProcess.Create(addr);
                    if (proc1 == null)
                    {
                        proc1 = proc2;
                    }
                    else
                    {
                        proc1.Add(proc2);
                    }
                }
                if (proc1 != null)
                {
                    proc1.SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                    proc1.Run();
                }
            }


            // The target is taken out of the list so it is not deleted. The remaining ids go to
            // "delete_streets" for Execute. The Objects parameter list itself is changed here.
            if (streets.Contains(streetId))
            {
                streets.Remove(streetId);
            }
            if (streets.Count > 0)
            {
                process.SetDataValue("delete_streets", streets);
            }


        }

        /// <summary>
        /// Replaces one street with another in patients' real and legal addresses. The parameter
        /// holds the old and new street ids at positions 0 and 1.
        /// </summary>
        private void ChangePatientAddressStreet(Process process, ProcessOutput processOutput)
        {
            object[] parameters = (object[])process.GetParameterValue("sp_ChangePatientAddressStreet");
            STREET oldStreet = (STREET)BaseObject.GetInstance("AKUZ.STREET", parameters[0]);
            STREET newStreet = (STREET)BaseObject.GetInstance("AKUZ.STREET", parameters[1]);
            if (oldStreet.EqualsTo(newStreet))
            {
                process.Abort("Улицы идентичны.");
            }

            // Counts the cities that contain either street. The count must be exactly one, meaning
            // both streets are in the same city. Streets in two cities give 2 and abort, and
            // unknown streets give 0 and also abort.
            CriterionChildExists ccex = new CriterionChildExists();
            ccex.EntityName = "AKUZ.STREET";
            ccex.Path = new Path(CITY.sicStreets);
            Criteria cond1 = new Criteria(ConditionType.Or);
            cond1.Add(new Criterion(new Path(STREET.siaStreetID), new ConstOperand(oldStreet.PrimaryKey)));
            cond1.Add(new Criterion(new Path(STREET.siaStreetID), new ConstOperand(newStreet.PrimaryKey)));
            ccex.Condition = cond1;
            Query cityQuery = new Query("AKUZ.CITY", ccex);
            if (cityQuery.Run().Count != 1)
            {
                process.Abort("Населенный пункт неуникален.");
            }

            Criteria cond = new Criteria(ConditionType.Or);
            cond.Add(new Criterion(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.sipStreet), new ConstOperand(oldStreet.PrimaryKey)));
            cond.Add(new Criterion(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet), new ConstOperand(oldStreet.PrimaryKey)));
            Query q = new Query("AKUZ.PATIENT", cond);
            q.ReturnAttributes.Add(new Path(PATIENT.sipAddressReal, Step.All));
            q.ReturnAttributes.Add(new Path(PATIENT.sipAddressLegal, Step.All));
            // Each patient is saved at once in its own process, with the same GUID-keyed flag and
            // DisableHistoryWriting set in that process's data. A failure partway leaves the
            // patients before it already changed.
            foreach (PATIENT patient in q.Run())
            {
                if (patient.AddressReal != null && oldStreet.EqualsTo(patient.AddressReal.Street))
                {
                    patient.AddressReal.Street = newStreet;
                }
                if (patient.AddressLegal != null && oldStreet.EqualsTo(patient.AddressLegal.Street))
                {
                    patient.AddressLegal.Street = newStreet;
                }
                Process proc = SaveProcess.Create(patient);
                proc.SetDataValue("A3AF2C0A-E014-4900-98B9-AB7C95C17732", true);
                proc.SetDataValue("DisableHistoryWriting", true);
                proc.Run();
            }
        }
    }
}
