/*
 * Gives the typed fields a Value of type T over the untyped GetValue and SetValue; ConvertValue
 * turns a read or given value into T.
 */
using System;
using System.Globalization;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type T; Value gives default(T) while the field is null.
	/// </summary>
	[Serializable]
	public abstract class ObjectField_<T> : ObjectField_
	{
		protected ObjectField_(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		public new T Value
		{
			get
			{
				var v = GetValue();
				// A null field reads as default(T), e.g. 0 for an IntField, so only IsNull tells
				// null from zero.
				return v == null ? default(T) : (T)v;
			}
			set { SetValue(value); }
		}

		protected override object ConvertValue(object newValue)
		{
			if (newValue == null || newValue is DBNull)
				return null;
			if (newValue is T)
				return newValue;
			var target = typeof(T);
			// A Guid comes as text or bytes; empty text gives null, not a parse error.
			if (target == typeof(Guid))
				return newValue is string s ? (s.Length == 0 ? (object)null : new Guid(s)) : new Guid((byte[])newValue);
			if (target == typeof(string))
				return Convert.ToString(newValue, CultureInfo.InvariantCulture);
			// The invariant culture reads "1.5" the same on every machine.
			return Convert.ChangeType(newValue, target, CultureInfo.InvariantCulture);
		}
	}
}
