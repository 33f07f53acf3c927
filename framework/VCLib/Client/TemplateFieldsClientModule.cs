namespace VCLib.Client
{
	/// <summary>
	/// The switches of the template fields that the AKUZ modules set when they load: which of the modules that
	/// edit templates is on, and whether the fields offer to add a marker (the frequent lexem dictionary).
	/// </summary>
	public static class TemplateFieldsClientModule
	{
		/// <summary>
		/// The fields offer to add a marker (set when the feature UseFrequentLexemDictionary is on).
		/// </summary>
		public static bool EnableAddMarker { get; set; }

		/// <summary>
		/// The local administrator's module is loaded.
		/// </summary>
		public static bool LocalAdminClientModuleOn { get; set; }

		/// <summary>
		/// The supervisor's module is loaded.
		/// </summary>
		public static bool SupervisorClientModuleOn { get; set; }
	}
}
