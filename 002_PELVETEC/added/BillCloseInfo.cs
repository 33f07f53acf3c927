using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to close a bill.</summary>
	[Serializable]
	public class BillCloseInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The date of the contract.</summary>
		public DateTime contractDate;

		/// <summary>The number of the contract.</summary>
		public string contractNumber;

		/// <summary>The date of the bill.</summary>
		public DateTime billDate;

		/// <summary>The number of the bill.</summary>
		public string billNumber;
	}
}
