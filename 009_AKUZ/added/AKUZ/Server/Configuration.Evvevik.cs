using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The name of this server in the EVVEVIK exchange: the queue that EVVEVIKSynchronizationHolder sends a packet
		/// to when the process names none (appSettings ServerName, a setting name of ours; null when not set, and then
		/// nothing is sent).
		/// </summary>
		public static string ServerName
		{
			get { return ConfigurationManager.AppSettings["ServerName"]; }
		}

		/// <summary>
		/// The OID of this medical organisation, sent as the AppId of every EVVEVIK packet (the receiver reads it as
		/// the sender's server name) (appSettings MO_OID, a setting name of ours).
		/// </summary>
		public static string MO_OID
		{
			get { return ConfigurationManager.AppSettings["MO_OID"]; }
		}
	}
}
