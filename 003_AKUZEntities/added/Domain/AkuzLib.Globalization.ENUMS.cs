namespace AkuzLib.Globalization
{
	/// <summary>
	/// Code enumerations that the entities name by meaning.
	/// </summary>
	public static class ENUMS
	{
		/// <summary>
		/// The states of a drug request (BASE_DRUG_REQUEST.Status, codes 0 to 3 of its _Status). Six names stand for
		/// the four codes: the request in preparation is in work, and one sent is awaiting approval.
		/// </summary>
		public enum DrugRequestStatus
		{
			Preparation = AKUZ.Entities.BASE_DRUG_REQUEST._Status._0,
			InWork = AKUZ.Entities.BASE_DRUG_REQUEST._Status._0,
			Sent = AKUZ.Entities.BASE_DRUG_REQUEST._Status._1,
			ToApproval = AKUZ.Entities.BASE_DRUG_REQUEST._Status._1,
			Received = AKUZ.Entities.BASE_DRUG_REQUEST._Status._2,
			Rework = AKUZ.Entities.BASE_DRUG_REQUEST._Status._3
		}
	}
}
