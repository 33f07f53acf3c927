using System;
using System.Collections;
using System.Collections.ObjectModel;
using PriteTra.Description;

namespace VCLib.Common
{
	/// <summary>
	/// The keys of changed objects of one entity, e.g. new KernelObject(description.PrimaryKey) { bo.PrimaryKey },
	/// put into KernelObjects under the entity's name (the key attribute's Owner). A list of keys added as one
	/// item adds each of its keys.
	/// </summary>
	[Serializable]
	public class KernelObject : Collection<object>
	{
		[NonSerialized]
		private readonly IValueAttributeDescription keyAttribute;

		public KernelObject(IValueAttributeDescription keyAttribute)
		{
			if (keyAttribute == null)
				throw new ArgumentNullException("keyAttribute");
			this.keyAttribute = keyAttribute;
			EntityName = keyAttribute.Owner == null ? null : keyAttribute.Owner.Name;
		}

		/// <summary>The key attribute the values are of.</summary>
		public IValueAttributeDescription KeyAttribute
		{
			get { return keyAttribute; }
		}

		/// <summary>The name of the entity the keys are of.</summary>
		public string EntityName { get; private set; }

		protected override void InsertItem(int index, object item)
		{
			var keys = item as IEnumerable;
			if (keys != null && !(item is string) && !(item is byte[]))
			{
				foreach (var key in keys)
					InsertItem(index++, key);
				return;
			}
			base.InsertItem(index, item);
		}
	}
}
