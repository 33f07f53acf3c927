namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the enum-holder lists that OperatorClientModule looks values up by (holder[list, code]).
	/// </summary>
	public static class EnumTypes
	{
		/// <summary>Codes of the "EntryType" list.</summary>
		public static class EntryType
		{
			/// <summary>
			/// The ordinary (outpatient) visit: 1, the entry type DOCTOR_VISIT gives an AMBULANCE_DOCTOR_INSPECTION that has
			/// none, and the one the registry's entries take.
			/// </summary>
			public const int Ambulance = 1;
		}

		/// <summary>Codes of the "DirectionPerpose" list (the purpose of an event).</summary>
		public static class DirectionPerpose
		{
			/// <summary>
			/// Sickness. Value ours: the tree gives none (1 is the purpose new emergency events take in FirstStepForm,
			/// FirstStepFormNew and OpenNewEmergencyEventForm; no file names the codes).
			/// </summary>
			public const int Sick = 1;

			/// <summary>Consultation: the purpose of a remote registration entry (DoRegistryForm). Value ours: no file gives the value.</summary>
			public const int Consult = 11;

			/// <summary>
			/// No purpose (RecipeClientModule's new event for a recipe, as PerposeTypeEnum.None): 0 is no code of the list,
			/// so the holder gives no value and the event is left without one. Value ours: no file gives it.
			/// </summary>
			public const int None = 0;
		}

		/// <summary>Codes of the "Director" list (who directs the patient; RemoteLPUProcessHandler reads it).</summary>
		public static class Director
		{
			/// <summary>The director that DoRegistryForm's remote registration names. Value ours: no file gives the value.</summary>
			public const int MBS = 11;
		}
	}
}
