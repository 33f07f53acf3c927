namespace AKUZ.Entities
{
	public partial class ENTRY_BASE
	{
		/// <summary>
		/// Delete places (the deleteplace of RegistrationEntryProcess.DeleteEntryProcess, an OperatorEntryPlace code).
		/// </summary>
		public static class DeleteActionKind
		{
			/// <summary>A user deletes the entry with a reason: OperatorEntryPlace.Registry, the place the other forms that
			/// ask a reason pass (IncludeEventForm, FindAmbulanceCardForm2).</summary>
			public const int ActualDelete = (int)OperatorEntryPlace.Registry;
		}
	}
}
