namespace PELVETEC.Processes
{
	/// <summary>
	/// The process CollectCSUpdates (the server asks the central server for the builds after its version, one at a
	/// time): the actions the central server's answer names ("action").
	/// </summary>
	public static class CollectCSUpdatesProcess
	{
		/// <summary>
		/// What the central server's answer says to do. Values ours: the tree gives none.
		/// </summary>
		public enum Action
		{
			/// <summary>The answer carries a build to store (BuildVersion, Content, ...).</summary>
			Update = 1,
			/// <summary>No build after the version sent.</summary>
			NoNewUpdate = 2
		}
	}
}
