using System.Collections.Generic;
using VCLib.Common;

namespace PriteTra.Common
{
	/// <summary>
	/// A holder of a dictionary: OnLoad fills it aside (SetInnerHashtable), OnStart swaps it in.
	/// </summary>
	public abstract class CachedDataHolder<TKey, TValue> : HolderBase
	{
		private const string DataKey = "CachedDataHolder.innerHashtable";

		protected IDictionary<TKey, TValue> innerHashtable = new Dictionary<TKey, TValue>();

		/// <summary>
		/// Puts a dictionary made in OnLoad into the load data; OnStart makes it the live one.
		/// </summary>
		protected void SetInnerHashtable(Dictionary<string, object> data, IDictionary<TKey, TValue> dictionary)
		{
			data[DataKey] = dictionary;
		}

		protected override void OnStart(Dictionary<string, object> data)
		{
			base.OnStart(data);
			object loaded;
			if (data != null && data.TryGetValue(DataKey, out loaded) && loaded is IDictionary<TKey, TValue>)
				innerHashtable = (IDictionary<TKey, TValue>)loaded;
		}

		protected override void OnUnload()
		{
			base.OnUnload();
			innerHashtable = new Dictionary<TKey, TValue>();
		}

		/// <summary>
		/// The cached values (a copy, taken under the reader lock).
		/// </summary>
		public TValue[] GetValues()
		{
			AcquireReaderLock();
			try
			{
				return new List<TValue>(innerHashtable.Values).ToArray();
			}
			finally
			{
				ReleaseReaderLock();
			}
		}

		/// <summary>
		/// The cached keys with their values (a copy, taken under the reader lock).
		/// </summary>
		public KeyValuePair<TKey, TValue>[] GetPairs()
		{
			AcquireReaderLock();
			try
			{
				return new List<KeyValuePair<TKey, TValue>>(innerHashtable).ToArray();
			}
			finally
			{
				ReleaseReaderLock();
			}
		}

		/// <summary>
		/// The number of cached values (under the reader lock).
		/// </summary>
		public int Count
		{
			get
			{
				AcquireReaderLock();
				try
				{
					return innerHashtable.Count;
				}
				finally
				{
					ReleaseReaderLock();
				}
			}
		}

		/// <summary>
		/// The value cached under key (under the reader lock); none (default) when nothing is cached under it, as a
		/// Hashtable answers.
		/// </summary>
		public TValue this[TKey key]
		{
			get
			{
				TValue value;
				return TryGetValue(key, out value) ? value : default(TValue);
			}
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			AcquireReaderLock();
			try
			{
				return innerHashtable.TryGetValue(key, out value);
			}
			finally
			{
				ReleaseReaderLock();
			}
		}
	}
}
