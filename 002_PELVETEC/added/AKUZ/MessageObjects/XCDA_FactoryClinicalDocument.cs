using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using AKUZ.Entities;
using AKUZ.MessageObjects.IEMK.CDA_RU01;
using PriteTra.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// Makes CDA clinical documents (IEMK CDA_RU01) of the system's records. This part: the document that wraps a file of a
	/// diagnostics result (the content of a DIAGNOSTICS_RESULTS_FILE), as the MDC holders build theirs: the research's
	/// code as the document code and the file as a base64 non-XML body, serialized as UTF-8 XML.
	/// </summary>
	public static partial class XCDA_FactoryClinicalDocument
	{
		/// <summary>
		/// The serialized clinical document of a file of the diagnostics result: code = the ICM service code and name of
		/// the result's research (the research's own code and name when it has no ICM service; nullFlavor NI with
		/// neither), body = the content as base64 text with the media type of the file extension.
		/// </summary>
		public static byte[] GetClinicalDocument(DIAGNOSTICS_RESULTS diagnosticsResult, byte[] content, string fileExtension)
		{
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaName));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
			diagnosticsResult.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
			diagnosticsResult.Fetch();

			var clinicalDocument = new POCD_MT000040ClinicalDocument();
			clinicalDocument.code = new CE();
			var research = diagnosticsResult.Research;
			if (research != null)
			{
				if (research.IcmService != null)
				{
					if (!research.IcmService.Code.IsNull)
						clinicalDocument.code.code = research.IcmService.Code.Value;
					if (!research.IcmService.Name.IsNull)
						clinicalDocument.code.displayName = research.IcmService.Name.Value;
				}
				else
				{
					if (!research.Code.IsNull)
						clinicalDocument.code.code = research.Code.Value;
					if (!research.Name.IsNull)
						clinicalDocument.code.displayName = research.Name.Value;
				}
			}
			if (clinicalDocument.code.code == null && clinicalDocument.code.displayName == null)
				clinicalDocument.code.nullFlavor = "NI";

			var body = new POCD_MT000040NonXMLBody();
			body.text = new ED();
			body.text.representation = "B64";
			if (!string.IsNullOrEmpty(fileExtension))
				body.text.mediaType = System.Web.MimeMapping.GetMimeMapping("file" + (fileExtension.StartsWith(".") ? fileExtension : "." + fileExtension));
			body.text.Text = new[] { Convert.ToBase64String(content) };
			clinicalDocument.component = new POCD_MT000040Component2();
			clinicalDocument.component.Item = body;

			var serializer = new XmlSerializer(typeof(POCD_MT000040ClinicalDocument));
			var stream = new MemoryStream();
			using (var writer = new StreamWriter(stream, Encoding.UTF8))
			{
				serializer.Serialize(writer, clinicalDocument);
			}
			return stream.ToArray();
		}
	}
}
