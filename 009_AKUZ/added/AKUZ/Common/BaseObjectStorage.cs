using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Common
{
	/// <summary>
	/// The stored objects of an entity by the value of one attribute (a code, a number), read at once for an import
	/// to find the objects its rows name; an object whose key is empty is left out, of two with one key the first
	/// read is kept. Objects that the import creates are added to it.
	/// </summary>
	public class BaseObjectStorage<TKey, T> : SortedList<TKey, T> where T : BaseObject
	{
		StepString key;

		/// <summary>
		/// The apartment the objects were read into; an import that links to them makes its objects there.
		/// </summary>
		public Apartment Apartment { get; private set; }

		/// <summary>
		/// Adds an object (one the import created) under the value of its key attribute; one with an empty key or a key
		/// already held is left out, as when the storage is read.
		/// </summary>
		public void Add(T obj)
		{
			object value = obj.GetAttribute(key);
			if (value == null || ContainsKey((TKey)value))
				return;
			Add((TKey)value, obj);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key)
		{
			return Create(key, null, null, null, null);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch)
		{
			return Create(key, fetch, null, null, null);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch, ICriterion condition)
		{
			return Create(key, fetch, condition, null, null);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch, IObjectDescription description)
		{
			return Create(key, fetch, null, null, description);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch, Apartment apartment, IObjectDescription description)
		{
			return Create(key, fetch, null, apartment, description);
		}

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch, ICriterion condition, Apartment apartment, IObjectDescription description)
		{
			string entity = description != null ? description.Name : ObjectDescriptionBuilder.GetEntityName(typeof(T));
			var query = new Query(entity, condition);
			var attributes = new PathsCollection(key);
			if (fetch != null)
				attributes.Add(fetch);
			query.ReturnAttributes = attributes;
			query.Apartment = apartment ?? new Apartment();
			var storage = new BaseObjectStorage<TKey, T> { key = key, Apartment = query.Apartment };
			foreach (BaseObject obj in query.Run())
			{
				object value = obj.GetAttribute(key);
				if (value == null || storage.ContainsKey((TKey)value))
					continue;
				storage.Add((TKey)value, (T)obj);
			}
			return storage;
		}
	}
}
