namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of ENTRY_BASE: the named codes of the deletion reason type (the DeleteEntryProcess parameter
	/// "TypeDeleteReason", stored in ENTRY_HISTORY.TypeDeleteReason, codes 0..4) that the portal's cancellations pass.
	/// </summary>
	public partial class ENTRY_BASE
	{
		/// <summary>
		/// Codes of ENTRY_HISTORY.TypeDeleteReason.
		/// </summary>
		public enum TypeDeleteReason_
		{
			/// <summary>Cancelled by the patient: 2 (AmbulanceEventHandler reports an entry deleted with reason 2 as
			/// cancelled by the patient).</summary>
			CancelledByPatient = ENTRY_HISTORY._TypeDeleteReason._2,

			/// <summary>Deleted as made in error. Value ours: the tree gives none.</summary>
			Incorrect = ENTRY_HISTORY._TypeDeleteReason._3
		}
	}
}
