namespace AKUZ.Server
{
	/// <summary>
	/// Settings of the hospital registers. Only the policy-form code set is used (HospitalReestrHelper).
	/// </summary>
	public static class HospitalSettingsManager
	{
		/// <summary>Code sets of the hospital register settings.</summary>
		public static class HospitalSettings
		{
			/// <summary>
			/// Policy form (the EXT code of OMS_POLICY / PATIENT_ADD_INFO, written into HOSPITAL_BREE.EXT, whose list
			/// gives the codes 1 to 4). 1 takes the territory from Spterr and 2 from Sptf (OMS_POLICY.Validate,
			/// SchetBuilder66, PatientAddInfoForm); 3 and 4, the two codes left in that list, have no territory (TERR 0).
			/// </summary>
			public enum PolicyForm
			{
				/// <summary>Permanent policy of the home territory (territory from Spterr).</summary>
				Permanent = 1,

				/// <summary>Temporary certificate (territory from Sptf).</summary>
				Temporality = 2,

				/// <summary>Temporary certificate without territory (TERR 0).</summary>
				TemporalityAS = 3,

				/// <summary>Foreign citizen (TERR 0).</summary>
				Foreigner = 4,
			}
		}
	}
}
