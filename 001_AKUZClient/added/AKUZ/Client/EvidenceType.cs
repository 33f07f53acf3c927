namespace AKUZ.Client
{
	/// <summary>
	/// The kind of an issued death certificate form (PRINT_DEATH_CERTIFICATE_FORM.EvidenceType, codes 1..4 of
	/// _EvidenceType). Electronic and paper are codes 1 and 2: DeathCertificateForm re-enables printing for
	/// "1 || 2" where PerinatalDeathCertificateForm tests Electronic || Paper. Which of the two is 1: value ours, the
	/// tree gives none.
	/// </summary>
	public enum EvidenceType
	{
		/// <summary>Electronic form: code 1 (order of 1 and 2 ours).</summary>
		Electronic = 1,
		/// <summary>Paper form: code 2 (order of 1 and 2 ours).</summary>
		Paper = 2
	}
}
