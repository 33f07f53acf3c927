// Added (no file declares it): the channel of an entry that MovementsDivisionCardForm passes to
// EntryAmbulanceForm.DoRegistry; the codes are those of DoRegistry's channel (its comment: 0 by default,
// 1 call centre, 2 kiosk).
namespace AKUZ.Client
{
	/// <summary>
	/// Channels of an entry as EntryAmbulanceForm.DoRegistry takes them (the process value "Channel").
	/// </summary>
	public enum RegisterType
	{
		/// <summary>By telephone: the call centre's channel (code 1).</summary>
		Telephone = 1
	}
}
