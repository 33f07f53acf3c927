using System;

namespace PriteTra
{
	/// <summary>
	/// The situation for which required attributes are asked (GetRequiredAttributes); subclassed by callers.
	/// </summary>
	[Serializable]
	public class RequiredAttributeContext
	{
		/// <summary>
		/// A name for the situation, e.g. the process that saves.
		/// </summary>
		public string Context { get; set; }
	}
}
