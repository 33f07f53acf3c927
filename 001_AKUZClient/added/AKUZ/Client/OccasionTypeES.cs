namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of an important occasion (IMPORTANT_OCCASIONS.OccasionType, choice codes 0..7) that the district's event list
	/// opens by. The server's save handler writes 7 for a hospitalization referral (AKUZ.Server.OccasionType names the
	/// others it writes); 0, 1, 3, 4, 5, 6 are taken there, so the district kinds get values of our own above 7.
	/// </summary>
	public enum OccasionTypeES
	{
		/// <summary>A hospitalization referral addressed to the post (written by the save handler).</summary>
		HospitalizationRefferal = 7,

		/// <summary>A district event. Value ours: no file gives the value.</summary>
		DistrictEvent = 8,

		/// <summary>A district event of another district. Value ours: no file gives the value.</summary>
		OtherDistrictEvent = 9,

		/// <summary>A health resort card. Value ours: no file gives the value.</summary>
		HealthResortCard = 10
	}
}
