namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the relationship list (enum holder "Filiation") that OMSPolicyForm looks up: 1 father, 2 mother, as
	/// MedicalCertificateForm.5 reads them.
	/// </summary>
	public static class Filiations
	{
		public const int Father = 1;
		public const int Mother = 2;
	}
}
