namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped HOSPITALIZATION_REFERRAL: the named Status code that HospitalizationReferalFormUZ tests.
	/// </summary>
	public partial class HOSPITALIZATION_REFERRAL
	{
		/// <summary>
		/// Named codes of the Status list (_Status).
		/// </summary>
		public enum ReferralStatus
		{
			/// <summary>The referral has come into force (_Status._ВступилВДействие); the form keeps it editable. The code is
			/// ours: the tree names it nowhere else.</summary>
			Vac = _Status._ВступилВДействие
		}
	}
}
