using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// The fields of an object, one per attribute of its description, by attribute name.
	/// </summary>
	[Serializable]
	public class FieldCollection : IEnumerable<IObjectField>
	{
		private readonly BaseObject owner;
		private readonly Dictionary<string, IObjectField> byName = new Dictionary<string, IObjectField>();
		private readonly List<IObjectField> items = new List<IObjectField>();

		public FieldCollection(BaseObject owner)
		{
			this.owner = owner;
			foreach (var attribute in owner.Description.Attributes)
			{
				var field = CreateField(owner, attribute);
				byName.Add(attribute.Name, field);
				items.Add(field);
			}
		}

		public IObjectField this[string name]
		{
			get
			{
				IObjectField field;
				if (name == null || !byName.TryGetValue(name, out field))
					throw new KeyNotFoundException("The entity " + owner.DataName + " has no attribute " + name + ".");
				return field;
			}
		}

		public IObjectField this[StepString step]
		{
			get { return this[step.Name]; }
		}

		/// <summary>The field at the position of the step (StepInt) among the entity's attributes.</summary>
		public IObjectField this[StepInt step]
		{
			get
			{
				if (step.Index >= items.Count)
					throw new KeyNotFoundException("The entity " + owner.DataName + " has no attribute " + step.Name + ".");
				return items[step.Index];
			}
		}

		public IObjectField this[IAttributeDescription attribute]
		{
			get { return this[attribute.Name]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public bool Contains(string name)
		{
			return byName.ContainsKey(name);
		}

		/// <summary>
		/// The field of the attribute of that name, or false when the entity has no such attribute.
		/// </summary>
		public bool TryGetField(string name, out IObjectField field)
		{
			field = null;
			return name != null && byName.TryGetValue(name, out field);
		}

		/// <summary>
		/// The fields by attribute name as a dictionary; it holds the same field objects, so a value set through it
		/// is set on the object.
		/// </summary>
		public static explicit operator Dictionary<string, Field>(FieldCollection fields)
		{
			var result = new Dictionary<string, Field>(fields.items.Count);
			foreach (var field in fields.items)
				result.Add(field.Name, (Field)field);
			return result;
		}

		private static IObjectField CreateField(BaseObject owner, IAttributeDescription attribute)
		{
			if (attribute.IsParent)
				return new ParentField(owner, attribute);
			if (attribute.IsLink)
				return new LinkField(owner, attribute);
			if (attribute.IsChild)
				return new ChildList(owner, attribute);
			var type = ((ReflectedAttributeDescription)attribute).FieldType;
			return (IObjectField)Activator.CreateInstance(type, owner, attribute);
		}

		public IEnumerator<IObjectField> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
