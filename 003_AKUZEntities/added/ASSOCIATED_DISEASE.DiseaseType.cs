namespace AKUZ.Entities
{
	/// <summary>
	/// The kinds of an associated disease (TypeDisease): 0 an accompanying disease, 1 a complication
	/// (MedicalcardRegistrationForm makes type 0 an associated and type 1 a complication diagnosis).
	/// </summary>
	public partial class ASSOCIATED_DISEASE
	{
		public enum ASSOCIATED_DISEASE_TYPE
		{
			Accompanying = _TypeDisease._0,
			Complication = _TypeDisease._1
		}
	}
}
