using System;

namespace PriteTra
{
	/// <summary>
	/// The situation in which the client checks whether the commands of an object may run: the attributes the
	/// commands read are asked with it from GetRequiredAttributes.
	/// </summary>
	[Serializable]
	public class CommandValidationContext : ValidationContext
	{
		/// <summary>
		/// The entity whose commands are checked.
		/// </summary>
		public string Entity { get; set; }
	}
}
