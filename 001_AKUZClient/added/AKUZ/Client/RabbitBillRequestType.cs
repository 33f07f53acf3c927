// Added (no file declares it): the request types of RABBIT_BILL_REQUEST.RequestType that OperatorClientModule.DenyBill writes.
namespace AKUZ.Client
{
	/// <summary>
	/// Request types of a bill request beside those of RABBIT_BILL_REQUEST._RequestType (0 request, 1 answer).
	/// </summary>
	public static class RabbitBillRequestType
	{
		/// <summary>Cancelling (deleting) the bill of the record.</summary>
		public const int Delete = 2; // ours: no file gives the value
	}
}
