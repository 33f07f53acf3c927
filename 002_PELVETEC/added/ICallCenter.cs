namespace AKUZ.Messaging
{
	/// <summary>A device that takes machine calls (ICalling) into its queue and polls for new requests.</summary>
	public interface ICallCenter
	{
		/// <summary>Starts polling for new requests.</summary>
		void StartPoll();

		/// <summary>Stops polling.</summary>
		void StopPoll();

		/// <summary>Puts a call into the queue.</summary>
		void AddCalling(ICalling calling);

		/// <summary>Cancels a call.</summary>
		void CancelCalling(ICalling calling);
	}
}
