using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped EVVEVIK_HOSPITALIZATION_REFERRAL: GetReferral without return attributes, as the
	/// cancel notify of the server calls it (it reads only the key of the found referral).
	/// </summary>
	public partial class EVVEVIK_HOSPITALIZATION_REFERRAL
	{
		/// <summary>
		/// The matching stored hospitalization referral (GetReferral(pc)) with no attributes beyond its key; null
		/// when none matches.
		/// </summary>
		public HOSPITALIZATION_REFERRAL GetReferral()
		{
			return GetReferral(new PathsCollection());
		}
	}
}
