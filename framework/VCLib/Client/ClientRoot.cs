namespace VCLib.Client
{
	/// <summary>
	/// Where the client's common resources are: the assembly whose embedded icons the standard commands show
	/// (AddToAll and AddToToolBar take it with the icon's resource name).
	/// </summary>
	public static class ClientRoot
	{
		/// <summary>
		/// The assembly of the base icons ("VCLib.Client.DbControls.Icons.*.ico"), as the framework's object commands name it.
		/// </summary>
		public const string CLIENT_BASE_ICONS_PATH = "VCLib.Client";
	}
}
