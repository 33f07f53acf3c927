namespace AKUZ.Client
{
	/// <summary>
	/// Registration states of an EMDR message (EMDR_MESSAGE.RegistrationState) that MSEDirectionClientModule sets on a new
	/// message: 0 not registered yet - the value EMDRClientModule.5 gives every new message and reads as "still pending".
	/// </summary>
	public enum EMDRRegistrationStatus
	{
		NOT_REGISTERED = 0
	}
}
