using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// A named list of DataObjects, the value of DataObject.SetList: bags (Add) or bare values (AddValue).
	/// </summary>
	[Serializable]
	public class DataObjectList : IEnumerable<DataObject>, PriteTra.Common.ISortable
	{
		private readonly List<DataObject> items = new List<DataObject>();

		public DataObjectList(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public int Count
		{
			get { return items.Count; }
		}

		public DataObject this[int index]
		{
			get { return items[index]; }
		}

		/// <summary>
		/// Appends a new bag of that name and gives it.
		/// </summary>
		public DataObject Add(string name = null)
		{
			var obj = DataObject.GetNewInstance(name);
			items.Add(obj);
			return obj;
		}

		/// <summary>
		/// Appends an item made by DataObject.GetNewValue (or any bag).
		/// </summary>
		public void AddValue(DataObject value)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			items.Add(value);
		}

		/// <summary>
		/// Appends the bag of a text that DataObject.Serialize made; an empty or unreadable text adds nothing.
		/// </summary>
		public void AddFromXml(string xml)
		{
			var obj = DataObject.Deserialize(xml);
			if (obj != null)
				items.Add(obj);
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		/// <summary>
		/// Orders the items by the values at the given paths (a path: the names of the values, through nested
		/// bags), the first path first; missing values come first. The order of equal items is kept.
		/// </summary>
		public void Sort(PriteTra.Expression.LexemList keys)
		{
			var sorted = items.Select((item, index) => new { item, index }).ToList();
			sorted.Sort((a, b) =>
			{
				foreach (var key in keys)
				{
					var result = System.Collections.Comparer.Default.Compare(ValueAt(a.item, key), ValueAt(b.item, key));
					if (result != 0)
						return result;
				}
				return a.index.CompareTo(b.index);
			});
			items.Clear();
			items.AddRange(sorted.Select(x => x.item));
		}

		private static object ValueAt(DataObject item, PriteTra.Expression.ILexem key)
		{
			var path = key as PriteTra.Expression.Path ?? new PriteTra.Expression.Path(key);
			object value = item;
			foreach (var step in path)
			{
				var bag = value as DataObject;
				if (bag == null)
					return null;
				value = bag.Get(step.Name);
			}
			return value;
		}

		public IEnumerator<DataObject> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
