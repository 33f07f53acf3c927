using VCLib.Common;

namespace PriteTra.Server.Holders
{
	/// <summary>
	/// The framework's holder of the users known to the server; schemas put their own class behind its key.
	/// </summary>
	public class UsersHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "UsersHolder");

		public UsersHolder()
		{
			Description = "Users";
		}
	}
}
