namespace AKUZ.Client
{
	/// <summary>
	/// The line of the perinatal death certificate a cause stands on (PERINATAL_DEATH_OCCURENCE.CauseOfDeath, list
	/// codes 0..4). PerinatalDeathCertificateForm prints them as mkb_a, mkb_b, mkb_v, mkb_g; the list's order is
	/// taken as the order of the lines а, б, в, г (д the fifth). value ours: the tree gives none (list codes taken
	/// in line order)
	/// </summary>
	public enum CauseOfDeath
	{
		/// <summary>Line а: the main disease (mkb_a).</summary>
		MainReason = 0,

		/// <summary>Line б (mkb_b).</summary>
		SequisMkbB = 1,

		/// <summary>Line в (mkb_v).</summary>
		SequisMkbV = 2,

		/// <summary>Line г (mkb_g).</summary>
		SurgeryMkbG = 3
	}
}
