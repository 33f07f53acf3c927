using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type string.
	/// </summary>
	[Serializable]
	public class StringField : ObjectField_<string>
	{
		public StringField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		public bool IsEmpty
		{
			get { return string.IsNullOrEmpty(Value); }
		}

		/// <summary>The length of the value, 0 when it is empty.</summary>
		public int Length
		{
			get { return Value == null ? 0 : Value.Length; }
		}

		/// <summary>
		/// The field's value, as the files read a field where a string is wanted (SetString, == "text"); null without a value.
		/// </summary>
		public static implicit operator string(StringField field)
		{
			return (object)field == null || field.IsNull ? null : field.Value;
		}
	}
}
