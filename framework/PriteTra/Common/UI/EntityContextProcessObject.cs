using System;

namespace PriteTra.Common.UI
{
	/// <summary>
	/// The object of a process about the objects of an entity in a context (the base of StandardListFormParameters):
	/// the entity's name and the context the forms opened from it open in.
	/// </summary>
	[Serializable]
	public class EntityContextProcessObject
	{
		/// <summary>The full name of the entity (e.g. "AKUZ.ENTRY_PRE").</summary>
		public string Entity { get; set; }

		/// <summary>
		/// Passed to the forms opened from the list.
		/// </summary>
		public string Context { get; set; }
	}
}
