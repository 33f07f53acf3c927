using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A date with free slots in a fer3N answer (Fer3NService.DatesList).
	/// </summary>
	public class Available_Date
	{
	}
}
