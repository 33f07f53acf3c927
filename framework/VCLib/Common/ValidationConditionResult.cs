using System;

namespace VCLib.Common
{
	/// <summary>
	/// One result of the user validation of an object (a condition set up by the users that the object did not
	/// meet): what the condition checks and the message it gives. Processes hand a list of them back under
	/// RETURNED_USER_VALIDATION_RESULT; an Error result blocks the action, others are shown only.
	/// </summary>
	[Serializable]
	public class ValidationConditionResult
	{
		/// <summary>How a result weighs.</summary>
		public enum ResultType
		{
			Error
		}

		public ResultType Type { get; set; }

		/// <summary>The description of the condition.</summary>
		public string ErrorDescription { get; set; }

		/// <summary>The message of the condition for this object.</summary>
		public string ErrorText { get; set; }
	}
}
