namespace AKUZ.Entities
{
	public partial class ENTRY_BASE
	{
		/// <summary>
		/// Codes of the enum list "EntryType" (ENTRY_BASE.EntryType) that the server books with.
		/// </summary>
		public enum EntryTypes
		{
			/// <summary>An entry by appointment: 1, the type WaitingListRegistrationForm books a waiting-list request
			/// with (enumHolder["EntryType", 1]) and the one the registry's entries take.</summary>
			OnAppointment = 1,

			/// <summary>An entry made from a referral: 2, the type RouteToDoctorInspectionForm books a referral's entry with
			/// (holder["EntryType", 2]).</summary>
			Route = 2,
			/// <summary>An entry booked from outside the clinic (MainOMSRegistryForm2). Value ours: no file gives the value.</summary>
			Remote = 11,
			/// <summary>An entry to a doctor booked from the hospital's routes (MainHospitalForm). Value ours: no file gives the value.</summary>
			Doctor = 12,
			/// <summary>An entry to a diagnostic service (MainHospitalForm). Value ours: no file gives the value.</summary>
			Diagnostic = 13,
			/// <summary>A visit of the doctor at home (FindPaidAmbulanceCardForm). Value ours: no file gives the value.</summary>
			VisitingDoctor = 14,
			/// <summary>A secondary visit (CdaMedicalExaminationAddinsForm). Value ours: no file gives the value.</summary>
			Secondary = 15,
			/// <summary>A first (primary) visit (IVPeriodicalInputResultForm, IVPreliminaryInputResultForm, ExaminationEventTabForm). Value ours: no file gives the value.</summary>
			FirstTime = 16,
			/// <summary>An entry to a cabinet (DoRegistryForm). Value ours: no file gives the value.</summary>
			CAB = 17
		}
	}
}
