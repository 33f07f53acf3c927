// Added: BaseProcess, which EntryAmbulanceForm names and no file declares; the value is the process name the client modules
// register (RegistryClientModule, EntryPreClientModule, DiagnosticsClientModule, DoctorClientModule: ProcessKey "OpenDoRegistryForm").
namespace AKUZ.Client
{
	/// <summary>
	/// Names of the client processes EntryAmbulanceForm runs.
	/// </summary>
	public static class BaseProcess
	{
		/// <summary>Opens the registry (booking) form for an entry; the entry is the process object.</summary>
		public const string OpenDoRegistryForm = "OpenDoRegistryForm";
	}
}
