namespace AKUZ.Entities
{
	/// <summary>
	/// States of an incoming referral to diagnostics (INCOMING_ROUTE_TO_DIAGNOSTICS.State, codes 0..2), as the tree uses
	/// them: 0 taken in and to be handled (RegistrationEntryHolder writes 0 when it records the referral; LisProcessHolder
	/// goes on only with such a record), 1 tied to a route (RegistrationEntryHolder writes 1 when it reuses an earlier
	/// route or makes one; the R-LIS handler when it made the route; the client's IncomingRouteToDiagnosticsForm calls it
	/// Processed), 2 the referral could not be taken (LisProcessHolder, with ErrorMessage).
	/// </summary>
	public enum EnumClinicaldocumentProcess
	{
		Handled = 0,
		Read = 1,
		Error = 2,
	}
}
