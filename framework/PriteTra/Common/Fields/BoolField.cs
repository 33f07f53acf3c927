using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type bool.
	/// </summary>
	[Serializable]
	public class BoolField : ObjectField_<bool>
	{
		public BoolField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The flag's value; a field without a value (or no field) reads as false.
		/// </summary>
		public static explicit operator bool(BoolField field)
		{
			return field != null && !field.IsNull && field.Value;
		}

		/// <summary>
		/// The field's value, as the files read a field where a bool? is wanted (DataObject.SetBool); null without a value.
		/// </summary>
		public static implicit operator bool?(BoolField field)
		{
			return (object)field == null || field.IsNull ? (bool?)null : field.Value;
		}
	}
}
