// Added: FormProcess, which EntryAmbulanceForm names and no file declares; the value is the context string the other callers pass
// to OpenFormProcess for the registry's forms ("registry": IncludeEventForm, AmbEventServicesForm, FindPaidAmbulanceCardForm.5,
// SickCallModule; PaidServicesClientModule and ENTRY_BASE read it).
namespace AKUZ.Client
{
	/// <summary>
	/// Form contexts EntryAmbulanceForm opens forms in.
	/// </summary>
	public static class FormProcess
	{
		/// <summary>The registry (operator's) context.</summary>
		public const string registry = "registry";
	}
}
