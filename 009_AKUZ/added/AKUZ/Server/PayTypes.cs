using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of financing of an entry (ENTRY_LOG.PayType) that the federal booking service counts its entries by.
	/// </summary>
	internal static class PayTypes
	{
		/// <summary>
		/// Free of charge, under the compulsory insurance: code 0 ("Тип оплаты: 0 - ОМС, 1 - ДМС", REH.ProcessHolder's
		/// quota methods; CSOperationsHandler counts the same entries with 0).
		/// </summary>
		public const int FreeOfCharge = ENTRY_LOG._PayType._0;
	}
}
