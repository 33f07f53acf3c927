using System.Configuration;

namespace AKUZ.Server
{
	public partial class Configuration
	{
		/// <summary>
		/// The key of the connection to the federal integrated electronic medical record (IEMK): IEMKExchangeDocuments
		/// starts its PIX and document threads only when it is set (appSettings IEMKKey, a setting name of ours; empty
		/// when not set).
		/// </summary>
		public static string GetIEMKKey()
		{
			return ConfigurationManager.AppSettings["IEMKKey"];
		}

		/// <summary>
		/// The client entity id that the IEMK's transport header carries (authInfo.clientEntityId, SendToIemkHolder's
		/// PIX requests): the key of the connection to the IEMK (GetIEMKKey).
		/// </summary>
		public static string GetAuthInfoClientEntityId()
		{
			return GetIEMKKey();
		}
	}
}
