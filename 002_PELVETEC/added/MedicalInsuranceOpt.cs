using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The medical insurance (OMS policy) of a person in a birth-certificate (ERS) message, or the reason it is not given.</summary>
	[Serializable]
	public class MedicalInsuranceOpt
	{
		/// <summary>The policy number.</summary>
		public string insuranceNumber;

		/// <summary>The date the policy starts; null when not known.</summary>
		public DateTime? beginDate;

		/// <summary>Why the policy is not given.</summary>
		public string noDataReason;
	}
}
