namespace AKUZ.Entities
{
	public partial class OMS_POLICY
	{
		/// <summary>
		/// Policy forms (codes of PolicyForm, list _PolicyForm 1..4) that the registers treat apart. The hospital
		/// register maps forms 2 and 3 to VPOLIS 3 (unified form) and 4 to VPOLIS 2 (temporary certificate);
		/// Validate checks forms 2 and 3 as 16-digit unified numbers; Initialize starts new policies at form 2.
		/// </summary>
		public enum PolicyFormEnum
		{
			/// <summary>Policy of the unified form (code 2, the form new policies start with).</summary>
			Единого_образца = 2,

			/// <summary>Temporary certificate (code 4, VPOLIS 2 in the hospital register).</summary>
			Временный = 4,
		}

		/// <summary>
		/// Number lengths of the policy forms: a unified-form number has 16 characters (IsValidENP; the Renlelix
		/// register splits it 8 + 8), a temporary certificate 9 (split 3 + 6).
		/// </summary>
		public enum PolicyNumberLengthEnum
		{
			/// <summary>Unified-form policy number (16 characters).</summary>
			Single = 16,

			/// <summary>Temporary certificate number (9 characters).</summary>
			Temporary = 9,
		}
	}
}
