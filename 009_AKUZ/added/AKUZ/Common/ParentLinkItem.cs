using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Common
{
	/// <summary>
	/// A link attribute of an import: the column holds the key of the linked object, which is looked up in a
	/// storage (usually the Objects of the import that ran before, or a BaseObjectStorage read for it). An empty cell
	/// or a key the storage lacks gives no link; with requiredText either stops the import with that text.
	/// </summary>
	public class ParentLinkItem<TKey, T> : LinkItem where T : BaseObject
	{
		readonly BaseObjectStorage<TKey, T> objects;
		readonly string requiredText;

		public ParentLinkItem(StepString step, object column, BaseObjectStorage<TKey, T> objects)
			: this(step, column, objects, null)
		{ }

		public ParentLinkItem(StepString step, object column, BaseObjectStorage<TKey, T> objects, string requiredText)
			: base(step, column)
		{
			if (objects == null)
				throw new ArgumentNullException("objects");
			this.objects = objects;
			this.requiredText = requiredText;
		}

		/// <summary>The objects the keys are looked up in.</summary>
		public BaseObjectStorage<TKey, T> Objects
		{
			get { return objects; }
		}

		public override object GetValue(DataRow row)
		{
			object cell = base.GetValue(row);
			T value = cell == null ? null : GetValue(ToKey<TKey>(cell));
			if (value == null && requiredText != null)
				throw new Exception(requiredText + (cell == null ? string.Empty : " (" + cell + ")"));
			return value;
		}

		/// <summary>The object with the key, or null.</summary>
		protected virtual T GetValue(TKey key)
		{
			T value;
			return key != null && objects.TryGetValue(key, out value) ? value : null;
		}
	}
}
