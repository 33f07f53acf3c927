using System;
using System.Collections.Generic;

namespace PriteTra.Threading
{
	/// <summary>
	/// A cache whose entries live until a time given when each is added (tokens of outside services, for example):
	/// an expired entry is no longer found, and the cache's own loop thread removes the expired entries. The owner
	/// starts the thread and hands it to its component's threads, which stop it with the component.
	/// </summary>
	public class AutoDeletedObjectsCache<TKey, TValue> : SafeLoopThread
	{
		private static readonly TimeSpan CleanPeriod = TimeSpan.FromMinutes(1);
		private readonly Dictionary<TKey, KeyValuePair<TValue, DateTime>> items = new Dictionary<TKey, KeyValuePair<TValue, DateTime>>();

		public AutoDeletedObjectsCache()
			: base("AutoDeletedObjectsCache")
		{
		}

		/// <summary>
		/// Adds the entry to live until removeTime (local time); false when the key is present and not expired.
		/// </summary>
		public bool TryAdd(TKey key, TValue value, DateTime removeTime)
		{
			lock (items)
			{
				KeyValuePair<TValue, DateTime> item;
				if (items.TryGetValue(key, out item) && item.Value > DateTime.Now)
					return false;
				items[key] = new KeyValuePair<TValue, DateTime>(value, removeTime);
				return true;
			}
		}

		/// <summary>
		/// The value of the key while it has not expired.
		/// </summary>
		public bool TryGetValue(TKey key, out TValue value)
		{
			lock (items)
			{
				KeyValuePair<TValue, DateTime> item;
				if (items.TryGetValue(key, out item) && item.Value > DateTime.Now)
				{
					value = item.Key;
					return true;
				}
				value = default(TValue);
				return false;
			}
		}

		/// <summary>
		/// The number of entries held, expired ones not yet removed included.
		/// </summary>
		public int Count
		{
			get
			{
				lock (items)
					return items.Count;
			}
		}

		/// <summary>
		/// Removes the expired entries.
		/// </summary>
		public void RemoveExpired()
		{
			var now = DateTime.Now;
			lock (items)
			{
				var expired = new List<TKey>();
				foreach (var pair in items)
					if (pair.Value.Value <= now)
						expired.Add(pair.Key);
				foreach (var key in expired)
					items.Remove(key);
			}
		}

		protected override bool Loop(out TimeSpan timeout)
		{
			RemoveExpired();
			timeout = CleanPeriod;
			return true;
		}
	}
}
