namespace VCLib.SDProcessing
{
	/// <summary>
	/// The state of an exchange event (IEMK_IHE_PIX_EVENT.Status, codes 0..2): 0 waiting to be sent (the sending threads
	/// query it), 1 sent (SendToIemkHolder counts a patient as sent by it), 2 failed, the code left.
	/// </summary>
	public enum EvnStatus
	{
		Undefined = 0,
		Success = 1,
		Error = 2
	}
}
