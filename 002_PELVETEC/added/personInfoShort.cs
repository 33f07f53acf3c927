using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The short personal data of a person in a birth-certificate (ERS) message: birth date and name.</summary>
	[Serializable]
	public class personInfoShort : person
	{
		/// <summary>The date of birth.</summary>
		public DateTime birthDate;

		/// <summary>The first name.</summary>
		public string firstName;

		/// <summary>The surname.</summary>
		public string secondName;

		/// <summary>The code of the reason the data are not given; null when they are.</summary>
		public int? noDataReason;
	}
}
