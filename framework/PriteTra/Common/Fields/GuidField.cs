using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type Guid.
	/// </summary>
	[Serializable]
	public class GuidField : ObjectField_<Guid>
	{
		public GuidField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The field's value, as the files read a field where a Guid is wanted; a field without a value cannot be read so.
		/// </summary>
		public static implicit operator Guid(GuidField field)
		{
			if (field == null || field.IsNull)
				throw new InvalidCastException("The guid field " + (field == null ? "" : field.Name) + " has no value.");
			return field.Value;
		}
	}
}
