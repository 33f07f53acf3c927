using System;
using System.Xml.Serialization;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// SMEV 3 (1.1) message type: the header of one attachment put on the SMEV file storage: its id, the hash of its
	/// bytes (base64), its MIME type and its detached PKCS#7 signature.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn://x-artefacts-smev-gov-ru/services/message-exchange/types/basic/1.1")]
	public class RefAttachmentHeaderType
	{
		public string uuid;

		public string Hash;

		public string MimeType;

		[XmlElement(DataType = "base64Binary")]
		public byte[] SignaturePKCS7;
	}
}
