using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using AKUZ.Entities;

namespace AKUZ.MessageObjects.IEMKHL7V3CreateCDA
{
	/// <summary>
	/// The HL7v3 CDA (R2) document of a doctor inspection that SendToIemkHolder sends to the IEMK: the header (clinic as
	/// custodian, patient as record target, the visit's doctor as author) and one section each for the complaints, the
	/// anamnesis, the outcome (diagnosis and decision) and the services of the visit, read from the attributes that
	/// SendDoctorInspectionBatchLoopThread.GetDrInspectionRequiredAttributesForIemk fetches. No file gives the layout the
	/// IEMK expects: the document code, the section titles and the id roots below are ours.
	/// </summary>
	public static class IEMKHL7V3CreateCDA
	{
		private const string Hl7Namespace = "urn:hl7-org:v3";
		/// <summary>OID of the SNILS numbers (ours: the patient's id root).</summary>
		private const string SnilsRoot = "1.2.643.100.3";

		/// <summary>
		/// The CDA of the inspection as XML text; errors gets a line for each value the document cannot go without
		/// (the clinic's OID, the patient's SNILS, the doctor, the date), and then the text is null. documentId: the document's
		/// id (the clinic's OID and the inspection's key), which the IEMK event keeps.
		/// </summary>
		public static string GetStringCDA(AKUZ.Entities.DOCTOR_INSPECTION inspection, StringBuilder errors, out string documentId)
		{
			documentId = null;
			var card = inspection.AmbulanceEvent?.AmbulanceCard;
			var lpu = card?.CardLpu;
			var patient = card?.Patient;
			var worker = inspection.Post?.Worker;

			string lpuOid = lpu?.EhrRusMdr308 == null || lpu.EhrRusMdr308.oid.IsNull ? null : lpu.EhrRusMdr308.oid.Value;
			if (string.IsNullOrEmpty(lpuOid))
				errors.AppendLine("Для МО не задана связь с Реестром медицинских организаций Российской Федерации (Версия 2)");
			string snils = patient?.SNILS == null || patient.SNILS.Snils.IsNull ? null : patient.SNILS.Snils.Value.Replace("-", "").Replace(" ", "");
			if (string.IsNullOrEmpty(snils) || snils.Length != 11)
				errors.AppendLine("У пациента не задан СНИЛС, либо СНИЛС заведен не по формату!");
			if (worker == null)
				errors.AppendLine("Не задан врач осмотра!");
			if (inspection.VisitDate.IsNull)
				errors.AppendLine("Не задана дата осмотра!");
			if (errors.Length > 0)
				return null;

			documentId = lpuOid + "." + inspection.PrimaryKeyAsString;
			var date = inspection.VisitDate.Value;

			var sb = new StringBuilder();
			using (var w = XmlWriter.Create(new StringWriter(sb), new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("ClinicalDocument", Hl7Namespace);
				Element(w, "realmCode", "code", "RU");
				Element(w, "typeId", "root", "2.16.840.1.113883.1.3", "extension", "POCD_HD000040");
				Element(w, "id", "root", lpuOid, "extension", inspection.PrimaryKeyAsString);
				Element(w, "code", "code", "11488-4", "codeSystem", "2.16.840.1.113883.6.1", "displayName", "Осмотр врача");
				w.WriteElementString("title", Hl7Namespace, "Осмотр врача");
				Element(w, "effectiveTime", "value", Hl7Time(date));
				Element(w, "confidentialityCode", "code", "N", "codeSystem", "2.16.840.1.113883.5.25");
				Element(w, "languageCode", "code", "ru-RU");

				w.WriteStartElement("recordTarget", Hl7Namespace);
				w.WriteStartElement("patientRole", Hl7Namespace);
				Element(w, "id", "root", SnilsRoot, "extension", snils);
				w.WriteStartElement("patient", Hl7Namespace);
				Name(w, patient.LastName, patient.FirstName, patient.FatherName);
				if (!patient.Birthday.IsNull)
					Element(w, "birthTime", "value", patient.Birthday.Value.ToString("yyyyMMdd"));
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();

				w.WriteStartElement("author", Hl7Namespace);
				Element(w, "time", "value", Hl7Time(date));
				w.WriteStartElement("assignedAuthor", Hl7Namespace);
				if (!worker.Snils.IsNull)
					Element(w, "id", "root", SnilsRoot, "extension", worker.Snils.Value.Replace("-", "").Replace(" ", ""));
				w.WriteStartElement("assignedPerson", Hl7Namespace);
				Name(w, worker.LastName, worker.FirstName, worker.FatherName);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();

				w.WriteStartElement("custodian", Hl7Namespace);
				w.WriteStartElement("assignedCustodian", Hl7Namespace);
				w.WriteStartElement("representedCustodianOrganization", Hl7Namespace);
				Element(w, "id", "root", lpuOid);
				w.WriteElementString("name", Hl7Namespace, lpu.EhrRusMdr308.NameEHR.IsNull ? lpu.DisplayName : lpu.EhrRusMdr308.NameEHR.Value);
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();

				w.WriteStartElement("component", Hl7Namespace);
				w.WriteStartElement("structuredBody", Hl7Namespace);
				Section(w, "Жалобы", inspection.GetAttribute(AKUZ.Entities.DOCTOR_INSPECTION.aComplaints) as string);
				Section(w, "Анамнез заболевания", inspection.GetAttribute(AKUZ.Entities.DOCTOR_INSPECTION.aAnamnesMorbis) as string);
				var outcome = inspection.OutcomeRecord;
				if (outcome != null)
				{
					Section(w, "Диагноз", string.Join(" ", new[] { outcome.MKBCode, outcome.Diagnosis }.Where(f => !f.IsNull).Select(f => f.Value)));
					Section(w, "Заключение", outcome.Decision.IsNull ? null : outcome.Decision.Value);
				}
				var services = new StringBuilder();
				foreach (var item in inspection.DoctorVisitServices)
				{
					var service = (item as AMBULANCE_SURGICAL_OPERATION)?.MedicalService;
					if (service != null)
						services.AppendLine((service.Code.IsNull ? "" : service.Code.Value + " ") + (service.Name.IsNull ? "" : service.Name.Value));
				}
				Section(w, "Оказанные услуги", services.ToString().Trim());
				w.WriteEndElement();
				w.WriteEndElement();

				w.WriteEndElement();
			}
			return sb.ToString();
		}

		private static string Hl7Time(DateTime value)
		{
			return value.ToString("yyyyMMddHHmmss");
		}

		/// <summary>An empty element with attributes given as name, value pairs.</summary>
		private static void Element(XmlWriter w, string name, params string[] attributes)
		{
			w.WriteStartElement(name, Hl7Namespace);
			for (int i = 0; i + 1 < attributes.Length; i += 2)
				w.WriteAttributeString(attributes[i], attributes[i + 1]);
			w.WriteEndElement();
		}

		private static void Name(XmlWriter w, PriteTra.Common.Fields.StringField family, PriteTra.Common.Fields.StringField given, PriteTra.Common.Fields.StringField patronymic)
		{
			w.WriteStartElement("name", Hl7Namespace);
			if (!family.IsNull)
				w.WriteElementString("family", Hl7Namespace, family.Value);
			if (!given.IsNull)
				w.WriteElementString("given", Hl7Namespace, given.Value);
			if (!patronymic.IsNull)
				w.WriteElementString("given", Hl7Namespace, patronymic.Value);
			w.WriteEndElement();
		}

		/// <summary>A section with a title and its text; nothing when the text is empty.</summary>
		private static void Section(XmlWriter w, string title, string text)
		{
			if (string.IsNullOrEmpty(text))
				return;
			w.WriteStartElement("component", Hl7Namespace);
			w.WriteStartElement("section", Hl7Namespace);
			w.WriteElementString("title", Hl7Namespace, title);
			w.WriteElementString("text", Hl7Namespace, text);
			w.WriteEndElement();
			w.WriteEndElement();
		}
	}
}
