using System;

namespace PriteTra
{
	/// <summary>
	/// The situation of a validation (Validate, InternalValidate); subclassed by callers.
	/// </summary>
	[Serializable]
	public class ValidationContext : RequiredAttributeContext
	{
		/// <summary>
		/// The fields not modified are checked too (the framework's checks of the required attributes always check every
		/// field, modified or not).
		/// </summary>
		public bool ForceNotModifiedFields { get; set; }
	}
}
