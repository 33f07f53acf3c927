using System.Configuration;

namespace AKUZ.Server
{
	/// <summary>
	/// The settings of the server's settings class that the invoice builders read, from the server program's
	/// appSettings.
	/// </summary>
	public partial class Configuration
	{
		/// <summary>
		/// The federal classifier of medical specialities that the registers write (NAZ_SP, PRVS): "V015" or
		/// "V021" (appSettings SpecialityClassifier); "V021" when not set.
		/// </summary>
		public static string GetSpecialityClassifier()
		{
			var value = ConfigurationManager.AppSettings["SpecialityClassifier"];
			return string.IsNullOrEmpty(value) ? "V021" : value;
		}

		/// <summary>
		/// The invoice settings that take the place of the insurance programme's tariffs (appSettings Bill); null
		/// when not set, and then the builders write the tariff of the programme item in force on the invoice date.
		/// </summary>
		public static string bill
		{
			get
			{
				var value = ConfigurationManager.AppSettings["Bill"];
				return string.IsNullOrEmpty(value) ? null : value;
			}
		}
	}
}
