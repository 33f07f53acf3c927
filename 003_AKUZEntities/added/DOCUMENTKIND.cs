namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of medical documents by their code (IdEHR) in the federal reference book of document kinds
	/// (EHR_RUS_S2DLJAP3QT).
	/// </summary>
	public enum DOCUMENTKIND
	{
		/// <summary>
		/// Referral with a legal representative (the kind for which the referral's representative and
		/// identification document are checked).
		/// </summary>
		DOCUMENTKINDF002 = 207,
	}
}
