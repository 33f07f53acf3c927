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

		/// <summary>
		/// A validation context that a form configures for its own checks, named by Context (TestPersonalDeviceMeasurementForm:
		/// "TestMeasurementCtx", which PATIENT_MONITORING_PROGRAM_DEVICE_LINK tests); it validates as any ValidationContext.
		/// </summary>
		[Serializable]
		public class VCLibConfigValidationContext : ValidationContext
		{
		}
	}
}
