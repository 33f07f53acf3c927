using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: a response delivered to the consumer: the id of the request it answers, the
	/// provider's data and its metadata.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class Response
	{
		public string OriginalMessageId;

		public SenderProvidedResponseData SenderProvidedResponseData;

		public MessageMetadata MessageMetadata;
	}
}
