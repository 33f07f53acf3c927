using System;

namespace PriteTra.UI
{
	/// <summary>
	/// Marks a data form as the component form of an entity: Caption is how the form is offered (as a link) where
	/// the entity's objects are edited, Entity the entity's name without its domain, Description what the form is for.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class DbcHyperlinkFormAttribute : Attribute
	{
		public DbcHyperlinkFormAttribute(string caption)
		{
			Caption = caption;
		}

		public string Caption { get; private set; }

		public string Entity { get; set; }

		public string Description { get; set; }
	}
}
