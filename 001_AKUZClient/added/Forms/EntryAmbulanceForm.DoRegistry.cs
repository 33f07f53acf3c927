// Added (no half declares them): the short forms of EntryAmbulanceForm.DoRegistry that many callers use (the entry
// alone; with a speciality; with a speciality and a service), booking with no region registry data (evvevik), as the
// callers of the full forms do when they pass null for it.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>EntryAmbulanceForm, the short forms of DoRegistry.</summary>
	public partial class EntryAmbulanceForm
	{
		/// <summary>Books the entry with no speciality or service preset.</summary>
		public static bool DoRegistry(ENTRY_BASE entry)
		{
			return DoRegistry(entry, null, (RegistryData[])null);
		}

		/// <summary>Books the entry for the speciality.</summary>
		public static bool DoRegistry(ENTRY_BASE entry, string specialityCode)
		{
			return DoRegistry(entry, specialityCode, (RegistryData[])null);
		}

		/// <summary>Books the entry for the speciality and the medical service.</summary>
		public static bool DoRegistry(ENTRY_BASE entry, string specialityCode, string serviceId)
		{
			return DoRegistry(entry, specialityCode, serviceId, null);
		}
	}
}
