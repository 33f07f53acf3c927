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

		public static BaseObjectStorage<TKey, T> Create(StepString key, PathsCollection fetch, ICriterion condition, Apartment apartment, IObjectDescription description)
		{
			string entity = description != null ? description.Name : ObjectDescriptionBuilder.GetEntityName(typeof(T));
			var query = new Query(entity, condition);
			var attributes = new PathsCollection(key);
			if (fetch != null)
				attributes.Add(fetch);
			query.ReturnAttributes = attributes;
			if (apartment != null)
				query.Apartment = apartment;
			var storage = new BaseObjectStorage<TKey, T>();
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
