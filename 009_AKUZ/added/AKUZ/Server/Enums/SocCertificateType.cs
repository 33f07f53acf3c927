namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of a patient's certificate (PATIENT_REFERENCE.TypeOfReference, codes 0..4) named by the milk kitchen
	/// export.
	/// </summary>
	public enum SocCertificateType
	{
		/// <summary>A social certificate (the right to free milk kitchen products). Value ours: the tree gives
		/// none.</summary>
		socCertificate = 1
	}
}
