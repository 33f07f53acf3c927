/*
 * Keeps one version stamp per named cache and tells clients which caches changed since the stamp
 * they hold. The constructor registers each cache with the entities it depends on. OnLoad stamps
 * every cache and builds an entity-to-caches map, which OnStart copies into the field.
 * GetNotifyKeys subscribes to inserts, updates and deletes of those entities, and Notify restamps
 * each cache that depends on the changed entity. Stamps are UTC ticks written as hex and compared
 * as text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Server;

namespace PELVETEC.Server
{
    public class VersionHolder : CachedDataHolder<string, string>
    {
        public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "VersionHolder");

        /// <summary>
        /// Each constructor call overwrites this field, so it refers to the last VersionHolder
        /// created.
        /// </summary>
        static public VersionHolder CurrentHolder;

        private SortedList<string, List<string>> cache_by_name = new SortedList<string, List<string>>(); // данные используемые при полной загрузке холдера
        /// <summary>
        /// This field is replaced in OnStart and set to null in OnUnload, so Notify can use it only
        /// between those two calls.
        /// </summary>
        private SortedList<string, List<string>> cache_by_entity = new SortedList<string, List<string>>(); // данные используемые при нотификации холдера

        public VersionHolder()
            : base()
        {
            Description = "";
            CurrentHolder = this;

            AddCache("schedule", new List<string>
            {
                "AKUZ.WORKER",
                "AKUZ.SPECIALITY",
                "AKUZ.POST",
                "AKUZ.SCHEDULE_ITEM",
                "AKUZ.RESOURCE_SCHEDULE"
            });
        }

        /// <summary>
        /// Возвращает список сущностей, в которых произошло изменение версии данных
        /// </summary>
        public bool GetCacheUpdateList(string curVersion, out string newVersion, out List<string> list)
        {
            DateTime dt;

            AcquireReaderLock();

            try
            {
                list = new List<string>();
                dt = DateTime.UtcNow;
                // Current tick counts have 16 hex digits, so equal-length stamps sort as text in
                // the same order as their ticks; "X8" only sets a minimum width.
                newVersion = dt.Ticks.ToString("X8");

                // A curVersion later than the current time marks every registered cache as
                // changed, and a null curVersion throws here.
                if (curVersion.CompareTo(newVersion) > 0)// для новой версии сервиса или ручной чистки таблицы VERSION
                {
                    foreach (string key in innerHashtable.Keys)
                        list.Add(key);

                    return true;
                }

                // Example: with "schedule" stamped at T, a client sending a version after T gets
                // false and an empty list, while one sending T or earlier gets ["schedule"].
                foreach (KeyValuePair<string, string> ver in innerHashtable)
                {
                    // A cache is reported if its stamp is not older than the client's version.
                    if (ver.Value.CompareTo(curVersion) < 0)
                        continue;

                    list.Add(ver.Key);
                }

                if (list.Count > 0)
                    return true;

                return false;
            }
            finally
            {
                ReleaseReaderLock();
            }
        }

        private void AddCache(string cacheName, List<string> entities)
        {
            lock (cache_by_name)
            {
                // SortedList.Add throws ArgumentException on a duplicate cache name.
                cache_by_name.Add(cacheName, entities);
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // The changed object's DataName is the entity name looked up in cache_by_entity;
                // other process objects are ignored.
                if (!(process.Object is BaseObject bo))
                    return;

                string entityName = bo.DataName;

                EnterUpgradeableReadLock();

                try
                {
                    if (cache_by_entity.ContainsKey(entityName))
                    {
                        LockCookie lockCookie = UpgradeToWriterLock();

						try
						{
							// Each dependent cache gets a fresh stamp and is added if it has no
							// entry yet; the clock is read per cache, so stamps from one call may
							// differ.
							foreach (var name in cache_by_entity[entityName])
							{
	                            if (!innerHashtable.ContainsKey(name))
	                                innerHashtable.Add(name, DateTime.UtcNow.Ticks.ToString("X8"));
	                            else
	                                innerHashtable[name] = DateTime.UtcNow.Ticks.ToString("X8");
							}
						}
						finally
						{
							DowngradeFromWriterLock(ref lockCookie);
						}
                    }
                }
                finally
                {
                    ExitUpgradeableReadLock();
                }
            }
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            // One cache with five entities yields fifteen keys, and an entity listed by two caches
            // is added twice.
            foreach (var pair in cache_by_name)
            {
                foreach (var entityName in pair.Value)
                {
                    keys.Add(new ProcessKey("KERNEL_INSERT", entityName));
                    keys.Add(new ProcessKey("KERNEL_UPDATE", entityName));
                    keys.Add(new ProcessKey("KERNEL_DELETE", entityName));
                }
            }

            return keys;
        }

        protected override void OnLoad(System.Collections.Generic.Dictionary<string, object> data)
        {
            base.OnLoad(data);

            // This local map shadows the field and travels in data under "cache_by_entity"; it
            // becomes active only when OnStart reads it back.
            Dictionary<string, string> innerHash = new Dictionary<string, string>(cache_by_name.Count);
            SortedList<string, List<string>> cache_by_entity = new SortedList<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> pair in cache_by_name)
            {
                innerHash.Add(pair.Key, DateTime.UtcNow.Ticks.ToString("X8"));

                foreach (string entityName in pair.Value)
                {
                    List<string> depended_caches;
                    // For the schedule cache, each of its five entities maps to ["schedule"], and
                    // the Contains check keeps a cache from appearing twice for one entity.
                    if (!cache_by_entity.TryGetValue(entityName, out depended_caches))
                    {
                        depended_caches = new List<string>();
                        depended_caches.Add(pair.Key);
                        cache_by_entity.Add(entityName, depended_caches);
                    }
                    else
                        if (!depended_caches.Contains(pair.Key))
                            depended_caches.Add(pair.Key);
                }
            }

            SetInnerHashtable(data, innerHash);
            data["cache_by_entity"] = cache_by_entity;
        }

        protected override void OnStart(System.Collections.Generic.Dictionary<string, object> data)
        {
            base.OnStart(data);

            // The cast requires OnLoad to have stored the map under this key in the same data
            // dictionary.
            cache_by_entity = (SortedList<string, List<string>>)data["cache_by_entity"];
        }

        protected override void OnUnload()
        {
            base.OnUnload();

            cache_by_entity.Clear();
            cache_by_entity = null;
        }
    }	
}
