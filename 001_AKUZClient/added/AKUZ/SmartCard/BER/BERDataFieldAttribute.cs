using System;
using System.Reflection;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// Maps a property to a BER-TLV item with this tag (number Identifier, class Type). FieldIndex
	/// orders the items of the enclosing object; an item that is not IsRequired may be missing. The
	/// derived attributes convert the value bytes to and from the property's type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public abstract class BERDataFieldAttribute : Attribute
	{
		protected BERDataFieldAttribute(int identifier)
		{
			Identifier = identifier;
			Type = BERTagType.Application;
			IsRequired = true;
		}

		public int Identifier { get; private set; }

		public BERTagType Type { get; set; }

		public bool IsRequired { get; set; }

		public int FieldIndex { get; set; }

		/// <summary>
		/// Whether the item holds other items (the constructed bit of the tag).
		/// </summary>
		protected virtual bool IsConstructed
		{
			get { return false; }
		}

		/// <summary>
		/// The item for a property value; null when the value is null. A special encoding rule
		/// gives the value bytes itself, by the method it names on the object that holds the
		/// property.
		/// </summary>
		public virtual BERObject Pack(object value, BERDataFieldSpecialEncdoingRuleAttribute rule)
		{
			if (value == null)
				return null;
			CByte bytes = rule != null ? rule.Encode() : Encode(value);
			if (bytes == null)
				return null;
			BERObject result = new BERObject();
			result.Tag = new BERTag { Type = Type, IsConstructed = IsConstructed, Identifier = Identifier };
			result.Data = bytes;
			return result;
		}

		/// <summary>
		/// Reads the item at index when its tag is this field's tag and moves index past it;
		/// otherwise gives null and leaves index where it is (the field is absent).
		/// </summary>
		public virtual BERObject Unpack(CByte data, ref int index)
		{
			if (data == null || index >= data.Length)
				return null;
			int peek = index;
			BERTag tag = BERTag.Parse(data, ref peek);
			if (tag.Identifier != Identifier || tag.Type != Type)
				return null;
			return BERObject.Parse(data, ref index);
		}

		/// <summary>
		/// The property value of an item read by Unpack.
		/// </summary>
		public virtual object GetValue(PropertyInfo property, BERObject instance)
		{
			if (instance == null)
				return null;
			Type type = property != null ? property.PropertyType : typeof(byte[]);
			return Decode(instance.Data, Nullable.GetUnderlyingType(type) ?? type);
		}

		protected abstract CByte Encode(object value);

		protected abstract object Decode(CByte data, Type type);
	}
}
