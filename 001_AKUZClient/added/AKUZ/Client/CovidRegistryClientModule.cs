// Added (no file declares it): CovidRegistryClientModule, whose helpers the COVID-19 register forms call.
using System.Collections.Generic;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Helpers of the COVID-19 register forms: the filter of the exam results of an exam type, and a new register
	/// record filled from the patient's card.
	/// </summary>
	public static class CovidRegistryClientModule
	{
		/// <summary>The exam results (EHR_RUS_G91LCU4VRV) of the exam type with the IdEHR given.</summary>
		public static Lexem GetExamResultFilter(int examTypeIdEHR)
		{
			return new Criterion(EHR_RUS_G91LCU4VRV.siaexam_type_id, new ConstOperand(examTypeIdEHR));
		}

		/// <summary>
		/// A new register record of the patient in the patient's apartment, filled from the card: the name, the birth
		/// date, the sex (gender 1 male, 2 female, as the patient's sex codes), the SNILS and the current OMS policy
		/// (series, number and the fund's insurer that the policy's insurer is linked to, INSURER.EhrRusMdn366). The
		/// fields that stay empty for want of data are added to missingFields: "policy_number" with no OMS policy,
		/// "ins_org" when the policy's insurer is not linked to the fund's register.
		/// </summary>
		public static COVID_REGISTRY_PERSON GetPrefillPerson(PATIENT patient, List<string> missingFields)
		{
			var person = (COVID_REGISTRY_PERSON)patient.Apartment.GetInstance(COVID_REGISTRY_PERSON._Entity, true);
			person.Patient = patient;
			person.lastname.Value = patient.LastName.Value;
			person.firstname.Value = patient.FirstName.Value;
			person.patronymic.Value = patient.FatherName.Value;
			person.birth_date.Value = patient.Birthday.Value;
			if (patient.Sex != null && (patient.Sex.Code.Value == COVID_REGISTRY_PERSON._gender._1 || patient.Sex.Code.Value == COVID_REGISTRY_PERSON._gender._2))
				person.gender.Value = patient.Sex.Code.Value;
			if (patient.SNILS != null)
				person.snils.Value = patient.SNILS.Snils.Value;

			OMS_POLICY policy = patient.PolicyOMS;
			if (policy == null)
			{
				missingFields.Add("policy_number");
				return person;
			}
			var insurance = (COVID_REGISTRY_INSURANCE)person.Apartment.GetInstance(COVID_REGISTRY_INSURANCE._Entity, true);
			insurance.CovidRegistryPerson = person;
			person.Insurance = insurance;
			insurance.policy_series.Value = policy.Serial.Value;
			insurance.policy_number.Value = policy.Number.Value;
			insurance.ins_org = policy.GetAttribute(new Path(POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer, INSURER.sipEhrRusMdn366)) as EHR_RUS_MDN366;
			if (insurance.ins_org == null)
				missingFields.Add("ins_org");
			return person;
		}
	}
}
