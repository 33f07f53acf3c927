namespace ws.mis.hospital
{
	/// <summary>
	/// An open active call (HOSPITALISATION_ACTIVE_CALL) as GetActiveCalls sends it: its id and the patient.
	/// </summary>
	public class ActiveCall
	{
		public string ID { get; set; }

		public Patient Patient { get; set; }
	}
}
