using System;

using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// The condition (on AKUZ.PATIENT) that finds a patient by the identifying data an outside system sends: last,
	/// first and father's name and birthday, and, where given, the SNILS, the number of the OMS policy and the
	/// number of the identity document (the self-registration's person search, CSOperationsHandler).
	/// </summary>
	public partial class PATIENT
	{
		/// <summary>
		/// The patients with these names (a missing father's name: none) and birthday, and, for each of snils,
		/// omsPolicy and docNumber that is given (not null or empty), that SNILS, a policy of that number and that
		/// document number.
		/// </summary>
		public static Lexem GetPatientCriteria(string lastName, string firstName, string fatherName, DateTime birthday, string snils, string omsPolicy, string docNumber)
		{
			var criteria = new Criteria();
			criteria.Add(new Criterion(new Path(siaLastName), new ConstOperand(lastName)));
			criteria.Add(new Criterion(new Path(siaFirstName), new ConstOperand(firstName)));
			criteria.Add(new Criterion(new Path(siaFatherName), new ConstOperand(string.IsNullOrEmpty(fatherName) ? null : fatherName)));
			criteria.Add(new Criterion(new Path(siaBirthday), new ConstOperand(birthday.Date)));
			if (!string.IsNullOrEmpty(snils))
				criteria.Add(new Criterion(new Path(sipSNILS, SNILS.siaSnils), new ConstOperand(snils)));
			if (!string.IsNullOrEmpty(omsPolicy))
				criteria.Add(new CriterionChildExists(POLICY._Entity, new Path(sicPolicys),
					new Criterion(new Path(POLICY.siaNumber), new ConstOperand(omsPolicy))));
			if (!string.IsNullOrEmpty(docNumber))
				criteria.Add(new Criterion(new Path(siaDocNumber), new ConstOperand(docNumber)));
			return criteria;
		}
	}
}
