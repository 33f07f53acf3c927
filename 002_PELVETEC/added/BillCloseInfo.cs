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

		/// <summary>The request to close the bill: the organisation, the contract, the bill's number and date.</summary>
		public static BillCloseInfo GetInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL bill)
		{
			var info = new BillCloseInfo
			{
				medicalOrganization = ChildbirthCertOrgInfo.Of(bill),
				contractNumber = bill.ContractNumber.Value,
				billNumber = bill.BillNumber.Value
			};
			if (!bill.ContractDate.IsNull)
				info.contractDate = bill.ContractDate.Value;
			if (!bill.BillDate.IsNull)
				info.billDate = bill.BillDate.Value;
			return info;
		}
	}
}
