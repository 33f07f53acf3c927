using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// A choice attribute (ch): an int code. The items are the int constants of the entity's nested class _{Name}
	/// (_Channel for Channel, in the entity class or a base); the text of an item is the [Description] of its
	/// constant, else its XML-doc summary when the documentation file of the entity assembly is beside it, else the
	/// code itself.
	/// </summary>
	public class ChoiceAttributeDescription : ReflectedValueAttributeDescription, IChoiceAttributeDescription
	{
		private readonly Type entityType;
		private SortedList<int, string> items;

		public ChoiceAttributeDescription(ReflectedObjectDescription owner, string name, Type fieldType, Type entityType)
			: base(owner, name, AttributeKind.Choice, fieldType)
		{
			this.entityType = entityType;
		}

		private SortedList<int, string> Items
		{
			get
			{
				if (items == null)
					items = LoadItems();
				return items;
			}
		}

		/// <summary>
		/// The items in the order of their codes, walked with MoveNext / Current or with foreach.
		/// </summary>
		public ChoicePairs Pairs
		{
			get { return new ChoicePairs(Items.GetEnumerator()); }
		}

		IEnumerator<KeyValuePair<int, string>> IChoiceAttribute.Pairs
		{
			get { return Pairs; }
		}

		public bool IsFlag
		{
			get { return Items.Count > 2 && Items.Keys.All(k => k > 0 && (k & (k - 1)) == 0); }
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public bool ContainsIndex(int index)
		{
			return Items.ContainsKey(index);
		}

		public string GetItemString(int index)
		{
			string text;
			return Items.TryGetValue(index, out text) ? text : index.ToString(CultureInfo.InvariantCulture);
		}

		public string GetString(int? value)
		{
			if (value == null)
				return string.Empty;
			string text;
			if (Items.TryGetValue(value.Value, out text))
				return text;
			if (IsFlag && value.Value > 0)
			{
				var parts = Items.Where(p => (value.Value & p.Key) != 0).ToList();
				if (parts.Sum(p => p.Key) == value.Value)
					return string.Join(", ", parts.Select(p => p.Value));
			}
			return value.Value.ToString(CultureInfo.InvariantCulture);
		}

		private SortedList<int, string> LoadItems()
		{
			var result = new SortedList<int, string>();
			for (var t = entityType; t != null && t != typeof(object); t = t.BaseType)
			{
				var nested = t.GetNestedType("_" + Name, BindingFlags.Public | BindingFlags.NonPublic);
				if (nested == null)
					continue;
				foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
				{
					if (!field.IsLiteral || field.FieldType != typeof(int))
						continue;
					var code = (int)field.GetRawConstantValue();
					if (!result.ContainsKey(code))
						result.Add(code, TextOf(field) ?? code.ToString(CultureInfo.InvariantCulture));
				}
				break;
			}
			return result;
		}

		private static string TextOf(FieldInfo field)
		{
			var own = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			if (own != null)
				return own.Description;
			var component = (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
			if (component != null)
				return component.Description;
			return XmlDocumentation.GetSummary(field);
		}
	}
}
