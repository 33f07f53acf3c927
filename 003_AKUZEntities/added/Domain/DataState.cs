namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the state of a recipe signature (RECIPE_SIGNATURE.DataState): a new signature is checked by
	/// the verification service, the one that was sent is confirmed by the MIS (SentRecipeProcess), a recipe
	/// without a valid signature is not printed.
	/// </summary>
	public enum DataState
	{
		/// <summary>
		/// Checked by the verification service (the state of a new signature); more signing is needed.
		/// </summary>
		VerificationServiceVerified = 0,

		/// <summary>
		/// Signed: the signature and certificate confirmed by the MIS when the recipe was sent.
		/// </summary>
		MisEhrSignSertValidated = 1,

		/// <summary>
		/// Not signed.
		/// </summary>
		WithoutSignature = 2
	}
}
