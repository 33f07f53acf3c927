using System;
using System.Collections.Generic;
using PriteTra.Common;

namespace VCLib.Common.Holders
{
	/// <summary>
	/// The server's short-lived store of objects between two calls of one user (RegistrationEntryHolder keeps an entry
	/// for a minute between the two stages of opening it): an object by key and user until a time; after that time, or
	/// for another user, it is not there.
	/// </summary>
	public class TemporaryStorageHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "TemporaryStorageHolder");

		private readonly Dictionary<string, KeyValuePair<BaseObject, DateTime>> items = new Dictionary<string, KeyValuePair<BaseObject, DateTime>>();

		/// <summary>
		/// Keeps the object under the key for the user until the time (local time of the server), in place of
		/// what was there.
		/// </summary>
		public void Add(string key, BaseObject obj, DateTime expires, Guid userId)
		{
			lock (items)
			{
				RemoveExpired();
				items[userId + "|" + key] = new KeyValuePair<BaseObject, DateTime>(obj, expires);
			}
		}

		/// <summary>
		/// The object kept under the key for the user; null when there is none or its time has passed.
		/// </summary>
		public BaseObject GetBaseObject(string key, Guid userId)
		{
			lock (items)
			{
				RemoveExpired();
				KeyValuePair<BaseObject, DateTime> item;
				return items.TryGetValue(userId + "|" + key, out item) ? item.Key : null;
			}
		}

		private void RemoveExpired()
		{
			var now = DateTime.Now;
			var expired = new List<string>();
			foreach (var item in items)
			{
				if (item.Value.Value <= now)
					expired.Add(item.Key);
			}
			foreach (var key in expired)
				items.Remove(key);
		}
	}
}
