using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using AKUZ.Entities;
using AKUZ.MessageObjects.IEMK.CDA_RU01;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// This part: reading back the clinical document of a diagnostics result's file (the reverse of GetClinicalDocument),
	/// as HospitalSummaryEpicrisForm reads its stored files: the document from the file's content, and the file it wraps.
	/// </summary>
	public static partial class XCDA_FactoryClinicalDocument
	{
		/// <summary>
		/// The clinical document stored as the content of the file (XML, DTDs prohibited and no resolver, as
		/// HospitalSummaryEpicrisForm reads it); null when the file has no content.
		/// </summary>
		public static POCD_MT000040ClinicalDocument GetClinicalDocFromDiagnosticsResultsFile(DIAGNOSTICS_RESULTS_FILE drf)
		{
			byte[] content = drf.GetContent();
			if (content == null || content.Length == 0)
				return null;

			XmlSerializer serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(new MemoryStream(content), settings))
			{
				return (POCD_MT000040ClinicalDocument)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// The file that the document of drf wraps (its non-XML body, base64), under the file's name (with the media
		/// type's subtype as the extension when the name has none, as for scans: "image/gif" gives ".gif"); null when the
		/// file has no name or its document no such body.
		/// </summary>
		public static Dictionary<string, byte[]> GetFiles(DIAGNOSTICS_RESULTS_FILE drf)
		{
			if (drf.Name.IsNull || string.IsNullOrEmpty(drf.Name.Value))
				return null;

			POCD_MT000040ClinicalDocument document = GetClinicalDocFromDiagnosticsResultsFile(drf);
			POCD_MT000040NonXMLBody body = document == null || document.component == null ? null : document.component.Item as POCD_MT000040NonXMLBody;
			if (body == null || body.text == null || body.text.Text == null || body.text.Text.Length == 0)
				return null;

			string name = drf.Name.Value;
			string mediaType = body.text.mediaType;
			if (string.IsNullOrEmpty(Path.GetExtension(name)) && !string.IsNullOrEmpty(mediaType) && mediaType.IndexOf('/') > 0)
				name += "." + mediaType.Substring(mediaType.IndexOf('/') + 1);

			Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
			files[name] = Convert.FromBase64String(string.Concat(body.text.Text));
			return files;
		}
	}
}
