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

		/// <summary>The request for the state of the bill: the organisation, the bill's number and date.</summary>
		public static BillAskInfo GetInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL bill)
		{
			var info = new BillAskInfo { medicalOrganization = ChildbirthCertOrgInfo.Of(bill), billNumber = bill.BillNumber.Value };
			if (!bill.BillDate.IsNull)
				info.billDate = bill.BillDate.Value;
			return info;
		}
	}
}
