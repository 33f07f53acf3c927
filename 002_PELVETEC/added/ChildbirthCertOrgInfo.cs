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

		/// <summary>The organisation as a talon names it: its name, codes and contract.</summary>
		internal static ChildbirthCertOrgInfo Of(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_TALON talon)
		{
			return new ChildbirthCertOrgInfo
			{
				orgName = talon.LpuName.Value,
				inn = talon.INNCode.Value,
				ogrn = talon.OGRNCode.Value,
				kpp = talon.KPPCode.Value,
				contractNumber = talon.ContractNumber.Value,
				contractDate = talon.ContractDate.IsNull ? (DateTime?)null : talon.ContractDate.Value
			};
		}

		/// <summary>The organisation as a bill names it: its name, codes and contract.</summary>
		internal static ChildbirthCertOrgInfo Of(AKUZ.Entities.CHILDBIRTH_CERTIFICATE_BILL bill)
		{
			return new ChildbirthCertOrgInfo
			{
				orgName = bill.OrgName.Value,
				inn = bill.INNCode.Value,
				ogrn = bill.OGRNCode.Value,
				kpp = bill.KPPCode.Value,
				contractNumber = bill.ContractNumber.Value,
				contractDate = bill.ContractDate.IsNull ? (DateTime?)null : bill.ContractDate.Value
			};
		}
	}
}
