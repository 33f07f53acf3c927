using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A child under dispensary observation in a birth-certificate (ERS) message (the third ticket).</summary>
	[Serializable]
	public class child
	{
		/// <summary>The date of birth.</summary>
		public DateTime birthdate;

		/// <summary>The first name.</summary>
		public string firstName;

		/// <summary>The surname.</summary>
		public string secondName;

		/// <summary>The patronymic.</summary>
		public string patronymic;

		/// <summary>The number of the medical insurance policy.</summary>
		public string medicalInsuranceNumber;

		/// <summary>The SNILS.</summary>
		public string snils;

		/// <summary>The date the observation began.</summary>
		public DateTime watchBeginDate;

		/// <summary>The date the observation ended.</summary>
		public DateTime watchEndDate;

		/// <summary>The date the child was registered.</summary>
		public DateTime registerDate;
	}
}
