using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the headers of the attachments a request refers to (files put on the SMEV file
	/// storage), sent in SenderProvidedRequestData.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/1.1")]
	public class RefAttachmentHeaderList
	{
		[XmlElement("RefAttachmentHeader")]
		public RefAttachmentHeaderType[] RefAttachmentHeader;
	}
}
