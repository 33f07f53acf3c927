using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type int.
	/// </summary>
	[Serializable]
	public class IntField : ObjectField_<int>
	{
		public IntField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The field's value, as the files read a field where an int is wanted; a field without a value cannot be read so.
		/// </summary>
		public static implicit operator int(IntField field)
		{
			if (field == null || field.IsNull)
				throw new InvalidCastException("The int field " + (field == null ? "" : field.Name) + " has no value.");
			return field.Value;
		}
	}
}
