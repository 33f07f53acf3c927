namespace SMSPDULib
{
	/// <summary>
	/// Stand-in for SMSPDULib's direction of a message: a message submitted (sent) by the phone.
	/// </summary>
	public enum SMSDirection
	{
		// value ours: the tree gives none
		Submited = 1
	}
}
