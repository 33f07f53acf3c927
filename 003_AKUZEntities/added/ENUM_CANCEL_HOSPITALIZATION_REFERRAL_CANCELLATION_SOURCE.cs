namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of CANCEL_HOSPITALIZATION_REFERRAL.CancellationSource as FastHospitalisationCreaterNextForm sets them.
	/// </summary>
	public enum ENUM_CANCEL_HOSPITALIZATION_REFERRAL_CANCELLATION_SOURCE
	{
		/// <summary>Cancelled from the referral's own form: 1, the code the other client forms that cancel a referral
		/// write (HospitalizationReferralForm, HospitalizationReferralFastForm, DivisionDayOperationPlanForm).</summary>
		Unign = CANCEL_HOSPITALIZATION_REFERRAL._CancellationSource._1
	}
}
