using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;

namespace VCLib.Processes
{
	/// <summary>
	/// The validation of an object (process ValidateObjectProcess, served by ValidateObjectHandler where it runs): with
	/// validateReqiuredAttrs the object's own checks (its required attributes and its entity's rules, BaseObject.Validate)
	/// give a ValidationConditionResult each; the results come back under RETURNED_USER_VALIDATION_RESULT. The conditions
	/// that users set up for the user validation are kept nowhere in the tree, so no such condition is checked.
	/// </summary>
	public static class ValidateObjectProcess
	{
		public const string Name = "ValidateObjectProcess";
		public const string ResultKey = "RETURNED_USER_VALIDATION_RESULT";
		public const string ValidateRequiredAttributesParameter = "ValidateRequiredAttributes";
		public const string ValidateAllOnServerParameter = "ValidateAllOnServer";
		public const string ResultsDataValue = "Results";

		/// <summary>
		/// The process for obj in the form context context; results (if any) come first in the returned list. It runs on
		/// the client unless validateAllOnServer; owner is the form that asks.
		/// </summary>
		public static Process Create(BaseObject obj, string context, List<ValidationConditionResult> results = null,
			bool validateReqiuredAttrs = false, bool validateAllOnServer = false, object owner = null)
		{
			var process = new Process(Name, obj) { SendOnServer = validateAllOnServer };
			process.SetParameterValue("Context", context);
			process.SetParameterValue(ValidateRequiredAttributesParameter, validateReqiuredAttrs);
			process.SetParameterValue(ValidateAllOnServerParameter, validateAllOnServer);
			if (results != null)
				process.SetDataValue(ResultsDataValue, results);
			if (owner != null)
				process.SetDataValue(PriteTra.Processes.UI.OpenFormProcess.Owner, owner);
			return process;
		}

		/// <summary>
		/// Runs the validation of obj and gives its results (empty when the object meets every check).
		/// </summary>
		public static List<ValidationConditionResult> Run(BaseObject obj, string context, List<ValidationConditionResult> results = null,
			bool validateReqiuredAttrs = false, bool validateAllOnServer = false, object owner = null)
		{
			var process = Create(obj, context, results, validateReqiuredAttrs, validateAllOnServer, owner);
			return process.Run()[ResultKey] as List<ValidationConditionResult> ?? new List<ValidationConditionResult>();
		}
	}
}
