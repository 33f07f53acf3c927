using System;
using System.Configuration;

namespace VCLib.Server
{
	/// <summary>
	/// The server's own settings from the appSettings of its configuration: ServerID (the Guid that names this
	/// server among the servers of a database), FileStorageFolder, and the ESIA client settings EsiaMnemonics and
	/// EsiaCertificateThumbprint.
	/// </summary>
	public static class BaseConfiguration
	{
		public static Guid ServerID
		{
			get
			{
				Guid id;
				return Guid.TryParse(ConfigurationManager.AppSettings["ServerID"], out id) ? id : Guid.Empty;
			}
		}

		public static string FileStorageFolder
		{
			get { return ConfigurationManager.AppSettings["FileStorageFolder"]; }
		}

		public static string EsiaMnemonics
		{
			get { return ConfigurationManager.AppSettings["EsiaMnemonics"]; }
		}

		public static string EsiaCertificateThumbprint
		{
			get { return ConfigurationManager.AppSettings["EsiaCertificateThumbprint"]; }
		}
	}
}
