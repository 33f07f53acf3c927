using VCLib.Entities;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// A form that takes a payment type from the forms it opens: an outcome or diagnosis form opened with the card as
	/// its Owner passes the payment type of the chosen code (owner as IPayment), and the card applies it when it saves.
	/// </summary>
	public interface IPayment
	{
		/// <summary>Takes the payment type (an ENUMS value) to apply to what the form saves next.</summary>
		void SetPaymentType(ENUMS paymentType);
	}
}
