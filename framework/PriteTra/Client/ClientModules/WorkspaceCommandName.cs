namespace PriteTra.Client.ClientModules
{
	/// <summary>
	/// Names of the workspace's commands a client module places its commands under (RehabRegistryClientModule and
	/// VimisClinrecClientModule write "SetTreeLinks" as the literal).
	/// </summary>
	public static class WorkspaceCommandName
	{
		public const string SetTreeLinks = "SetTreeLinks";
	}
}
