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
	}
}
