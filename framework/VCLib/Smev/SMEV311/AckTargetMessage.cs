using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the acknowledgement of a received message: its message id (the text), whether it
	/// was accepted, and the id attribute.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class AckTargetMessage
	{
		[XmlAttribute]
		public string Id;

		[XmlAttribute]
		public bool accepted;

		[XmlText]
		public string Value;
	}
}
