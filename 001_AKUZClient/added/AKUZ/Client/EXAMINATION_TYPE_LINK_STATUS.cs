namespace AKUZ.Client
{
	/// <summary>
	/// The state of an examination assignment (EXAMINATION_TYPE_LINK.Status) as ExaminationEventForm sets it. The codes
	/// are the entity's: 0 assigned (the only state without an execution date); 1 performed in this event (the entity
	/// looks for the bound visit or service only at 1); 2 performed before the event (the form opens such rows in the
	/// "exam_prev_completed" context).
	/// </summary>
	public enum EXAMINATION_TYPE_LINK_STATUS
	{
		/// <summary>Assigned, not performed yet.</summary>
		APPOINTED = 0,

		/// <summary>Performed: bound to a visit, a research or a procedure of the event.</summary>
		PERFORMED = 1,

		/// <summary>Performed before the event date (counted as done earlier).</summary>
		OBSOLETE = 2
	}
}
