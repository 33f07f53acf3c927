namespace AKUZ.Entities
{
	/// <summary>
	/// Named bits of RESOURCE.Permission (the channels through which a resource may be booked) that the server's
	/// booking services test as (Permission &amp; bits) == bits.
	/// </summary>
	public enum Permission
	{
		/// <summary>Through the portal: 0x4 (RESOURCE.WebPortalAllowed, "Через портал").</summary>
		Web = RESOURCE._Permission._4,

		/// <summary>The resource is found by a search by ticket. Value ours: the tree gives none (0x200, a bit that no
		/// file names).</summary>
		SearchByTicket = RESOURCE._Permission._512,

		/// <summary>The resource is offered to the territorial fund's (FOMS) NetMIS booking. Value ours: the tree gives
		/// none (0x400, a bit that no file names).</summary>
		NetMISFoms = RESOURCE._Permission._1024,

		/// <summary>The resource is found by a search by the patient's SNILS. Value ours: the tree gives none (0x800, a
		/// bit that no file names).</summary>
		SearchBySNILS = RESOURCE._Permission._2048
	}
}
