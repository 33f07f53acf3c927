namespace AKUZ.Messaging
{
	/// <summary>The kind of an emergency call (EmergencyCalling) that the ambulance service sends.</summary>
	public enum CallType
	{
		/// <summary>A first call.</summary>
		Calling,
		/// <summary>A repeat of a call that was taken before.</summary>
		ReCalling,
		/// <summary>The ambulance service cancels a call.</summary>
		Cancel
	}
}
