namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of examination referral, by the examination-type code (EXAMINATION_TYPE.ExaminationType) that
	/// ExaminationBaseBuilder83 compares them with.
	/// </summary>
	public static class TipOfIssledref
	{
		/// <summary>Referral kind codes.</summary>
		public enum code
		{
			/// <summary>A simple referral: billed without the closing (shortest) service line. value ours: the tree gives none</summary>
			Простое_направление = 18,
		}
	}
}
