using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AKUZ.Server
{
	/// <summary>
	/// The HL7v3 messages of the exchange with the federal electronic medical record (IEMK, PIX manager, CDA documents).
	/// Only the member that the document senders need beside the exchange is here: GetSerializationToString, the XML
	/// text of a message or document object (ServicesProcessHandler, LocalDirectionHandler and SendToIemkHolder store or
	/// send it). The builders and senders of the exchange (GetFromPatient, SendPatientToIEMK, SendDocument ...) are not
	/// written: no file gives them.
	/// </summary>
	internal static partial class HL7v3IEMK
	{
		/// <summary>
		/// The object written by XmlSerializer (its own type's XML mapping: root element and namespaces from its
		/// attributes) as UTF-8 XML text; null gives null.
		/// </summary>
		public static string GetSerializationToString(object obj)
		{
			if (obj == null)
				return null;
			var serializer = new XmlSerializer(obj.GetType());
			using (var stream = new MemoryStream())
			{
				using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
					serializer.Serialize(writer, obj);
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}
	}
}
