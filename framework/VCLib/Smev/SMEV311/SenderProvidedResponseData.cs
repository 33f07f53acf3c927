using System;
using System.Xml;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the part of a response the provider signs: the business content.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class SenderProvidedResponseData
	{
		public XmlElement MessagePrimaryContent;
	}
}
