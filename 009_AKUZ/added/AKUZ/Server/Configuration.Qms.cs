using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The host of the electronic-queue service (QMS) that QueueHandler calls over HTTP (appSettings QmsAddress);
		/// 127.0.0.1 when not set.
		/// </summary>
		public static string GetQmsAddress()
		{
			var value = ConfigurationManager.AppSettings["QmsAddress"];
			return string.IsNullOrEmpty(value) ? "127.0.0.1" : value;
		}

		/// <summary>
		/// The port of the electronic-queue service (appSettings QmsPort); 80 when not set.
		/// </summary>
		public static string GetQmsPort()
		{
			var value = ConfigurationManager.AppSettings["QmsPort"];
			return string.IsNullOrEmpty(value) ? "80" : value;
		}
	}
}
