namespace AKUZ.Server
{
	/// <summary>
	/// The "result" of CSRD16Holder's answer when it records the patient's renouncement of the dispensary examination:
	/// NoExist is 1, the code with which CSRD16Holder.22 answers the same "no invitation".
	/// </summary>
	internal enum SetClincExaminationRenouncementResult
	{
		/// <summary>The patient has no invitation.</summary>
		NoExist = 1
	}
}
