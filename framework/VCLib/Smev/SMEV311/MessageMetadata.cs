using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the metadata SMEV gives a delivered message; the id of the message itself and
	/// whether it is a request or a response.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class MessageMetadata
	{
		public string MessageId;

		public MessageTypeType MessageType;
	}
}
