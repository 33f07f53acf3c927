// Added (no file declares it): the codes that OnkMovementCardForm passes for the reserved entry of a route to
// diagnostics: to EntryAmbulanceForm.DoRegistry as the channel when it reserves the entry, and to
// RegistrationEntryProcess.DeleteEntryProcess as the place of the deletion when it deletes it. The tree gives no
// values: values ours.
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of a reserved entry of a route (value ours: the tree gives none).
	/// </summary>
	public enum EntryAmbulanceStatus
	{
		/// <summary>The entry is reserved by the route.</summary>
		Reserve = 1,

		/// <summary>The route's reserved entry is deleted.</summary>
		ReserveDeleted = 2
	}
}
