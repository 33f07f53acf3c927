using System;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// A one-to-one back-link (l attribute): the one object of the related entity whose parent link points to the
	/// owner (a card note's CdaDocument); not a column.
	/// </summary>
	public class LinkAttributeDescription : ReflectedChildAttributeDescription
	{
		public LinkAttributeDescription(ReflectedObjectDescription owner, string name, Type relatedType)
			: base(owner, name, AttributeKind.Link, relatedType)
		{
		}
	}
}
