namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the patient's document kind (the "DocType" enum of the EnumHolder) that FindMseReferralCardForm uses, as
	/// the server's export to ASULON maps them: 2 the passport of a citizen of Russia, 8 the certificate of release from
	/// a place of confinement.
	/// </summary>
	public enum DOC_TYPE_Values
	{
		RF = 2,
		Spravka = 8
	}
}
