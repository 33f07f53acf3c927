using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type decimal.
	/// </summary>
	[Serializable]
	public class DecimalField : ObjectField_<decimal>
	{
		public DecimalField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The field's value, as the files read a field where a decimal? is wanted (DataObject.SetDecimal); null without a value.
		/// </summary>
		public static implicit operator decimal?(DecimalField field)
		{
			return (object)field == null || field.IsNull ? (decimal?)null : field.Value;
		}
	}
}
