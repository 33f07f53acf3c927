namespace AKUZ.Entities
{
	/// <summary>
	/// Named bits of RESOURCE.Permission (the channels and routes through which a resource may be booked) that the
	/// server's booking services test as (Permission &amp; bits) == bits. Bits other files test by number: 0x2 remote,
	/// 0x10 federal, 0x20 registered only, 0x80 by referral, 0x800 (CamiRT), 0x1000, 0x2000 (ErWebServiceManager.10),
	/// 0x4000 (CSOperationsHandler, CSRD16Holder).
	/// </summary>
	public enum Permission
	{
		/// <summary>Through the portal: 0x4 (RESOURCE.WebPortalAllowed, "Через портал").</summary>
		Web = RESOURCE._Permission._4,

		/// <summary>Booking by assignment (the registry route ByAssignment): 512, as GetRegistryHandler's comment
		/// gives.</summary>
		ZapVRegDn = RESOURCE._Permission._512,

		/// <summary>Booking by treatment (the registry route ByTreatment): 1024, as GetRegistryHandler's comment
		/// gives.</summary>
		ZapVApp = RESOURCE._Permission._1024,

		/// <summary>The resource is found by a search by ticket. Value ours: the tree gives none (0x100, a bit no file
		/// uses).</summary>
		SearchByTicket = RESOURCE._Permission._256,

		/// <summary>The resource is offered to the territorial fund's (FOMS) NetMIS booking. Value ours: the tree gives
		/// none (0x8000, a bit no file uses).</summary>
		NetMISFoms = RESOURCE._Permission._32768,

		/// <summary>The resource is found by a search by the patient's SNILS. Value ours: the tree gives none (0x10000:
		/// every described bit below it is taken).</summary>
		SearchBySNILS = 0x10000,

		/// <summary>Open to the portal's dispensary booking (ПМО 2.0, DispensaryServiceHolder): 0x10, the federal registry's
		/// bit (RESOURCE.FederalServiceAllowed) that the fer3 dispensary service tests for the same booking.</summary>
		service_pmo2_dispensary = RESOURCE._Permission._16,

		/// <summary>Published to the federal datamart (Part II: medical organisations and resources): 16, the bit the
		/// datamart holder tests by number.</summary>
		Datamart = RESOURCE._Permission._16,

		/// <summary>Services published to the federal datamart (Part II: services): 128, as the datamart holder's region
		/// names it.</summary>
		HAS_PART2128 = RESOURCE._Permission._128
	}
}
