using System;

namespace PriteTra.UI
{
	/// <summary>
	/// Marks a data form as the bricklet (the part form placed inside a document form) of an entity class:
	/// [FormBricklet(typeof(CDA_SECTION_SKIN))] on the form that edits that section.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class FormBrickletAttribute : Attribute
	{
		public FormBrickletAttribute(Type entityType)
		{
			EntityType = entityType;
		}

		/// <summary>The entity class the form edits.</summary>
		public Type EntityType { get; private set; }
	}
}
