using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: a response delivered to the consumer: the id of the request it answers and its
	/// metadata.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class GetResponseResponseResponse
	{
		public string OriginalMessageId;

		public MessageMetadata MessageMetadata;
	}
}
