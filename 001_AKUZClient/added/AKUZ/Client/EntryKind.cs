namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of an entry (ENTRY_BASE.EntryKind) that MainOMSRegistryForm2 books by: 1 planned (the patient is
	/// searched or created next), 2 the statistical coupon (printed next), as TicketSelectionForm handles kinds 1 and 2.
	/// </summary>
	public enum EntryKind
	{
		Planned = 1,
		StatTalon = 2,
		/// <summary>A reception in the outpatient clinic (DoctorClientModule). Value ours: no file gives the value.</summary>
		RECEPTION_AMBULANCE = 11,
		/// <summary>A second reception in the outpatient clinic (DoctorClientModule). Value ours: no file gives the value.</summary>
		RECEPTION_AMBULANCE_SECOND = 16,
		/// <summary>A repeated inspection by the doctor (DoctorClientModule). Value ours: no file gives the value.</summary>
		DoctorRepeatedInspection = 12,
		/// <summary>An entry to a medical service (DoctorClientModule). Value ours: no file gives the value.</summary>
		MedSerivce = 13,
		/// <summary>An entry made at the registry (DoRegistryForm). Value ours: no file gives the value.</summary>
		REGISTRATION = 14,
		/// <summary>An entry made by a call (DoRegistryForm). Value ours: no file gives the value.</summary>
		CALL = 15
	}
}
