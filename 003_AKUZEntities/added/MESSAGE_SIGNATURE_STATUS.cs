namespace AKUZ.Entities
{
	/// <summary>
	/// States of the signature of a message to DARS (MESSAGE_TO_DARS.SignaStatus, codes 0 to 2 of its _SignaStatus). A new
	/// message starts unsigned (0); RecipeProcessHandler writes 2 when the prescription is signed at once and 1 while a
	/// second signature (commission) is awaited.
	/// </summary>
	public static class MESSAGE_SIGNATURE_STATUS
	{
		/// <summary>Not signed yet.</summary>
		public const int NotReady = MESSAGE_TO_DARS._SignaStatus._0;

		/// <summary>Signed; the message may be sent.</summary>
		public const int Ready = MESSAGE_TO_DARS._SignaStatus._2;
	}
}
