namespace AKUZ.Entities
{
	/// <summary>
	/// Registration states of a message sending a CDA document to the register (EMDR_MESSAGE.RegistrationState).
	/// </summary>
	public enum CDAREGISTRATIONSTATE
	{
		/// <summary>
		/// The register refused the document; the document may be built and sent again.
		/// </summary>
		REGISTRATIONERROR = EMDR_MESSAGE._RegistrationState._2,
	}
}
