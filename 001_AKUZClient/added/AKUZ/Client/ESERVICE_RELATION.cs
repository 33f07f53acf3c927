namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of a paid service's link to a medical record (SERVICE_RELATION_SHIPS.RelationshipType, which
	/// EVENT_SERVICE.GetServiceRelationByType compares), as PaidServiceSelectorForm names them: 1 the booking / referral
	/// the service is done after (SERVICE_RELATION_SHIPS.enServiceRelationShipTypeEnum.Необходимое), 2 its result (the
	/// form lists type 2 as results and type 1 as bookings).
	/// </summary>
	public static class ESERVICE_RELATION
	{
		/// <summary>The booking / referral of the service.</summary>
		public const int To_Main = 1;

		/// <summary>The result record of the service.</summary>
		public const int To_Result = 2;
	}
}
