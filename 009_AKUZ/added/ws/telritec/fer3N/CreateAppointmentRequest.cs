using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N request to book a slot (Slot_Id, the ticket's id) in a session.
	/// </summary>
	public class CreateAppointmentRequest
	{
		public string Slot_Id { get; set; }
	}
}
