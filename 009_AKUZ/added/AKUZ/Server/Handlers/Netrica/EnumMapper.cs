using System;
using N3.EMK.Domain.Enums;
using VCLib.Entities;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// Maps the clinic's enumeration entries to the N3.EMK codes the exchange sends. The payment type: the entry's code
	/// (ENUMS.Code, which the handler fetches with the visit) when N3's PaymentType has a member of that value.
	/// </summary>
	public class EnumMapper
	{
		/// <summary>The N3 payment type of a payment type entry; null when there is none or N3 has no such code.</summary>
		public PaymentType? GetPaymentType(ENUMS paymentType)
		{
			if (paymentType == null || paymentType.Code.IsNull)
				return null;
			int code = paymentType.Code.Value;
			if (code < byte.MinValue || code > byte.MaxValue || !Enum.IsDefined(typeof(PaymentType), (byte)code))
				return null;
			return (PaymentType)(byte)code;
		}
	}
}
