using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A value that the entity's CalculateAttribute gives and no property types (WARRANTY_PROGRAM_GROUP.CurrentRatio2,
	/// a decimal): it holds the value as calculated.
	/// </summary>
	[Serializable]
	public class CalculatedField : ObjectField_
	{
		public CalculatedField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
