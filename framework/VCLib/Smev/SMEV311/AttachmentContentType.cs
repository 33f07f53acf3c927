using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: an attachment sent inside the message (SendRequest's attachment list; the callers
	/// pass none).
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/basic/1.1")]
	public class AttachmentContentType
	{
	}
}
