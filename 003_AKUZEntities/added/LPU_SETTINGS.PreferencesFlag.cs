namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped LPU_SETTINGS: named bits of its Preferences field that the server's handlers test.
	/// </summary>
	public partial class LPU_SETTINGS
	{
		/// <summary>
		/// Bits of LPU_SETTINGS.Preferences.
		/// </summary>
		public enum PreferencesFlag
		{
			/// <summary>The clinic's records are not shown to other clinics: 262144, the bit the patient history's
			/// archive (PatientVisitsHistoryHandler, isLpuAvailable) tests for the same purpose.</summary>
			HideLpuForOthers = 262144,

			/// <summary>Entries and schedules are synchronised with the federal portal (OBMEREX / Gosuslugi): 4096, the bit
			/// the registration holder tests before it publishes slots or rules to OBMEREX (RegistrationEntryHolder.8,
			/// .10, .12, .16, AKUZ_Impl, BranchForm).</summary>
			EnableSynchronizeWithGosUslugi = 4096,

			/// <summary>The recipe forms pick drugs from the clinic's grouped stock batches (PHARM.GROUPED_BILL_OF_GOODS) instead
			/// of the request catalogue: 16384, the bit RecipeGeneralForm.Partial tests for the same choice.</summary>
			IsLpuMireVex = 16384,

			/// <summary>A booking always opens a new ambulance event instead of reusing one found for the day: 4194304, the
			/// bit ErWebServiceManager.9 and .13 pass to InquiryService.GetAmbCardAndEvent for the same purpose.</summary>
			AutoReentryEnabled = 4194304,

			/// <summary>An SMS is queued to the patient on registration (RegistrationEntryHolder.7). Value ours: the tree
			/// gives none (a bit no file uses).</summary>
			SmsNotificationsOnRegistration = 16777216,

			/// <summary>A hospitalisation referral needs its MKB code (HospitalizationReferalFormUZ). Value ours: no file gives
			/// the value (a bit no file uses).</summary>
			NeedMkbInReferral = 33554432
		}
	}
}
