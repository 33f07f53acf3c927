// Added (no file of 001 declares it): the running client application (App.Instance.CurrentUser). It stands in
// AKUZ.Client: 016's global namespace App hides an App that the files would import.
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>The running client application.</summary>
	public class App
	{
		private static readonly App instance = new App();

		public static App Instance
		{
			get { return instance; }
		}

		/// <summary>The logged-in user.</summary>
		public BASE_USERS CurrentUser
		{
			get { return PriteTra.Common.LocalConfiguration.CurrentUser; }
		}
	}
}
