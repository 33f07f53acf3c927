using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The organisation that sends birth-certificate (ERS) messages: its names and codes and its contract.</summary>
	[Serializable]
	public class ChildbirthCertOrgInfo
	{
		/// <summary>The name of the organisation.</summary>
		public string orgName;

		/// <summary>The INN (taxpayer number).</summary>
		public string inn;

		/// <summary>The OGRN (state registration number).</summary>
		public string ogrn;

		/// <summary>The KPP (tax registration reason code).</summary>
		public string kpp;

		/// <summary>The number of the contract.</summary>
		public string contractNumber;

		/// <summary>The date of the contract; null when not known.</summary>
		public DateTime? contractDate;
	}
}
