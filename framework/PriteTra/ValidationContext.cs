using System;

namespace PriteTra
{
	/// <summary>
	/// The situation of a validation (Validate, InternalValidate); subclassed by callers.
	/// </summary>
	[Serializable]
	public class ValidationContext : RequiredAttributeContext
	{
	}
}
