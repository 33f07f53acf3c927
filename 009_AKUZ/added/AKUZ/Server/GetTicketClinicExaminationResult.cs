namespace AKUZ.Server
{
	/// <summary>
	/// The "result" of CSRD16Holder's answer to a request for a ticket of the dispensary examination. NoExist is 1, the
	/// code with which CSRD16Holder.22 answers the same "Нет приглашения на диспасеризацию"; ExistWorkDiagnostic and
	/// NoSchedule are ours: no file gives them.
	/// </summary>
	internal enum GetTicketClinicExaminationResult
	{
		/// <summary>The patient has no invitation.</summary>
		NoExist = 1,
		/// <summary>The examination is passed and booked: no new booking (ours).</summary>
		ExistWorkDiagnostic = 2,
		/// <summary>No free ticket of the examination (ours).</summary>
		NoSchedule = 3
	}
}
