using System;
using System.Text;
using System.Xml;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
	internal static partial class HL7v3IEMK
	{
		private const string Hl7Namespace = "urn:hl7-org:v3";
		/// <summary>OID of the SNILS numbers (ours: the root of the query's patient id).</summary>
		private const string SnilsRoot = "1.2.643.100.3";

		/// <summary>
		/// The id of the IEMK system for the receiver of the messages (SendToIemkHolder sets it from its parameter
		/// "GipToHeader" before a send); null leaves the receiver's id out.
		/// </summary>
		public static string GipToHeader { get; set; }

		/// <summary>
		/// Checks a PIX data object before a query (ValidationDataObjectToIEMK); throws with its messages when a check fails.
		/// </summary>
		public static void Validation(DataObject dataObject)
		{
			string message;
			if (!ValidationDataObjectToIEMK(dataObject, out message))
				throw new InvalidOperationException(message);
		}

		/// <summary>
		/// The HL7v3 patient registry query "find candidates" (interaction PRPA_IN201305UV02) for the patient whose SNILS
		/// the data object holds ("ss"), sent by the clinic ("lpu_oid") to the IEMK (GipToHeader). The element names are
		/// the HL7v3 standard's; no file gives the IEMK's profile of them.
		/// </summary>
		public static XmlDocument GetPRPA_IN201305RU01(DataObject dataObject)
		{
			var document = new XmlDocument();
			var root = Add(document, document, "PRPA_IN201305UV02", "ITSVersion", "XML_1.0");
			Add(document, root, "id", "root", dataObject.GetString("lpu_oid", true), "extension", Guid.NewGuid().ToString());
			Add(document, root, "creationTime", "value", DateTime.Now.ToString("yyyyMMddHHmmss"));
			Add(document, root, "interactionId", "root", "2.16.840.1.113883.1.6", "extension", "PRPA_IN201305UV02");
			Add(document, root, "processingCode", "code", "P");
			Add(document, root, "processingModeCode", "code", "T");
			Add(document, root, "acceptAckCode", "code", "AL");
			if (!string.IsNullOrEmpty(GipToHeader))
				Add(document, Add(document, Add(document, root, "receiver", "typeCode", "RCV"), "device", "classCode", "DEV", "determinerCode", "INSTANCE"), "id", "root", GipToHeader);
			Add(document, Add(document, Add(document, root, "sender", "typeCode", "SND"), "device", "classCode", "DEV", "determinerCode", "INSTANCE"), "id", "root", dataObject.GetString("lpu_oid", true));
			var control = Add(document, root, "controlActProcess", "classCode", "CACT", "moodCode", "EVN");
			Add(document, control, "code", "code", "PRPA_TE201305UV02", "codeSystem", "2.16.840.1.113883.1.6");
			var query = Add(document, control, "queryByParameter");
			Add(document, query, "queryId", "root", dataObject.GetString("lpu_oid", true), "extension", Guid.NewGuid().ToString());
			Add(document, query, "statusCode", "code", "new");
			Add(document, query, "responseModalityCode", "code", "R");
			Add(document, query, "responsePriorityCode", "code", "I");
			var subjectId = Add(document, Add(document, query, "parameterList"), "livingSubjectId");
			Add(document, subjectId, "value", "root", SnilsRoot, "extension", dataObject.GetString("ss", true));
			Add(document, subjectId, "semanticsText").InnerText = "LivingSubject.id";
			return document;
		}

		/// <summary>
		/// Stand-in for the send of a CDA document to the IEMK document registry: the registry cannot be reached from
		/// here, so the send fails: errors gets the reason, the event's response the same, and false is returned (the
		/// callers mark the event failed, status 3).
		/// </summary>
		public static bool SendDocument(ComponentInfo ci, string cda, IEMK_IHE_DOCUMENT_EVENT docEvent, string snils, ref StringBuilder errors, IEMK_IHE_DOCUMENT_FILE file = null)
		{
			if (errors == null)
				errors = new StringBuilder();
			errors.AppendLine("The IEMK document registry is not available.");
			return false;
		}

		private static XmlElement Add(XmlDocument document, XmlNode parent, string name, params string[] attributes)
		{
			var element = document.CreateElement(name, Hl7Namespace);
			for (int i = 0; i + 1 < attributes.Length; i += 2)
				element.SetAttribute(attributes[i], attributes[i + 1]);
			parent.AppendChild(element);
			return element;
		}
	}
}
