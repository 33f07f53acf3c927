using VCLib.Entities;

namespace FIAS.Entities
{
	/// <summary>
	/// The settings of the running program that the FIAS parts read: the logged-in user (the framework's).
	/// </summary>
	public static class LocalConfiguration
	{
		public static BASE_USERS CurrentUser
		{
			get { return PriteTra.Common.LocalConfiguration.CurrentUser; }
		}
	}
}
