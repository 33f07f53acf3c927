// Added (no half declares it): MainOMSRegistryForm2's follow-up of a planned preliminary entry (MainOMSRegistryForm2.4),
// as TicketSelectionForm and DoRegistryForm do it.
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>MainOMSRegistryForm2, the patient search/creation after a planned preliminary entry.</summary>
	public partial class MainOMSRegistryForm2
	{
		/// <summary>
		/// Opens the registry's card search for the entry (process "OpenRegistryFormProcess" of RegistryClientModule)
		/// and clears the entry, so later slot clicks book nothing more.
		/// </summary>
		private void OpenFormFindAndCreatePatient(ENTRY_BASE entry)
		{
			Process p = new Process("OpenRegistryFormProcess", entry);
			p.Run();
			Entry = null;
		}
	}
}
