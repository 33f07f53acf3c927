using System.Collections.Generic;

namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// A prescription sent to DARS (POST /api/v1/mis/load_prescription), as JSON with the property names. Dates are
	/// text "ddMMyyyy".
	/// </summary>
	public class Prescription
	{
		/// <summary>The prescription's id (RECIPE_BASE.MedicalRecordID).</summary>
		public string prescriptionId { get; set; }

		public PrescriptionType type { get; set; }

		public string serial { get; set; }

		public string number { get; set; }

		public string date { get; set; }

		public string endDate { get; set; }

		/// <summary>The doctor's full name.</summary>
		public string doctor { get; set; }

		public string doctorSnils { get; set; }

		/// <summary>The doctor's post, federal code (IdEHR); null when the post has none.</summary>
		public int? doctorPost { get; set; }

		/// <summary>The medical organisation: name, code, address, phone, OGRN.</summary>
		public string moName { get; set; }

		public string moCode { get; set; }

		public string moAdress { get; set; }

		public string moPhone { get; set; }

		public string OGRN { get; set; }

		/// <summary>The OKATO of the patient's city.</summary>
		public string OKATO { get; set; }

		public string firstName { get; set; }

		public string lastName { get; set; }

		public string fatherName { get; set; }

		public string birthday { get; set; }

		/// <summary>The patient's age in months; set for a patient younger than one year.</summary>
		public int? childMonths { get; set; }

		public Sex sex { get; set; }

		public string snils { get; set; }

		public string phone { get; set; }

		public string adress { get; set; }

		/// <summary>The identity document: series, number, date and body of issue, kind (code), body's number.</summary>
		public string docSeries { get; set; }

		public string docNumber { get; set; }

		public string docIssueDate { get; set; }

		public string docIssueOrg { get; set; }

		public string docType { get; set; }

		public string docOrgNumber { get; set; }

		public string omsNumber { get; set; }

		public string omsSerial { get; set; }

		public string mkb { get; set; }

		public string diagnosis { get; set; }

		/// <summary>The number of the outpatient card.</summary>
		public string acNumber { get; set; }

		public bool cito { get; set; }

		public bool statim { get; set; }

		/// <summary>The date and number of the medical commission (VK).</summary>
		public string vkDate { get; set; }

		public string vkNumber { get; set; }

		public int pharmacyCode { get; set; }

		/// <summary>The source of finance; null for a benefit kind that names none.</summary>
		public Finance? finance { get; set; }

		public Discount discount { get; set; }

		public PrescriptionBlankType blankType { get; set; }

		public string benefitName { get; set; }

		public string barcode { get; set; }

		public List<PrescriptionItems> items { get; set; }
	}
}
