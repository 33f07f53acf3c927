namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of an X-ray study (X_RAY_ADD_INFO.XRayType) that XRayDiagnosticsClientModule presets from the research's
	/// code: the values are those XRayAddInfoForm.SetXRayTypeFromResearch gives for the same codes (1 -> 0, 2 -> 1).
	/// </summary>
	public enum XRayType
	{
		/// <summary>With contrast.</summary>
		Contrast = 0,

		/// <summary>Without contrast.</summary>
		NonContrast = 1,
	}
}
