using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The dotted path of attributes, entities and forms by which the client reaches the form of a child list
	/// from its document (e.g. "Owner.Card.CDA_DOCUMENT.Section.SectionForm.ENTITY").
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class PathFormAttribute : Attribute
	{
		public PathFormAttribute(string path)
		{
			Path = path;
		}

		public string Path { get; private set; }
	}
}
