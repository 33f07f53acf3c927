using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service for the state of a bill.</summary>
	[Serializable]
	public class BillAskInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The number of the bill.</summary>
		public string billNumber;

		/// <summary>The date of the bill.</summary>
		public DateTime billDate;
	}
}
