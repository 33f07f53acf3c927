using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.Description
{
	public static class AttributeDescriptionExtensions
	{
		extension(IAttributeDescription attribute)
		{
			/// <summary>
			/// The paths a calculated attribute is computed from: the required attributes of its entity, from which the
			/// entity computes it (fetch them with the object to read the attribute without another fetch); null for an
			/// attribute that is stored.
			/// </summary>
			public PathsCollection RequiredAttributes
			{
				get
				{
					if (attribute == null || !attribute.IsCalculating || attribute.Owner == null)
						return null;
					return BaseObject.GetRequiredAttributes(attribute.Owner, new RequiredAttributeContext());
				}
			}
		}
	}
}
