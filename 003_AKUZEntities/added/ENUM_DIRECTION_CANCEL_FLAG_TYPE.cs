namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of HOSPITALIZATION_REFERRAL.CancelFlag as FastHospitalisationCreaterNextForm sets them.
	/// </summary>
	public enum ENUM_DIRECTION_CANCEL_FLAG_TYPE
	{
		/// <summary>The booking is cancelled (HOSPITALIZATION_REFERRAL._CancelFlag._ОтменаЗанятия).</summary>
		Canceled = HOSPITALIZATION_REFERRAL._CancelFlag._ОтменаЗанятия
	}
}
