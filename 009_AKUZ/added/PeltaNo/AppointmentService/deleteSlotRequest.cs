namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// The request that cancels a slot, with the cause code.
	/// </summary>
	[System.Serializable]
	public class deleteSlotRequest
	{
		public string slot { get; set; }

		public string cause { get; set; }
	}
}
