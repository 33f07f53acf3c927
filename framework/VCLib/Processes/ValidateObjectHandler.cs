using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;

namespace VCLib.Processes
{
	/// <summary>
	/// Serves ValidateObjectProcess (the client and the server host register it): with the parameter
	/// ValidateRequiredAttributes the object's own checks (BaseObject.Validate) give a ValidationConditionResult (Error)
	/// per message, the attribute's caption as its description; the list goes to output[RETURNED_USER_VALIDATION_RESULT].
	/// </summary>
	public class ValidateObjectHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "ValidateObjectHandler");

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey> { new ProcessKey(ValidateObjectProcess.Name) };
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			var results = new List<ValidationConditionResult>();
			var given = process.GetDataValue(ValidateObjectProcess.ResultsDataValue) as List<ValidationConditionResult>;
			if (given != null)
				results.AddRange(given);
			var obj = process.Object as BaseObject;
			if (obj != null && process.GetParameterValue<bool>(ValidateObjectProcess.ValidateRequiredAttributesParameter))
			{
				foreach (var entry in obj.Validate())
				{
					foreach (var message in entry.Value)
					{
						var attribute = obj.Description != null && message.Key != null && obj.Description.Attributes.Contains(message.Key)
							? obj.Description.Attributes[message.Key] : null;
						results.Add(new ValidationConditionResult
						{
							Type = ValidationConditionResult.ResultType.Error,
							ErrorDescription = attribute != null && !string.IsNullOrEmpty(attribute.Description) ? attribute.Description : message.Key,
							ErrorText = message.Value
						});
					}
				}
			}
			processOutput[ValidateObjectProcess.ResultKey] = results;
			processOutput[process] = results;
		}
	}
}
