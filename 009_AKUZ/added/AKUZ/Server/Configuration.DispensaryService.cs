using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The code of the medical service of the dispensary check-up (MEDICAL_SERVICE.Code) that the dispensary
		/// booking offers and looks resources up by (DispensaryServiceManager, DispensaryServiceHolder): appSettings
		/// DispMedicalServiceCode (a setting name of ours); when it is not set, B04.047.002, the code
		/// ErWebServiceManager gives the same service (DispMedicalServiceCode).
		/// </summary>
		public static string qn()
		{
			var value = ConfigurationManager.AppSettings["DispMedicalServiceCode"];
			return string.IsNullOrEmpty(value) ? "B04.047.002" : value;
		}
	}
}
