using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;
using VCLib.Common;

namespace PriteTra.Common.Holders
{
	/// <summary>
	/// A cache of the stored objects of one entity (storedEntity) by a key (GetHashKey), read at start with the
	/// attributes of GetRequiredAttributes and the condition of GetCriteria, and kept current by the saves and
	/// deletes of the entity that the holder observes.
	/// </summary>
	public abstract class BaseObjectHolder<TKey, TEntity> : CachedDataHolder<TKey, TEntity>
		where TEntity : BaseObject
	{
		private const string DataKey = "BaseObjectHolder.objects";

		protected string storedEntity;

		protected RefreshMode refreshMode = RefreshMode.UseSavedObject;

		/// <summary>
		/// Whether the holder's query may read through a temporary table (Query.TempTableMode).
		/// </summary>
		protected bool TempTableMode { get; set; }

		protected virtual PathsCollection GetRequiredAttributes()
		{
			return new PathsCollection();
		}

		protected abstract TKey GetHashKey(TEntity obj);

		/// <summary>
		/// The condition of the objects to cache: none here (all of them); a holder adds its criteria to it.
		/// </summary>
		protected virtual Criteria GetCriteria()
		{
			return new Criteria();
		}

		/// <summary>
		/// Puts a saved object into the cache; returns the object cached (a holder that overrides it keeps working
		/// with that one).
		/// </summary>
		protected virtual TEntity OnBaseObjectSave(TEntity obj)
		{
			var key = GetHashKey(obj);
			if (key != null)
				innerHashtable[key] = obj;
			return obj;
		}

		protected virtual void OnBaseObjectDelete(TEntity obj)
		{
			var key = GetHashKey(obj);
			if (key != null)
				innerHashtable.Remove(key);
		}

		public override List<ProcessKey> GetNotifyKeys()
		{
			var keys = base.GetNotifyKeys();
			if (!string.IsNullOrEmpty(storedEntity))
			{
				keys.Add(new ProcessKey(Processes.LowLevel.KernelInsertProcess.KERNEL_INSERT, storedEntity));
				keys.Add(new ProcessKey(Processes.LowLevel.KernelUpdateProcess.KERNEL_UPDATE, storedEntity));
				keys.Add(new ProcessKey(Processes.LowLevel.KernelDeleteProcess.KERNEL_DELETE, storedEntity));
			}
			return keys;
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			base.Notify(stage, process, processOutput);
			var obj = process.Object as TEntity;
			if (stage != NotifyStage.AfterCommit || obj == null || refreshMode == RefreshMode.Never)
				return;
			if (refreshMode == RefreshMode.Reload)
			{
				if (CI != null)
					CI.Refresh();
				return;
			}
			AcquireWriterLock();
			try
			{
				if (process.Name == Processes.LowLevel.KernelDeleteProcess.KERNEL_DELETE)
					OnBaseObjectDelete(obj);
				else
				{
					if (refreshMode == RefreshMode.LoadFromDb)
					{
						var query = new Query(obj.DataName, new Criterion(new StepString(obj.Description.PrimaryKey.Name), new ConstOperand(obj.PrimaryKey)));
						query.ReturnAttributes = GetRequiredAttributes();
						var fresh = query.Run().OfType<TEntity>().FirstOrDefault();
						if (fresh != null)
							obj = fresh;
					}
					OnBaseObjectSave(obj);
				}
				OnPostNotify(stage, process, processOutput);
			}
			finally
			{
				ReleaseWriterLock();
			}
		}

		/// <summary>
		/// After a save or delete of the entity went into the cache (under the writer lock): a holder refreshes what
		/// it keeps beside the cache.
		/// </summary>
		protected virtual void OnPostNotify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
		}

		/// <summary>
		/// Reads the objects the holder caches: the stored objects of storedEntity that GetCriteria keeps, with the
		/// attributes of GetRequiredAttributes. A holder that gets its objects elsewhere (a client asking the
		/// server) overrides it.
		/// </summary>
		protected virtual QueryResult QueryData()
		{
			var query = new Query(storedEntity, GetCriteria());
			query.ReturnAttributes = GetRequiredAttributes();
			query.TempTableMode = TempTableMode;
			return query.Run();
		}

		protected override void OnLoad(Dictionary<string, object> data)
		{
			base.OnLoad(data);
			var result = QueryData();
			data[DataKey] = result == null ? new List<TEntity>() : result.OfType<TEntity>().ToList();
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			if (data == null || !data.ContainsKey(DataKey))
				return;
			innerHashtable = KeyLoaded(data, false);
		}

		private IDictionary<TKey, TEntity> KeyLoaded(Dictionary<string, object> data, bool clone)
		{
			object loaded;
			if (data == null || !data.TryGetValue(DataKey, out loaded))
				return GetDictionary(0);
			var list = (List<TEntity>)loaded;
			var table = GetDictionary(list.Count);
			foreach (var obj in list)
			{
				var key = GetHashKey(obj);
				if (key == null)
					continue;
				TEntity earlier;
				if (table.TryGetValue(key, out earlier))
					ResolveDuplicateObject(earlier, obj, key);
				table[key] = clone ? (TEntity)obj.Clone() : obj;
			}
			return table;
		}

		/// <summary>
		/// The dictionary the cache is kept in (a holder may keep it sorted, or compare keys its own way).
		/// </summary>
		protected virtual IDictionary<TKey, TEntity> GetDictionary(int capacity)
		{
			return new Dictionary<TKey, TEntity>(capacity);
		}

		/// <summary>
		/// Told, while the cache is built, that an object read (duplicate) has the key of one read before it (source);
		/// the later one takes the key. Nothing here.
		/// </summary>
		protected virtual void ResolveDuplicateObject(BaseObject source, BaseObject duplicate, TKey key)
		{
		}

		/// <summary>
		/// In OnLoad (after base.OnLoad): the objects just read, keyed as the cache will be (OnStart makes them the
		/// cache); with clone, copies (BaseObject.Clone), as GetValue gives.
		/// </summary>
		protected IDictionary<TKey, TEntity> GetInnerHashtable(Dictionary<string, object> data, bool clone)
		{
			return KeyLoaded(data, clone);
		}

		protected override void OnUnload()
		{
			base.OnUnload();
			innerHashtable = GetDictionary(0);
		}

		public IDictionary<TKey, TEntity> GetInnerHashtable()
		{
			return innerHashtable;
		}

		/// <summary>
		/// The object of the key, null when there is none; with clone a copy (BaseObject.Clone) that the caller may
		/// change without changing the cache.
		/// </summary>
		public TEntity GetValue(TKey key, bool clone = false)
		{
			TEntity value;
			if (!TryGetValue(key, out value) || !clone)
				return value;
			return (TEntity)value.Clone();
		}

		public bool Contains(TKey key)
		{
			TEntity value;
			return TryGetValue(key, out value);
		}

		public TEntity this[TKey key]
		{
			get
			{
				TEntity value;
				return TryGetValue(key, out value) ? value : null;
			}
		}
	}
}
