using System;

namespace AKUZ.Messaging
{
	/// <summary>A machine call that a call center (ICallCenter) queues, sends and tracks.</summary>
	public interface ICalling
	{
		/// <summary>The call's identifier.</summary>
		Guid ID { get; }

		/// <summary>The stage the call has reached.</summary>
		CallState State { get; set; }

		/// <summary>How long the client side may take to carry the call out; -1 when not set.</summary>
		int ClientTimeout { get; set; }

		/// <summary>When the call was created.</summary>
		DateTime CreateTime { get; }

		/// <summary>When the call was sent.</summary>
		DateTime SendTime { get; set; }

		/// <summary>When the recipient confirmed it had received the call.</summary>
		DateTime AcceptTime { get; set; }

		/// <summary>When the processing of the call ended.</summary>
		DateTime ProcessTime { get; set; }

		/// <summary>The party the call is addressed to.</summary>
		IRecipient Recipient { get; set; }
	}
}
