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
	}
}
