// Added: the constants that 001's child-list views name (AKUZConstants.EntityPath.<owner>.<child entity>).
// No file declares it; written from the callers (the CDA*DbcListView classes of the specialist examination section).
namespace AKUZ.Common
{
	/// <summary>Constants shared by the AKUZ client.</summary>
	public static class AKUZConstants
	{
		/// <summary>
		/// Steps from an entity to its children, by owner entity and child entity: the name of the owner's child list
		/// that holds the child entity's records.
		/// </summary>
		public static class EntityPath
		{
			/// <summary>The child lists of the specialist examination section (AKUZ.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS).</summary>
			public static class CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS
			{
				public const string CDA_ABDOMEN_DESCRIPTION = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaAbdomenDescriptions;
				public const string CDA_BREATH_ASSESSMENT = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaBreathAssessments;
				public const string CDA_CHARACTERISTICS_PULSATION = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaCharacteristicsPulsations;
				public const string CDA_DESCRIPTION_HEART_MURMUR = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaDescriptionHeartMurmurs;
				public const string CDA_EDEMA_LOCALIZATION = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaEdemaLocalizations;
				public const string CDA_PATIENT_HEART_SOUNDS_ASSESSMENT = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaPatientHeartSoundsAssessments;
				public const string CDA_PULSE_DESCRIPTION = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaPulseDescriptions;
				public const string CDA_SKIN_ASSESSMENT = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaSkinAssessments;
				public const string CDA_TONGUE_DESCRIPTION = global::AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.cCdaTongueDescriptions;
			}
		}
	}
}
