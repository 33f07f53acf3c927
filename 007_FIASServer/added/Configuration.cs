using System.Collections.Generic;
using System.Configuration;

namespace FIAS.Server
{
	/// <summary>
	/// The FIAS schema's settings. URLService is the address of the service that lists the GAR versions
	/// (FiasVersionsUpdate): the component setting FIAS.LoadFIASProcessHandler.URLService (command line or
	/// appSettings of the server), else appSettings FIAS.URLService, else a service on this machine. The federal
	/// service itself is not reached from here: point the setting at a local mirror.
	/// </summary>
	internal static class Configuration
	{
		public const string DefaultURLService = "http://127.0.0.1/fias/versions";

		private static string urlService;

		public static string URLService
		{
			get
			{
				if (!string.IsNullOrEmpty(urlService))
					return urlService;
				var value = ConfigurationManager.AppSettings["FIAS.URLService"];
				return string.IsNullOrEmpty(value) ? DefaultURLService : value;
			}
			set { urlService = value; }
		}

		/// <summary>
		/// Takes the settings of the handler's registration (the host's ParametersOf).
		/// </summary>
		internal static void Load(IDictionary<string, string> parameters)
		{
			string value;
			if (parameters != null && parameters.TryGetValue("URLService", out value) && !string.IsNullOrEmpty(value))
				urlService = value;
		}
	}
}
