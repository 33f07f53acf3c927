using System;
using System.Collections.Generic;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// The objects a query returned, in order.
	/// </summary>
	[Serializable]
	public class QueryResult : List<BaseObject>
	{
		public QueryResult()
		{
		}

		public QueryResult(IEnumerable<BaseObject> objects)
			: base(objects)
		{
		}

		/// <summary>
		/// An empty result with room for capacity objects.
		/// </summary>
		public QueryResult(int capacity)
			: base(capacity)
		{
		}

		/// <summary>
		/// Adds the objects; with clone, copies of them (BaseObject.Clone), as a holder's GetValue(key, clone) gives.
		/// </summary>
		public void AddRange(IEnumerable<BaseObject> objects, bool clone)
		{
			foreach (BaseObject obj in objects)
				Add(clone && obj != null ? (BaseObject)obj.Clone() : obj);
		}

		/// <summary>
		/// Orders the objects by the values of the keys, ascending.
		/// </summary>
		public void Sort(LexemList keys)
		{
			Sort(keys, null);
		}

		/// <summary>
		/// Orders the objects by the values of the keys, the first key first; descending[i] reverses key i (missing
		/// entries are ascending). Equal objects keep their order; nulls come first.
		/// </summary>
		public void Sort(LexemList keys, IList<bool> descending)
		{
			if (keys == null || keys.Count == 0 || Count < 2)
				return;
			var sorted = new BaseObjectComparer(keys, descending).Order(this);
			Clear();
			AddRange(sorted);
		}

		/// <summary>
		/// The objects as a new list.
		/// </summary>
		public List<BaseObject> ToList()
		{
			return new List<BaseObject>(this);
		}

		/// <summary>
		/// The objects as a new list typed by their entity class (an object of another class throws).
		/// </summary>
		public List<T> ToList<T>() where T : BaseObject
		{
			return ConvertAll(o => (T)o);
		}

		/// <summary>
		/// The object of the result that is the same stored object as sample (BaseObject.EqualsTo); null if none.
		/// </summary>
		public BaseObject GetSuchObject(BaseObject sample)
		{
			return sample == null ? null : Find(o => o != null && o.EqualsTo(sample));
		}

		/// <summary>
		/// The first object of the result whose value at path is value (the same stored object for an object
		/// value, an equal value otherwise); null if none.
		/// </summary>
		public BaseObject GetSuchObject(object value, Path path)
		{
			return Find(o => o != null && BaseObject.SameValue(o.GetAttribute(path), value));
		}
	}
}
