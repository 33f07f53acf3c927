using System;

namespace PriteTra
{
	/// <summary>
	/// The situation in which the client asks an object for its styles (GetStyle): the attributes GetStyle reads
	/// are asked with it from GetRequiredAttributes, so that the list fetches them.
	/// </summary>
	[Serializable]
	public class StyleContext : RequiredAttributeContext
	{
		/// <summary>
		/// The kind of style asked for (e.g. "COLOR_TYPE"), as GetStyle gets it.
		/// </summary>
		public string StyleType { get; set; }
	}
}
