using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request to the birth-certificate (ERS) service to create a bill for certificate tickets.</summary>
	[Serializable]
	public class BillCreateInfo
	{
		/// <summary>The organisation that sends the request.</summary>
		public ChildbirthCertOrgInfo medicalOrganization;

		/// <summary>The date of the contract.</summary>
		public DateTime contractDate;

		/// <summary>The number of the contract.</summary>
		public string contractNumber;

		/// <summary>The number of the bill.</summary>
		public string billNumber;

		/// <summary>The date of the bill.</summary>
		public DateTime billDate;

		/// <summary>The checking account at the bank.</summary>
		public string bankCheckingAcc;

		/// <summary>The name of the bank.</summary>
		public string bankName;

		/// <summary>The BIK of the bank.</summary>
		public string bankBIK;

		/// <summary>The amount of the bill.</summary>
		public decimal billAmount;

		/// <summary>The name of the bill.</summary>
		public string billName;

		/// <summary>The correspondent account of the bank.</summary>
		public string bankCorrAcc;

		/// <summary>The identifier of the direction (dir_id).</summary>
		public string dir_id;

		/// <summary>The identifier gb_id.</summary>
		public string gb_id;

		/// <summary>The number of the register.</summary>
		public string registerNumber;

		/// <summary>The date of the register.</summary>
		public DateTime registerDate;

		/// <summary>The month billed.</summary>
		public string month;

		/// <summary>The year billed.</summary>
		public string year;

		/// <summary>How many tickets the bill is for, as the sender states it.</summary>
		public int ticketsCount;

		/// <summary>The tickets billed.</summary>
		public List<BillTicket> ticketArray;

		/// <summary>
		/// The request to create the bill: the organisation and contract, the bill with its bank details, its register and
		/// month, and its talons (each with its certificate's number, the kind of service and the price).
		/// </summary>
		public static BillCreateInfo GetInfo(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL bill)
		{
			var info = new BillCreateInfo
			{
				medicalOrganization = ChildbirthCertOrgInfo.Of(bill),
				contractNumber = bill.ContractNumber.Value,
				billNumber = bill.BillNumber.Value,
				bankCheckingAcc = bill.BankCheckingAcc.Value,
				bankName = bill.BankName.Value,
				bankBIK = bill.BankBIK.Value,
				billName = bill.BillName.Value,
				bankCorrAcc = bill.BankCorrAcc.Value,
				registerNumber = bill.RegisterNumber.Value,
				month = bill.Month == null || bill.Month.Code.IsNull ? null : bill.Month.Code.Value.ToString(),
				year = bill.Year.IsNull ? null : bill.Year.Value.ToString(),
				ticketArray = new List<BillTicket>()
			};
			if (!bill.ContractDate.IsNull)
				info.contractDate = bill.ContractDate.Value;
			if (!bill.BillDate.IsNull)
				info.billDate = bill.BillDate.Value;
			if (!bill.RegisterDate.IsNull)
				info.registerDate = bill.RegisterDate.Value;
			var amount = bill.GetAttribute(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL.siaBillAmount) as decimal?;
			if (amount != null)
				info.billAmount = amount.Value;
			foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL_TALON talon in bill.ChildbirthCertificateBillTalons)
			{
				info.ticketArray.Add(new BillTicket
				{
					ersNumber = talon.ErsNumber.Value,
					contractServiceType = talon.ContractServiceType.IsNull ? 0 : talon.ContractServiceType.Value,
					price = talon.Price.IsNull ? 0 : talon.Price.Value
				});
			}
			info.ticketsCount = info.ticketArray.Count;
			return info;
		}
	}
}
