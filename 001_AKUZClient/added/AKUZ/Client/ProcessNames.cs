namespace AKUZ.Client
{
	/// <summary>
	/// Names of processes that the client modules (LocalAdminClientModule, MilkRecipeClientModule) register and run.
	/// In AKUZ.Client because a bare ProcessNames in this namespace would otherwise find the global namespace ProcessNames
	/// of 015_OBSC.
	/// </summary>
	public static class ProcessNames
	{
		/// <summary>Opens the template reconnect form (the literal LocalAdminClientModule switches on).</summary>
		public const string ShablonAdminProcess = "ShablonAdminProcess";

		/// <summary>Deletes a referral from the admin list, on the client. Value ours: the tree gives none.</summary>
		public const string DeleteRouteToDiagnostics = "DeleteRouteToDiagnostics";

		/// <summary>Deactivates an appointment dictionary record (the literal AKUZ.Entities.8 gives its delete command).</summary>
		public const string DeactivateAdminAppointmentProcess = "DeactivateAdminAppointmentProcess";

		/// <summary>Deletes objects on the server (the server's DeleteObjectsFromClientHandler).</summary>
		public const string DeleteObjectsFromClient = "DeleteObjectsFromClient";

		/// <summary>The interactive save of an object (the literal other modules register).</summary>
		public const string INTERACTIVE_SAVE = "INTERACTIVE_SAVE";
	}
}
