namespace PriteTra.Description
{
	/// <summary>
	/// The kind of value an attribute holds (IAttributeDescription.Type). Call sites spell the members many ways
	/// (Int, Int32, Boolean, Logical, Numeric ...); they are pointed at these.
	/// </summary>
	public enum DataType
	{
		String,
		Integer,
		Long,
		Decimal,
		DateTime,
		Guid,
		Bool,
		Binary,
		/// <summary>A parent link, child list or back-link: the value is an object.</summary>
		Reference,
		/// <summary>Integer by the name some callers use.</summary>
		Int32 = Integer,
		/// <summary>Bool by the name some callers use.</summary>
		Boolean = Bool,
		/// <summary>A floating-point value; no field class of the framework has it yet.</summary>
		Double = Reference + 1,
		/// <summary>An item of a choice attribute (a user query asks for a code of UserQueryOperand.ChoiceAttributeName).</summary>
		ChoiceList = Double + 1
	}
}
