using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the message of the answer to GetResponse, holding the delivered response.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class GetResponseResponseResponseMessage
	{
		public Response Response;
	}
}
