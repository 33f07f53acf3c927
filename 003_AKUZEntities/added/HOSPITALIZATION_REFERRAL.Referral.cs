using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped HOSPITALIZATION_REFERRAL: GetReferral without return attributes, as the cancel
	/// notify of the server calls it (it links the found EVVEVIK referral and reads only its key).
	/// </summary>
	public partial class HOSPITALIZATION_REFERRAL
	{
		/// <summary>
		/// The linked EVVEVIK referral (GetReferral(pc)) with no attributes beyond its key; null when none matches.
		/// </summary>
		public EVVEVIK_HOSPITALIZATION_REFERRAL GetReferral()
		{
			return GetReferral(new PathsCollection());
		}
	}
}
