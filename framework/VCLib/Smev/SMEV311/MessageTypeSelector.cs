using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: which queued responses a GetResponse asks for (the root element and namespace of
	/// the business content), with its id attribute and time stamp.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class MessageTypeSelector
	{
		[XmlAttribute]
		public string Id;

		public string NamespaceURI;

		public string RootElementLocalName;

		public DateTime Timestamp;
	}
}
