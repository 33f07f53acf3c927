namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the sex list (enum holder "Sex") that OMSPolicyForm looks up: 1 female, 2 male, as MedicalCertificateForm.5
	/// and ValuationObjects read them.
	/// </summary>
	public static class Sexs
	{
		public const int Female = 1;
		public const int Male = 2;
	}
}
