using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>
	/// The full personal data of a person in a birth-certificate (ERS) message: birth date, name, and the insurance,
	/// SNILS, identity document and residence address, each of which may instead give why it is missing.
	/// </summary>
	[Serializable]
	public class personInfoFull : person
	{
		/// <summary>The date of birth.</summary>
		public DateTime birthDate;

		/// <summary>The first name.</summary>
		public string firstName;

		/// <summary>The surname.</summary>
		public string secondName;

		/// <summary>The patronymic.</summary>
		public string patronymic;

		/// <summary>The medical insurance.</summary>
		public MedicalInsuranceOpt medicalInsurance;

		/// <summary>The SNILS.</summary>
		public SnilsOpt snils;

		/// <summary>The identity document.</summary>
		public IdentifyingDocumentOpt identifyingDocument;

		/// <summary>The residence address.</summary>
		public ResidenceAddressOpt residenceAddress;

		/// <summary>
		/// The woman of a talon: her name and birth date from the patient of the talon's card; the policy, SNILS, document
		/// and address the talon gives, or for each the code of why it is missing when the talon says it has none.
		/// </summary>
		internal static personInfoFull Of(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			var info = new personInfoFull();
			var patient = talon.AmbulanceCard == null ? null : talon.AmbulanceCard.Patient;
			if (patient != null)
			{
				if (!patient.Birthday.IsNull)
					info.birthDate = patient.Birthday.Value;
				info.firstName = patient.FirstName.Value;
				info.secondName = patient.LastName.Value;
				info.patronymic = patient.FatherName.Value;
			}
			info.medicalInsurance = !talon.NoInsuranceData.IsNull && talon.NoInsuranceData.Value
				? new MedicalInsuranceOpt { noDataReason = talon.NoInsuranceReason.IsNull ? null : talon.NoInsuranceReason.Value.ToString() }
				: new MedicalInsuranceOpt { insuranceNumber = talon.MedicalInsurance.Value, beginDate = talon.BeginDate.IsNull ? (DateTime?)null : talon.BeginDate.Value };
			info.snils = !talon.NoSnilsData.IsNull && talon.NoSnilsData.Value
				? new SnilsOpt { noDataReason = talon.NoSnilsReason.IsNull ? null : talon.NoSnilsReason.Value.ToString() }
				: new SnilsOpt { snils = talon.FssSnils.Value };
			if (!talon.NoDocData.IsNull && talon.NoDocData.Value)
				info.identifyingDocument = new IdentifyingDocumentOpt { noDataReason = talon.NoDocReason.IsNull ? null : talon.NoDocReason.Value.ToString() };
			else
			{
				info.identifyingDocument = new IdentifyingDocumentOpt
				{
					docSerie = talon.FssDocSeries.Value,
					docNumber = talon.FssDocNumber.Value,
					docIssuer = talon.FssDocIssuer.Value
				};
				if (talon.FssDocType != null && !talon.FssDocType.Code.IsNull)
					info.identifyingDocument.kind = talon.FssDocType.Code.Value;
				if (!talon.FssDocIssueDate.IsNull)
					info.identifyingDocument.docIssueDate = talon.FssDocIssueDate.Value;
			}
			if (!talon.NoAddressData.IsNull && talon.NoAddressData.Value)
				info.residenceAddress = new ResidenceAddressOpt { noDataReason = talon.NoAddressReason.IsNull ? null : talon.NoAddressReason.Value.ToString() };
			else
				info.residenceAddress = new ResidenceAddressOpt
				{
					residenceAddress = patient == null || patient.AddressLegal == null ? null : patient.AddressLegal.GetAttributeAsString(AKUZ.Entities.PATIENT_ADDRESS.siaAddress)
				};
			return info;
		}
	}
}
