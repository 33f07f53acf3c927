using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The fer3N service contract that Fer3NService and its channel variants implement; the shipped Fer3NService holds no operation of it.
	/// </summary>
	public interface ErWebService
	{
	}
}
