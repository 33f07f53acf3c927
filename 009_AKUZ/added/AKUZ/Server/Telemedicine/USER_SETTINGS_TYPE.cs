namespace AKUZ.Server
{
	/// <summary>
	/// Kinds of a user's stored configuration (USER_CONFIG.UserConfigType).
	/// </summary>
	public enum USER_SETTINGS_TYPE
	{
		/// <summary>
		/// The user's own settings (user properties such as UserEmail); older rows have no type (null), newer ones 0
		/// (TelemedicineHolder; RouteToDoctorInspectionForm's UserConfigTypeUserProperty = 0).
		/// </summary>
		USER_SETTINGS = 0
	}
}
