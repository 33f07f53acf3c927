namespace AKUZ.Entities
{
	/// <summary>
	/// The signs of a sick call (SICK_CALL_BASE.CallSign) that the server sets by name.
	/// </summary>
	public enum CallService
	{
		/// <summary>A call after a hospitalisation (the hospital's active call). Value ours: the tree gives none (the
		/// calls of the newborn exchange and the remote LPU get 1).</summary>
		Hospitalisation = 2
	}
}
