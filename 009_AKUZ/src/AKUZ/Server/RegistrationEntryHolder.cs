/*
 * Registers a server-side holder for entry registration and keeps in-memory quota caches in step
 * with database changes. It declares its dependencies, the processes it runs and the kernel
 * insert, update and delete events it wants to hear about. OnStart clears the quota cache,
 * optionally refills it and the quota rules, then starts a background thread; OnStop empties every
 * cache and resets the lazily read parameters. Notify works in two stages: before a change it
 * records affected resource ids on the head process or queues a stored procedure for visit-like
 * rows, and after the change it rebuilds the affected caches under the writer lock.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Threading;
using PriteTra.Common.Holders;
using VCLib.Entities;
using PriteTra.Entities;
using PriteTra.Description;
using PriteTra.Processes;
using AKUZ.Common.Holders;
using AKUZ.Common;
using VCLib.Common.Holders;
using AKUZ.Server.Processes;
using AKUZ.Entities;
using AKUZ.Entities.Message;
using VCLib.Tools;
using VCLib.Entities.Holders;

namespace AKUZ.Server
{
    internal partial class RegistrationEntryHolder : HolderBase
    {
        public RegistrationEntryHolder()
            : base()
        {
            Description = "";
        }

        /// <summary>
        /// Takes the list built by the base class, appends four component keys to it and returns
        /// that same list.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> result = base.GetReferences();
            result.Add(PriteTra.Description.ObjectDescriptionHolder.Key);
            result.Add(ParametersHolder.Key);
            result.Add(HolderSettingsHolder.Key);
            result.Add(AKUZ.Entities.LpuSettingsHolder.Key);
            return result;
        }

        /// <summary>
        /// Component infos looked up in Initialize; they stay null until Initialize has run.
        /// </summary>
        private ComponentInfo _lpuSettingsHolder;
        private ComponentInfo _erWebServiceManager;
        private ComponentInfo _enumHolder;
        private ComponentInfo _workerHolidayHolder;
        private ComponentInfo _temporaryStorageHolder;
        /// <summary>
        /// Lazy cache for the property below, where null means the parameter has not been read yet;
        /// OnStop sets it back to null so the next start reads it again.
        /// </summary>
        private int? percentEntrySlotsForWL;
        private string[] convertTicketSpecialities;

        /// <summary>
        /// Reads the parameter once and keeps the result. Only an integer from 0 to 100 inclusive
        /// is accepted: "30" gives 30, while a missing value, "abc", "-5" or "150" all give 100.
        /// The fallback is cached as well, so later parameter changes are not seen until OnStop
        /// clears the field.
        /// </summary>
        internal int PercentEntrySlotsForWL
        {
            get
            {
                if (!percentEntrySlotsForWL.HasValue)
                {
                    var config = CI.GetParameterValue("PercentEntrySlotsForWL") ?? string.Empty;
                    if (!string.IsNullOrEmpty(config) && int.TryParse(config, out var div) && div >= 0 && div <= 100)
                    {
                        percentEntrySlotsForWL = div;
                    }
                    else
                    {
                        percentEntrySlotsForWL = 100;
                    }
                }
                return percentEntrySlotsForWL.Value;
            }
        }

        /// <summary>
        /// Splits the parameter on commas and drops empty pieces, so "a,,b," gives ["a","b"];
        /// pieces are not trimmed, so "a, b" keeps " b" with its space. A missing or empty value
        /// caches an empty array, so the null check does not trigger a reread on every call.
        /// </summary>
        internal string[] ConvertTicketSpecialities
        {
            get
            {
                if (convertTicketSpecialities == null)
                {
                    var config = CI.GetParameterValue("ConvertTicketSpecialities") ?? string.Empty;
                    if (!string.IsNullOrEmpty(config))
                    {
                        convertTicketSpecialities = config.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    else
                    {
                        convertTicketSpecialities = Array.Empty<string>();
                    }
                }
                return convertTicketSpecialities;
            }
        }

        /// <summary>
        /// The base initialization runs first, then five components are resolved through the
        /// provider; the holder uses these fields only after this call.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
            _erWebServiceManager = info.Provider.GetComponentInfo(ErWebServiceManager.Key);
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
            _workerHolidayHolder = info.Provider.GetComponentInfo(WorkerHolidayHolder.Key);
            _temporaryStorageHolder = info.Provider.GetComponentInfo(TemporaryStorageHolder.Key);
        }

        /// <summary>
        /// Created along with the holder, exposed through GetThreads and started at the end of
        /// OnStart.
        /// </summary>
        DeleteReservEntryThread deleteReservEntryThread = new DeleteReservEntryThread();

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the base result already holds a thread under
        /// the same name.
        /// </summary>
        public override Dictionary<string, SafeLoopThread> GetThreads()
        {
            Dictionary<string, SafeLoopThread> result = base.GetThreads();
            result.Add(deleteReservEntryThread.ThreadName, deleteReservEntryThread);
            return result;
        }

        /// <summary>
        /// Order matters: the quota cache is emptied, refilled for everything (null argument)
        /// unless DisableResourceQuota is set, then quota rules are loaded, and the cleanup thread
        /// starts only after both caches are in place.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            Quotas.Clear();
            if (!GetParameterValueBool("DisableResourceQuota"))
            {
                FillQuotas(null);
            }
            FillQuotaRules();
            deleteReservEntryThread.Start();
        }

        /// <summary>
        /// Empties all caches and resets both lazy parameter fields, so a restart begins from fresh
        /// data and rereads configuration.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();
            Quotas.Clear();
            ResourcesGroupsByResources.Clear();
            ResourcesGroupsByDivisions.Clear();
            LpuQuotas.Clear();
            ResourcesGroupsQuotaRules.Clear();
            percentEntrySlotsForWL = null;
            convertTicketSpecialities = null;
        }

        Dictionary<Guid, LpuQuotaRule> LpuQuotas = new Dictionary<Guid, LpuQuotaRule>();

        /// <summary>
        /// Each key pairs a process name with an optional entity type; the same name, such as
        /// "RegistrationEntry" or "DeleteEntryProcess", is registered separately for each entity
        /// type it handles.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("RegistrationEntry", AKUZ.Entities.ENTRY_BASE._Entity));
            result.Add(new ProcessKey("RegistrationEntry", AKUZ.Entities.REMOTE_DIRECTION._Entity));
            result.Add(new ProcessKey("RegistrationEntry", AKUZ.Entities.WAITING_LIST._Entity));
            result.Add(new ProcessKey("DeleteWaitingListProcess", AKUZ.Entities.WAITING_LIST._Entity));
            result.Add(new ProcessKey("CompleteRemoteDirection", AKUZ.Entities.REMOTE_DIRECTION._Entity));
            result.Add(new ProcessKey("RecalcTicketsProcess"));
            result.Add(new ProcessKey("SwapTicketsProcess"));
            result.Add(new ProcessKey("DeleteTicketsProcess"));
            result.Add(new ProcessKey("SaveTicketProcess", AKUZ.Entities.TICKET._Entity));
            result.Add(new ProcessKey("GenerateTicketsProcess"));
            result.Add(new ProcessKey("DeleteEntryProcess", AKUZ.Entities.ENTRY_BASE._Entity));
            result.Add(new ProcessKey("DeleteEntryProcess", AKUZ.Entities.REMOTE_DIRECTION._Entity));
            result.Add(new ProcessKey("SaveEntryProcess", AKUZ.Entities.ENTRY_BASE._Entity));
            result.Add(new ProcessKey("SaveAcceptProcess", AKUZ.Entities.SICK_CALL_ACCEPT._Entity));
            result.Add(new ProcessKey("SaveQuotas", AKUZ.Entities.RESOURCE._Entity));
            result.Add(new ProcessKey("RegistrationEntries"));
            result.Add(new ProcessKey("ConvertTickets"));
            result.Add(new ProcessKey("GetAvailableTickets", AKUZ.Entities.WORK_SCHEDULE_ITEM._Entity));
            result.Add(new ProcessKey("EntryPreProcess"));
            result.Add(new ProcessKey("EntryAmbulanceProcess"));
            result.Add(new ProcessKey("EntryDeleteProcess"));
            result.Add(new ProcessKey("CompleteRemoteEntries"));
            result.Add(new ProcessKey("UpdateRules", AKUZ.Entities.BRANCH._Entity));
            result.Add(new ProcessKey("ShowOldestLockInfo"));
            result.Add(new ProcessKey(nameof(GetDoRegistryResponse)));
            result.Add(new ProcessKey("REH.GetRemoteUserQuotaData"));
            result.Add(new ProcessKey("REH.GetResourceQuotaData"));
            result.Add(new ProcessKey("REH.GetQuotasData"));
            result.Add(new ProcessKey("REH.GetGroupQuotaData"));
            result.Add(new ProcessKey("REH.GetGroup"));
            result.Add(new ProcessKey("OpenEntryAmbulanceProcess", AKUZ.Entities.ENTRY_AMBULANCE._Entity));
            result.Add(new ProcessKey("OpenSickCallEntryProcess", AKUZ.Entities.ENTRY_AMBULANCE._Entity));
            result.Add(new ProcessKey("OpenMedServiceEntryProcess", AKUZ.Entities.ENTRY_AMBULANCE._Entity));
            result.Add(new ProcessKey("OpenHospitalEntryProcess", AKUZ.Entities.ENTRY_AMBULANCE._Entity));
            return result;
        }

        /// <summary>
        /// Subscribes to insert, update and delete for six entity types. Notify splits them up:
        /// VISIT and DIAGNOSTICS_RESULTS queue a stored procedure, QUOTA_RULE rebuilds the rules,
        /// and the four remaining quota-related types go through quotaEntityResPath.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.RESOURCE_QUOTA._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.RESOURCE_QUOTA._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.RESOURCE_QUOTA._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.RESOURCE_QUOTA_GROUP._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.RESOURCE_QUOTA_GROUP._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.RESOURCE_QUOTA_GROUP._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.RESOURCE_GROUP_LINK._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.RESOURCE_GROUP_LINK._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.RESOURCE_GROUP_LINK._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.RESOURCE_QUOTA_REMOTE_USER._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.RESOURCE_QUOTA_REMOTE_USER._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.RESOURCE_QUOTA_REMOTE_USER._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.QUOTA_RULE._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.QUOTA_RULE._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.QUOTA_RULE._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.VISIT._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.VISIT._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.VISIT._Entity));

            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_INSERT, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_UPDATE, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity));
            result.Add(new ProcessKey(BaseObjectProcess.KERNEL_DELETE, AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity));

            return result;
        }

        /// <summary>
        /// Data key on the head process; its value is either a HashSet&lt;int&gt; of resource ids,
        /// the key string itself as a marker, or null.
        /// </summary>
        private const string RefreshKey = "{B6681D8F-11D1-4ebf-BC2A-11030966711D}";

        /// <summary>
        /// Two stages cooperate through a value stored on the head process under RefreshKey. At
        /// StartProcessing the affected resource id is added to a set before the change is applied;
        /// at CompleteProcessing the cache for every recorded resource is rebuilt. Because the value
        /// lives on the head process, a batch that touches many quota rows collects all their
        /// resources in the same set.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Before stage: runs ahead of the change, so the fetched attributes still show the
            // stored row.
            if (stage == NotifyStage.Before)
            {
                var entity = (BaseObject)process.Object;
                // Fetches the event, post and date, then adds the stored procedure call as a child
                // of the current process. Action is 0 for insert and 1 for update, and any other
                // process name, such as a delete, maps to 2.
                if (entity is Entities.VISIT visit)
                {
                    visit.FetchAttributes = new PathsCollection()
                    {
                        new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent),
                        new Path(AKUZ.Entities.VISIT.sipPost),
                        new Path(AKUZ.Entities.VISIT.siaVisitDate)
                    };
                    visit.Fetch(false);
                    var P = new Dictionary<string, object>()
                    {
                        { "AmbulanceEvent", visit.AmbulanceEvent?.PrimaryKey },
                        { "Post", visit.Post?.PrimaryKey },
                        { "VisitDate", visit.GetAttribute(AKUZ.Entities.VISIT.siaVisitDate) },
                        { "Action", process.Name switch { BaseObjectProcess.KERNEL_INSERT => 0, BaseObjectProcess.KERNEL_UPDATE => 1, _ => 2 } }
                    };
                    process.Add(ExecStoredProcedureProcess.Create("sp_UpdateTicketInfo", P));
                }
                else if (entity is Entities.DIAGNOSTICS_RESULTS ds)
                {
                    // Same as the VISIT branch, but the attributes come through
                    // AMBULANCE_CARD_RECORD and MEDICAL_RECORD paths, and the posting date is
                    // passed as the VisitDate parameter.
                    ds.FetchAttributes = new PathsCollection()
                    {
                        new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                        new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost),
                        new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate)
                    };
                    ds.Fetch(false);
                    var P = new Dictionary<string, object>()
                    {
                        { "AmbulanceEvent", ds.AmbulanceEvent?.PrimaryKey },
                        { "Post", ds.Post?.PrimaryKey },
                        { "VisitDate", ds.GetAttribute(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate) },
                        { "Action", process.Name switch { BaseObjectProcess.KERNEL_INSERT => 0, BaseObjectProcess.KERNEL_UPDATE => 1, _ => 2 } }
                    };
                    process.Add(ExecStoredProcedureProcess.Create("sp_UpdateTicketInfo", P));
                }
                else if (entity.DataName != AKUZ.Entities.QUOTA_RULE._Entity)
                {
                    var headProcess = process.GetHeadProcess();
                    var refreshValue = headProcess.GetDataValue(RefreshKey);
                    // If the key already holds the string marker, this row adds nothing.
                    if (refreshValue == null || refreshValue is HashSet<int>)
                    {
                        if (!GetParameterValueBool("DisableResourceQuota"))
                        {
                            // Entity types missing from quotaEntityResPath are ignored here.
                            if (quotaEntityResPath.TryGetValue(entity.DataName, out var quotaPath))
                            {
                                entity.FetchAttributes = new PathsCollection
                                {
                                    quotaPath
                                };
                                entity.Fetch(false);
                                int P = (int)entity.GetAttribute(quotaPath);
                                // Reuses the set already on the head process, or starts one.
                                // Example: a batch saving RESOURCE_QUOTA rows for resources 5 and
                                // 7 and then 5 again ends with {5, 7}, so each resource is
                                // refilled once.
                                var resIds = refreshValue as HashSet<int> ?? new HashSet<int>();
                                resIds.Add(P);
                                headProcess.SetDataValue(RefreshKey, resIds);
                            }
                        }
                        else
                        {
                            // With resource quotas disabled, the key is set to a string instead of
                            // a set. The completion stage then skips the refresh, because the "is
                            // HashSet" test fails, while later rows in the same head process still see
                            // the key as taken.
                            headProcess.SetDataValue(RefreshKey, RefreshKey);
                        }
                    }
                }
            }
            else if (stage == NotifyStage.After)
            {
                // After stage: the cache is rebuilt only once the change has been applied.
                using (new ApartmentContext(false))
                {
                    var headProcess = process.GetHeadProcess();
                    // Runs only when the Before stage stored a set; the string marker fails this
                    // test.
                    if (headProcess.GetDataValue(RefreshKey) is HashSet<int> resIds)
                    {
                        // The parameter is checked again, so turning it on between the two stages
                        // skips the refresh.
                        if (!GetParameterValueBool("DisableResourceQuota"))
                        {
                            using (new BypassSecuritySection())
                            {
                                // One writer lock covers the whole loop and is released in finally
                                // even if FillQuotas throws; in that case the clearing line below
                                // is not reached and the set stays on the head process.
                                AcquireWriterLock();
                                try
                                {
                                    foreach (var resId in resIds)
                                    {
                                        FillQuotas(resId);
                                    }
                                }
                                finally
                                {
                                    ReleaseWriterLock();
                                }
                                // Clearing the key means later rows of the same head process start
                                // a new set.
                                headProcess.SetDataValue(RefreshKey, null);
                            }
                        }
                    }
                    else if (((BaseObject)process.Object).DataName == AKUZ.Entities.QUOTA_RULE._Entity && headProcess.GetDataValue("processed") == null)
                    {
                        using (new BypassSecuritySection())
                        {
                            AcquireWriterLock();
                            try
                            {
                                FillQuotaRules();
                            }
                            finally
                            {
                                ReleaseWriterLock();
                            }
                            headProcess.SetDataValue("processed", "processed");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the per-id lock on first use. The Locks monitor guards only the dictionary
        /// lookup; waiting for the read lock happens outside it, so a blocked id does not block
        /// lookups for other ids.
        /// </summary>
        void EnterReadLock(int id)
        {
            System.Threading.ReaderWriterLockSlim slim;
            lock (Locks)
            {
                if (!Locks.TryGetValue(id, out slim))
                {
                    slim = new System.Threading.ReaderWriterLockSlim();
                    Locks.Add(id, slim);
                }
            }
            slim.EnterReadLock();
        }

        /// <summary>
        /// Uses the indexer, so it must follow an Enter call for the same id; an unknown id throws
        /// KeyNotFoundException. Locks are never removed from the dictionary in this class.
        /// </summary>
        void ExitReadLock(int id)
        {
            System.Threading.ReaderWriterLockSlim slim;
            lock (Locks)
            {
                slim = Locks[id];
            }
            slim.ExitReadLock();
        }

        /// <summary>
        /// Same lazy creation as EnterReadLock. A ReaderWriterLockSlim built with the default
        /// constructor does not allow recursion, so entering twice on one thread throws
        /// LockRecursionException.
        /// </summary>
        void EnterWriteLock(int id)
        {
            System.Threading.ReaderWriterLockSlim slim;
            lock (Locks)
            {
                if (!Locks.TryGetValue(id, out slim))
                {
                    slim = new System.Threading.ReaderWriterLockSlim();
                    Locks.Add(id, slim);
                }
            }
            slim.EnterWriteLock();
        }

        /// <summary>
        /// Like ExitReadLock, this expects the calling thread to hold the write lock for this id.
        /// </summary>
        void ExitWriteLock(int id)
        {
            System.Threading.ReaderWriterLockSlim slim;
            lock (Locks)
            {
                slim = Locks[id];
            }
            slim.ExitWriteLock();
        }

        /// <summary>
        /// Maps each quota-related entity type to the attribute path that reaches
        /// RESOURCE.siaResourceID. RESOURCE_GROUP_LINK reaches the resource directly,
        /// RESOURCE_QUOTA goes through RESOURCE_QUOTA_LINK, and quota groups and remote-user quotas
        /// take one extra hop through RESOURCE_QUOTA.
        /// </summary>
        readonly Dictionary<string, Path> quotaEntityResPath = new Dictionary<string, Path>()
        {
            {AKUZ.Entities.RESOURCE_QUOTA._Entity, new Path(AKUZ.Entities.RESOURCE_QUOTA.sipResourceQuotaLink, AKUZ.Entities.RESOURCE_QUOTA_LINK.sipResource, AKUZ.Entities.RESOURCE.siaResourceID)},
            {AKUZ.Entities.RESOURCE_QUOTA_GROUP._Entity, new Path(AKUZ.Entities.RESOURCE_QUOTA_GROUP.sipResourceQuota, AKUZ.Entities.RESOURCE_QUOTA.sipResourceQuotaLink, AKUZ.Entities.RESOURCE_QUOTA_LINK.sipResource, AKUZ.Entities.RESOURCE.siaResourceID)},
            {AKUZ.Entities.RESOURCE_GROUP_LINK._Entity, new Path(AKUZ.Entities.RESOURCE_GROUP_LINK.sipResource, AKUZ.Entities.RESOURCE.siaResourceID)},
            {AKUZ.Entities.RESOURCE_QUOTA_REMOTE_USER._Entity, new Path(AKUZ.Entities.RESOURCE_QUOTA_REMOTE_USER.sipResourceQuota, AKUZ.Entities.RESOURCE_QUOTA.sipResourceQuotaLink, AKUZ.Entities.RESOURCE_QUOTA_LINK.sipResource, AKUZ.Entities.RESOURCE.siaResourceID)},
        };
        /// <summary>
        /// Quota cache with an int outer key and string-keyed QuotaData inside. OnStart clears and
        /// refills it, Notify refreshes it one id at a time, and OnStop clears it.
        /// </summary>
        private IDictionary<int, IDictionary<string, PELVETEC.Processes.QuotaData>> Quotas = new System.Collections.Generic.Dictionary<int, IDictionary<string, PELVETEC.Processes.QuotaData>>();
        /// <summary>
        /// Group lookup caches, emptied in OnStop together with Quotas and LpuQuotas.
        /// </summary>
        private IDictionary<int, System.Collections.Generic.Dictionary<int, Guid>> ResourcesGroupsByResources = new Dictionary<int, System.Collections.Generic.Dictionary<int, Guid>>();
        private IDictionary<int, Dictionary<Guid, Guid>> ResourcesGroupsByDivisions = new Dictionary<int, Dictionary<Guid, Guid>>();
        private IDictionary<int, System.Collections.Generic.Dictionary<Guid, HashSet<int>>> ResourcesGroupsQuotaRules = new Dictionary<int, System.Collections.Generic.Dictionary<Guid, HashSet<int>>>();
    }
}
