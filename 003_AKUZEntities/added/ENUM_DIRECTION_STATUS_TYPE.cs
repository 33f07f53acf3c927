namespace AKUZ.Entities
{
	/// <summary>
	/// Named codes of HOSPITALIZATION_REFERRAL.Status as FastHospitalisationCreaterNextForm tests them.
	/// </summary>
	public enum ENUM_DIRECTION_STATUS_TYPE
	{
		/// <summary>The referral has come into force (HOSPITALIZATION_REFERRAL._Status._ВступилВДействие).</summary>
		Performed = HOSPITALIZATION_REFERRAL._Status._ВступилВДействие
	}
}
