using System;
using System.Xml;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the signed part of a request the consumer sends: its id attribute (the signature's
	/// reference), the message id (a time-based GUID), the business content and the attachment headers.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class SenderProvidedRequestData
	{
		[XmlAttribute]
		public string Id;

		public string MessageID;

		public XmlElement MessagePrimaryContent;

		public RefAttachmentHeaderList RefAttachmentHeaderList;
	}
}
